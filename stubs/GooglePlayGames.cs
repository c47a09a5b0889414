// Stand-in for Google Play Games: prints that it was activated.
using System;

namespace GooglePlayGames
{
	public class PlayGamesPlatform
	{
		public static void Activate()
		{
			Console.WriteLine("Play Games activated");
		}
	}
}
