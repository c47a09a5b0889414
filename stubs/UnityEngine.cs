// Stand-in for the Unity engine and Unity Ads: nothing is drawn; GUI.Button hit-tests the frame's
// tap, PlayerPrefs keep one file a key under PlayerPrefs/, and the services print what they would do.
using System;
using System.IO;

namespace UnityEngine
{
	public class GameObject
	{
		public bool activeSelf = true;

		public void SetActive(bool value)
		{
			activeSelf = value;
		}
	}

	public class MonoBehaviour
	{
		public GameObject gameObject = new GameObject();
	}

	public class Transform : MonoBehaviour
	{
	}

	public record Texture2D(int width, int height);

	public class GUIStyle
	{
	}

	public record struct Vector3(float x, float y, float z)
	{
		public static Vector3 zero;
	}

	public struct Quaternion
	{
		public static Quaternion identity;
	}

	public record struct Rect(float x, float y, float width, float height);

	public struct Matrix4x4
	{
		public Vector3 scale;

		// Keeps the scale alone: the menu passes zero position and no rotation.
		public static Matrix4x4 TRS(Vector3 position, Quaternion rotation, Vector3 scale)
		{
			return new Matrix4x4 { scale = scale };
		}
	}

	public class Screen
	{
		public static int width;
		public static int height;
	}

	public class GUI
	{
		public static Matrix4x4 matrix;
		// This frame's tap in screen pixels, origin top left.
		public static Vector3 tap;

		public static bool Button(Rect position, Texture2D image, GUIStyle style)
		{
			float x = tap.x / matrix.scale.x;
			float y = tap.y / matrix.scale.y;
			return x >= position.x && x < position.x + position.width && y >= position.y && y < position.y + position.height;
		}
	}

	public class PlayerPrefs
	{
		public static int GetInt(string key)
		{
			return File.Exists("PlayerPrefs/" + key) ? int.Parse(File.ReadAllText("PlayerPrefs/" + key)) : 0;
		}

		public static void SetInt(string key, int value)
		{
			Directory.CreateDirectory("PlayerPrefs");
			File.WriteAllText("PlayerPrefs/" + key, value.ToString());
		}
	}

	public class Application
	{
		public static void OpenURL(string url)
		{
			Console.WriteLine("open " + url);
		}
	}

	public class LocalUser
	{
		// The sign-in service: the player answers on the console.
		public void Authenticate(Action<bool> callback)
		{
			Console.WriteLine("sign in? (y/n)");
			callback(Console.ReadLine() == "y");
		}
	}

	public class Social
	{
		public static LocalUser localUser = new LocalUser();

		public static void ShowLeaderboardUI()
		{
			Console.WriteLine("leaderboard shown");
		}
	}
}

namespace UnityEngine.Advertisements
{
	public class Advertisement
	{
		public static void Initialize(string gameId)
		{
			Console.WriteLine("Unity Ads initialized: " + gameId);
		}
	}
}
