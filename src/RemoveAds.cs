using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;

public class RemoveAds : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public void RemoveAdmob(){
		// A value of 1 stops ManagerAdmob from moving BottomMap.
		PlayerPrefs.SetInt (Constant.IS_REMOVEAD, 1);
		Debug.Log ("Remove Ads Success");
	}

	public void AddGem(int gems){
		// Saved at once, so the new total persists.
		InitScript.Gems += gems;
		PlayerPrefs.SetInt ("Gems", InitScript.Gems);
	}

	public void FailRequest(){
		Debug.Log ("Fail Request");
	}
}
