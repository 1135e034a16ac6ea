using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The build's scenes, in build order. Unity keeps each scene's objects in a scene file; these
/// builders make the objects the scripts look up and set the fields they read.
/// </summary>
public static class Scenes
{
    public static void Register()
    {
        Engine.scenes[0] = Splash;
        Engine.scenes[1] = MainMenu;
        Engine.scenes[2] = LevelSelection;
        Engine.scenes[3] = Intro;
        for (int i = 4; i <= 13; i++)
        {
            Engine.scenes[i] = () => Hud();
        }//for
    }//method

    public static void Splash()
    {
        new GameObject("Splash").AddComponent<SplashScreen>().time = 3;
        new GameObject("Splash effect").AddComponent<SplashDel>();
        AdmobAds ads = new GameObject("Admob") { tag = "Admob" }.AddComponent<AdmobAds>();
        ads.androidBanner = ads.iOSBanner = "banner";
        ads.androidInterstitial = ads.iOSInterstitial = "interstitial";
        GameObject music = new GameObject("Sound manager");
        music.AddComponent<AudioSource>();
        music.AddComponent<SoundManager>();
    }//method

    public static void MainMenu()
    {
        GameObject go = new GameObject("Main menu");
        go.AddComponent<AudioSource>();
        MainMenu menu = go.AddComponent<MainMenu>();
        menu.anim = new GameObject("Character").AddComponent<Animator>();
        menu.loadingScreenBG = Loading(out menu.progresBar);
        string[] names = { "Play", "More", "RateUs", "Sound", "Exit" };
        menu.buttons = new GameObject[names.Length];
        for (int i = 0; i < names.Length; i++)
        {
            menu.buttons[i] = new GameObject(names[i] + " button");
            menu.buttons[i].AddComponent<Button>();
        }//for
        menu.soundDialouge = Dialog("Sound dialog");
        menu.soundOnBtn = Child<Button>(menu.soundDialouge, "SoundOn button");
        menu.soundOffBtn = Child<Button>(menu.soundDialouge, "SoundOff button");
    }//method

    public static void LevelSelection()
    {
        GameObject go = new GameObject("Level selection");
        go.AddComponent<AudioSource>();
        LevelSelection levels = go.AddComponent<LevelSelection>();
        levels.Buttons = new GameObject[10];
        for (int i = 0; i < levels.Buttons.Length; i++)
        {
            levels.Buttons[i] = new GameObject("Level " + (i + 1) + " button");
            levels.Buttons[i].AddComponent<Button>().interactable = false;
        }//for
        levels.loadingScreenBG = Loading(out levels.progresBar);
    }//method

    public static void Intro()
    {
        IntroScene intro = new GameObject("Intro").AddComponent<IntroScene>();
        intro.loadingScreenBG = Loading(out intro.progresBar);
        Hud();
    }//method

    // A level's HUD: the Canvas with UIScript and its dialogs.
    public static UIScript Hud()
    {
        GameObject canvas = new GameObject("Canvas") { tag = "Canvas" };
        canvas.AddComponent<Canvas>();
        canvas.AddComponent<AudioSource>();
        UIScript ui = canvas.AddComponent<UIScript>();
        ui.objective = Dialog("Objective dialog");
        ui.objText = Child<Text>(ui.objective, "Objective");
        ui.dia_pause = Dialog("Pause dialog");
        ui.dia_success = Dialog("Success dialog");
        ui.dia_failed = Dialog("Failed dialog");
        ui.dia_message = Dialog("Message dialog");
        Child<Text>(ui.dia_message, "Message");
        ui.joy = new GameObject("New joystick");
        ui.btn_pause = new GameObject("Pause button");
        ui.btn_pause.AddComponent<Button>();
        ui.loadingScreenBG = Loading(out ui.progresBar);
        return ui;
    }//method

    // A loading screen with its bar, both hidden.
    static GameObject Loading(out Slider bar)
    {
        bar = Child<Slider>(null, "Loading bar");
        bar.gameObject.SetActive(false);
        return Dialog("Loading screen");
    }//method

    static GameObject Dialog(string name)
    {
        GameObject go = new GameObject(name);
        go.SetActive(false);
        return go;
    }//method

    static T Child<T>(GameObject parent, string name) where T : Component, new()
    {
        T c = new GameObject(name).AddComponent<T>();
        if (parent != null) c.transform.parent = parent.transform;
        return c;
    }//method
}//class
