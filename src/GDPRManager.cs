/*
 * Shows a privacy-consent menu on start unless a saved preference records agreement, in which case
 * it loads the game scene directly. Agreeing saves 1 under that key. Disagreeing saves 0, so the
 * menu appears again next launch. Both choices load the game scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GDPRManager : MonoBehaviour
{
    private static GDPRManager instance;

    public static GDPRManager Instance
    {
        get
        {
            if (instance == null)
            {
                // Looked up lazily in loaded objects on first access; stays null if none exists.
                instance = FindObjectOfType<GDPRManager>();
            }
            return instance;
        }
    }

    public string privacyPolicyLink;
    public GameObject PrivacyMenu;

    private void Start()
    {
        // GetInt returns 0 for a missing key, so a first launch shows the menu.
        if (PlayerPrefs.GetInt("agreedprivacy") == 0)
        {
            EnablePrivacyMenu();
        }
        else
        {
            PrivacyMenu.gameObject.SetActive(false);
            //load game scene
            SceneManager.LoadScene("game");
        }
    }

    public void EnablePrivacyMenu()
    {
        PrivacyMenu.gameObject.SetActive(true);
    }
    public void DisablePrivacyMenu()
    {
        PrivacyMenu.gameObject.SetActive(false);
    }

    public void agreetoPrivacy()
    {
        PlayerPrefs.SetInt("agreedprivacy", 1);
        SceneManager.LoadScene("game");
        DisablePrivacyMenu();
    }
    public void disagreetoPrivacy()
    {
        PlayerPrefs.SetInt("agreedprivacy", 0);
        SceneManager.LoadScene("game");
        DisablePrivacyMenu();

    }
    public void OpenLink()
    {

        Application.OpenURL(privacyPolicyLink);
    }

    private void Update()
    {
        
    }
}
