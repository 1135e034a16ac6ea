// Stand-in for the Chartboost SDK: there is no ad network here, so an interstitial only prints its
// location.
using System;

namespace ChartboostSDK
{
    public class CBLocation
    {
        readonly string name;

        CBLocation(string name)
        {
            this.name = name;
        }//constructor

        public static CBLocation locationFromName(string name)
        {
            return new CBLocation(name);
        }//method

        public override string ToString()
        {
            return name;
        }//method
    }//class

    public class Chartboost
    {
        public static void showInterstitial(CBLocation location)
        {
            Console.WriteLine("Chartboost: interstitial shown at " + location);
        }//method
    }//class
}
