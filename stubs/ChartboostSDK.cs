// Stand-in for the Chartboost ads SDK: prints the interstitial it would show.
using System;

namespace ChartboostSDK
{
	public enum CBLocation
	{
		MainMenu
	}

	public class Chartboost
	{
		public static void showInterstitial(CBLocation location)
		{
			Console.WriteLine("Chartboost interstitial: " + location);
		}
	}
}
