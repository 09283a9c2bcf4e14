using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class, since the engine's state is static.
public class Tests {
	StringWriter output = new StringWriter ();

	public Tests () {
		// xUnit builds one instance per test, so each test captures only its own output.
		Console.SetOut (output);
	}

	[Fact]
	public void PrivacyConsent () {
		PlayerPrefs.SetInt ("agreedprivacy", 0);
		GameObject game = new GameObject ("Game");
		GDPRManager gdpr = game.AddComponent<GDPRManager> ();
		GameObject menu = gdpr.PrivacyMenu = new GameObject ("PrivacyMenu");
		gdpr.privacyPolicyLink = "privacy";
		game.SendMessage ("Start");
		gdpr.agreetoPrivacy ();
		Assert.False (menu.activeSelf);
		menu.SetActive (true);
		game.SendMessage ("Start");
		Assert.False (menu.activeSelf);
		menu.SetActive (true);
		gdpr.disagreetoPrivacy ();
		Assert.False (menu.activeSelf);
		game.SendMessage ("Start");
		Assert.True (menu.activeSelf);
		gdpr.OpenLink ();
		Assert.Equal ("LoadScene game\nLoadScene game\nLoadScene game\nOpenURL privacy\n", output.ToString ());
	}

	/// <summary>
	/// Field starts at y 2 with offset 1.5: a GameField with banner and ads kept ends at 3.5,
	/// another name at 1.5, and removed ads or no banner leave 2.
	/// </summary>
	[Theory]
	[InlineData ("GameField", 0, 1, 3.5f)]
	[InlineData ("Map", 0, 1, 1.5f)]
	[InlineData ("GameField", 1, 1, 2f)]
	[InlineData ("GameField", 0, 0, 2f)]
	public void BannerOffset (string name, int removed, int banner, float y) {
		PlayerPrefs.SetInt (Constant.IS_REMOVEAD, removed);
		PlayerPrefs.SetInt (Constant.IS_BANNER, banner);
		ManagerAdmob admob = new GameObject ("Game").AddComponent<ManagerAdmob> ();
		GameObject map = admob.BottomMap = new GameObject (name);
		map.transform.localPosition = new Vector3 { y = 2 };
		admob.posBottomMap = new Vector3 { y = 1.5f };
		admob.gameObject.SendMessage ("Start");
		// Sending OnEnable twice must still give 3.5, not 5, so the offset applies once.
		for (int i = 0; i < 2; i++) {
			admob.gameObject.SendMessage ("OnEnable");
			while (MonoBehaviour.RunFrame ()) {
			}
		}
		Assert.Equal (y, map.transform.localPosition.y);
	}

	[Fact]
	public void ShareScore () {
		// The saved OpenLevel appears as the shared score, 12, with spaces escaped as %20.
		PlayerPrefs.SetInt ("OpenLevel", 12);
		new GameObject ("Game").AddComponent<ShareFB> ().ShareScoreFB ();
		Assert.Contains ("dialog/feed?app_id=YOUR_FACEBOOK_APP_ID&", output.ToString ());
		Assert.Contains ("&name=MY%20BEST%20SCORE:%2012&", output.ToString ());
	}

	[Fact]
	public void Purchases () {
		PlayerPrefs.SetInt (Constant.IS_REMOVEAD, 0);
		PlayerPrefs.SetInt ("Gems", 0);
		RemoveAds store = new GameObject ("Store").AddComponent<RemoveAds> ();
		store.FailRequest ();
		Assert.Equal ("Fail Request\n", output.ToString ());
		store.RemoveAdmob ();
		Assert.Equal (1, PlayerPrefs.GetInt (Constant.IS_REMOVEAD));
		// 50 then 25 add up to 75 in both the static count and the saved pref.
		store.AddGem (50);
		store.AddGem (25);
		Assert.Equal (75, InitScript.Gems);
		Assert.Equal (75, PlayerPrefs.GetInt ("Gems"));
	}
}
