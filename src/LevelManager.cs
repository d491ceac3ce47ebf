using UnityEngine;

public class LevelManager : MonoBehaviour
{
    public GameObject failDialog;
    public GameObject successDialog;
    public LevelTime lvlTime;

    private bool levelEnded = false;

    void Update()
    {
        if (lvlTime.seconds <= 0)
        {
            endLevel(successDialog);
        }
    }

    public void levelFailed(GameObject killer)
    {
        Debug.Log("Level failed: caught by " + killer.name);
        endLevel(failDialog);
    }

    // Once a level has ended, the other ending is ignored.
    void endLevel(GameObject dialog)
    {
        if (!levelEnded)
        {
            levelEnded = true;
            dialog.SetActive(true);
        }
    }
}
