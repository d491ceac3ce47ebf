using UnityEngine;
using UnityEngine.UI;

public class TimeUpdater : MonoBehaviour {

	public LevelTime lvlTime;
	public Text timeText;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		// False when the Text is unassigned or destroyed, so the copy is skipped.
		if (timeText) {

			timeText.text = lvlTime.text;
		}
	}
}
