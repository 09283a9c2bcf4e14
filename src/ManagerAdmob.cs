/*
 * Slides the object in BottomMap to a new local position over half a second, one second after the
 * component starts or is re-enabled. This happens only if the remove-ads preference is 0 and the
 * banner preference is 1.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ManagerAdmob : MonoBehaviour {
	public GameObject BottomMap;
	public Vector3 posBottomMap;
	Vector3? startPos;
	// Use this for initialization
	void Start () {
		StartCoroutine (isShowAd ());
	}

	IEnumerator isShowAd(){
		yield return new WaitForSeconds (1);
		if (PlayerPrefs.GetInt (Constant.IS_REMOVEAD, 0) == 0 && PlayerPrefs.GetInt (Constant.IS_BANNER, 0) == 1) {
			if (BottomMap.gameObject.name == "GameField") {
				// startPos holds the first local position it sees, so each later enable aims at
				// that position plus the offset. Without it, the offset would add up on every
				// move.
				iTween.MoveTo (BottomMap.gameObject, iTween.Hash ("position", (startPos ??= BottomMap.gameObject.transform.localPosition) + posBottomMap, "islocal", true, "time", 0.5));
			} else {
				// Any other object moves to posBottomMap itself, as an absolute local position.
				iTween.MoveTo (BottomMap.gameObject, iTween.Hash ("position", posBottomMap, "islocal", true, "time", 0.5));
			}
		}
	}

	void OnEnable() {
		StartCoroutine (isShowAd ());
	}

	// Update is called once per frame
	void Update () {

	}
}
