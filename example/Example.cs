using System;
using UnityEngine;

public class Example {
	static void Main (string[] args) {
		// Stand-in for the ad service: a banner shows.
		PlayerPrefs.SetInt (Constant.IS_BANNER, 1);
		GameObject game = new GameObject ("Game");
		GDPRManager gdpr = game.AddComponent<GDPRManager> ();
		gdpr.PrivacyMenu = new GameObject ("PrivacyMenu");
		gdpr.privacyPolicyLink = "https://games.example/privacy";
		ManagerAdmob admob = game.AddComponent<ManagerAdmob> ();
		admob.BottomMap = new GameObject ("GameField");
		admob.posBottomMap = new Vector3 { y = 1.5f };
		game.AddComponent<ShareFB> ();
		// On its own object, so messages sent to game never reach it.
		RemoveAds store = new GameObject ("Store").AddComponent<RemoveAds> ();
		game.SendMessage ("OnEnable");
		game.SendMessage ("Start");
		while (MonoBehaviour.RunFrame ()) {
		}
		foreach (string button in args) {
			// Stand-in for the store: it answers unpaid.
			if (button == "RemoveAdmob" || button == "AddGem")
				store.FailRequest ();
			else
				game.SendMessage (button);
		}
		Console.WriteLine ("Privacy menu shown: " + gdpr.PrivacyMenu.activeSelf + ", game field risen by " + admob.BottomMap.transform.localPosition.y);
	}
}
