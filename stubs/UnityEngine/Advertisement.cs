// Stand-in for Unity Ads (not rebuilt): showing an ad prints that one was shown, and nothing more.
using System;

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static void Show() => Console.WriteLine("ad: interstitial shown");
    }
}
