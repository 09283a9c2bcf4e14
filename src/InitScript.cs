/*
 * Keeps a gem count in one static field that all callers share.
 */
using UnityEngine;

public class InitScript : MonoBehaviour {
	public static int Gems;
}
