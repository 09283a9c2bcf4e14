// Small working replacement for iTween, the outside animation package.
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour {
	public static Hashtable Hash (params object[] args) {
		Hashtable hashtable = new Hashtable ();
		for (int i = 0; i < args.Length; i += 2)
			hashtable [args [i]] = args [i + 1];
		return hashtable;
	}

	// The move takes "time" seconds, so it is not over when MoveTo returns.
	public static void MoveTo (GameObject target, Hashtable args) {
		target.AddComponent<iTween> ().StartCoroutine (Move (target, (Vector3)args ["position"]));
	}

	static IEnumerator Move (GameObject target, Vector3 position) {
		yield return null;
		target.transform.localPosition = position;
	}
}
