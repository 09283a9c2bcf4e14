/*
 * Builds a Facebook feed-dialog URL from the public fields, with the saved level in the name, and
 * opens it through Application.OpenURL.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShareFB : MonoBehaviour {
	public string AppID = "YOUR_FACEBOOK_APP_ID";
	public string Link = "http://games.example/games/Fruit-Crush";
	public string Picture = "https://ibb.co/fOuTov";
	public string Name = "MY BEST SCORE:";
	public string Caption = "THANK YOU FOR PLAYING FRUIT CRUSH!?";
	public string Description = "Ready for some Fruit Crush? Smash Jelly, Splash fruits, use Candy for Crush cages\nFruit Crush is a very addictive Match 3 Juice game.";

	public void ShareScoreFB(){
		int level = PlayerPrefs.GetInt("OpenLevel",0);
		// The level comes from the "OpenLevel" preference, defaulting to 0. A saved 12 gives "MY
		// BEST SCORE: 12".
		Name = "MY BEST SCORE: " + level;
		Application.OpenURL("https://www.facebook.com/dialog/feed?app_id=" + AppID + "&link=" + Link + 
			"&picture=" + Picture + "&name=" + ReplaceSpace(Name) + "&caption=" + ReplaceSpace(Caption) + 
			"&description=" + ReplaceSpace(Description) +
			"&redirect_uri=https://facebook.com/");
	}

	string ReplaceSpace(string val){
		// Only spaces are encoded, so "MY BEST" becomes "MY%20BEST". Any other character,
		// including newlines, is left as it is.
		return val.Replace (" ", "%20");
	}
}
