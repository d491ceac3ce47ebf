using UnityEngine;

public class LevelTime : MonoBehaviour
{
    // the seconds left to survive
    public float seconds = 60f;
    public string text;

    void Update()
    {
        seconds = System.Math.Max(seconds - Time.deltaTime, 0);
        text = (int)seconds / 60 + ":" + ((int)seconds % 60).ToString("00");
    }
}
