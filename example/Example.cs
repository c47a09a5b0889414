// Plays the engine's part: creates the menu with blank art, calls Start(), then reads commands
// (accept, learn, tap X Y) from standard input and prints the state after each.
using System;
using UnityEngine;

public class Example
{
	public static void Main(string[] args)
	{
		Screen.width = int.Parse(args[0]);
		Screen.height = int.Parse(args[1]);
		MainMenuTouch menu = new MainMenuTouch();
		menu.startGameBtn = new Texture2D(300, 120);
		menu.rateGameBtn = new Texture2D(300, 120);
		menu.leaderBoardBtn = new Texture2D(64, 64);
		menu.sfbIcon = new Texture2D(64, 64);
		menu.gui = new GUIStyle();
		menu.levelButtons = new Transform();
		menu.levelButtons.gameObject.SetActive(false);
		menu.textHolder = new GameObject();
		menu.Start();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string[] words = line.Split(' ');
			if (words[0] == "accept" && menu.textHolder.activeSelf)
			{
				menu.acceptPolicy();
			}
			else if (words[0] == "learn" && menu.textHolder.activeSelf)
			{
				menu.leanMorePolicy();
			}
			else if (words[0] == "tap" && menu.gameObject.activeSelf)
			{
				GUI.tap = new Vector3(float.Parse(words[1]), float.Parse(words[2]), 0);
				menu.OnGUI();
			}
			Console.WriteLine("policy " + menu.textHolder.activeSelf + ", menu " + menu.gameObject.activeSelf + ", levels " + menu.levelButtons.gameObject.activeSelf + ", signed in " + GameVars.isLoggedIn);
		}
	}
}
