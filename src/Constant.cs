/*
 * Holds two static string values named for ad removal and banner state.
 */
using UnityEngine;

public class Constant : MonoBehaviour
{
    public static string IS_REMOVEAD = "isRemove";
    public static string IS_BANNER = "isBanner";
}
