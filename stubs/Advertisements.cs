// Stand-in for the Unity Ads SDK. There is no ad network here, so no ad is ever ready; only a
// test's own call (the internal ready flag) may make one ready. Showing prints and uses it up.
using System;

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        internal static bool ready;

        public static bool IsReady()
        {
            return ready;
        }//method

        public static void Show()
        {
            Console.WriteLine("Unity Ads: ad shown");
            ready = false;
        }//method
    }//class
}
