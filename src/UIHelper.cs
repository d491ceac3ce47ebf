/*
 * Helper methods for activating and deactivating objects, opening the store page or any URL, and
 * loading scenes by build index or by name. RateUs only routes storeUrl through OpenUrl.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using ChartboostSDK;
public class UIHelper : MonoBehaviour
{
    /// <summary>
    /// the store page that RateUs opens
    /// </summary>
    public string storeUrl;

    public UIHelper()
    {
    }
    public void SetObjectActive(GameObject objectToBeActivated)
    {

        Debug.Log("Activating GameObject: " + objectToBeActivated.name);
        objectToBeActivated.SetActive(true);
    }

    public void setActiveFalse(GameObject objectToBeDeActivated)
    {
        objectToBeDeActivated.SetActive(false);
    }

    public void RateUs()
    {
        OpenUrl(storeUrl);
    }

    public void OpenUrl(string url)
    {
        Application.OpenURL(url);
    }

    /// <summary>
    /// The two overloads let a caller pass either a build index or a scene name. Either one
    /// replaces the current scene rather than adding to it.
    /// </summary>
    public void loadLevel(int levelNumber)
    {

        Application.LoadLevel(levelNumber);

    }

    public void loadLevel(string levelName)
    {

        Application.LoadLevel(levelName);

    }

    void Start()
    {

    }

    void Update()
    {

    }


}
