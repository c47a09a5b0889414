using System;
using GooglePlayGames;

[Serializable]
public class MainMenuTouch : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Reference resolution the layout is authored in. OnGUI divides the screen size by these, so a
	/// 1920x1200 screen gives a scale of 1.5 on both axes.
	/// </summary>
	public float originalWidth = 1280.0f;
	public float originalHeight = 800.0f;

	public UnityEngine.Texture2D startGameBtn;
	public UnityEngine.Texture2D rateGameBtn;
	public UnityEngine.Texture2D signInBtn;
	public UnityEngine.Transform levelButtons;
	public UnityEngine.Texture2D leaderBoardBtn;
	public UnityEngine.Texture2D sfbIcon;
	public UnityEngine.GUIStyle gui;
	public UnityEngine.GameObject textHolder;
	private UnityEngine.Vector3 scale;
	/// <summary>
	/// Hides every menu button until the stored policy flag is 1 or acceptPolicy runs.
	/// </summary>
	private bool showInterface = false;

	public virtual void Start()
	{
		// GetInt returns 0 for a missing key, so on a first launch the policy text stays up and
		// ads and sign-in are skipped.
		if (UnityEngine.PlayerPrefs.GetInt("acceptPolicy") == 1)
		{
			textHolder.SetActive(false);
			showInterface = true;
			UnityEngine.Advertisements.Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");
			ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.MainMenu);
			PlayGamesPlatform.Activate();
			// socialSignIn becomes 1 only after a sign-in fails, so automatic sign-in runs on each
			// launch until the first failure.
			if (UnityEngine.PlayerPrefs.GetInt("socialSignIn") == 0)
			{
				UnityEngine.Social.localUser.Authenticate(OnAutoFirstTime);
			}
		}
	}

	/// <summary>
	/// Stores the acceptance so later Start calls take the same path, then repeats Start's setup.
	/// </summary>
	public virtual void acceptPolicy()
	{
		UnityEngine.PlayerPrefs.SetInt("acceptPolicy", 1);
		textHolder.SetActive(false);
		showInterface = true;
		UnityEngine.Advertisements.Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");
		ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.MainMenu);
		PlayGamesPlatform.Activate();
		if (UnityEngine.PlayerPrefs.GetInt("socialSignIn") == 0)
		{
			UnityEngine.Social.localUser.Authenticate(OnAutoFirstTime);
		}
	}

	public virtual void leanMorePolicy()
	{
		UnityEngine.Application.OpenURL("http://www.studio.example/privacy-policy.html");
	}

	public virtual void OnGUI()
	{
		scale.x = UnityEngine.Screen.width / originalWidth;
		scale.y = UnityEngine.Screen.height / originalHeight;
		scale.z = 1;
		// Saved and restored at the end so the scaling does not leak into other GUI drawing.
		UnityEngine.Matrix4x4 svMat = UnityEngine.GUI.matrix;
		UnityEngine.GUI.matrix = UnityEngine.Matrix4x4.TRS(UnityEngine.Vector3.zero, UnityEngine.Quaternion.identity, scale);
		if (showInterface)
		{
			// The right edge of the start button lands at 620, and the rate button starts at 660,
			// leaving a 40-unit gap centred on x=640.
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(640 - startGameBtn.width - 20, 635, startGameBtn.width, startGameBtn.height), startGameBtn, gui))
			{
				// Deactivating this object also stops its OnGUI calls.
				this.gameObject.SetActive(false);
				levelButtons.gameObject.SetActive(true);
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(660, 635, rateGameBtn.width, rateGameBtn.height), rateGameBtn, gui))
			{
				UnityEngine.Application.OpenURL("market://details?id=" + "com.example.tractortransporter3d");
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 10, leaderBoardBtn.width, leaderBoardBtn.height), leaderBoardBtn, gui))
			{
				// A successful sign-in here does not open the leaderboard, so the player must
				// press again.
				if (!GameVars.isLoggedIn)
				{
					UnityEngine.Social.localUser.Authenticate(OnAuthCB);
				}
				else
				{
					UnityEngine.Social.ShowLeaderboardUI();
				}
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(1206, 10, sfbIcon.width, sfbIcon.height), sfbIcon, gui))
			{
				UnityEngine.Application.OpenURL("https://www.facebook.com/ExampleStudio");
			}
		}
		UnityEngine.GUI.matrix = svMat;
	}

	public virtual void OnAuthCB(bool result)
	{
		if (result == true)
		{
			GameVars.isLoggedIn = true;
			UnityEngine.PlayerPrefs.SetInt("socialSignIn", 0);
		}
		else
		{
			GameVars.isLoggedIn = false;
			UnityEngine.PlayerPrefs.SetInt("socialSignIn", 1);
		}
	}

	/// <summary>
	/// Unlike OnAuthCB, a failure leaves GameVars.isLoggedIn unchanged.
	/// </summary>
	public virtual void OnAutoFirstTime(bool result)
	{
		if (result == true)
		{
			GameVars.isLoggedIn = true;
			UnityEngine.PlayerPrefs.SetInt("socialSignIn", 0);
		}
		else
		{
			UnityEngine.PlayerPrefs.SetInt("socialSignIn", 1);
		}
	}
}
