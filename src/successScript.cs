/*
 * Success dialog: each enable pauses the current vehicle and shows an interstitial ad; next
 * advances the saved level number and loads scene 1, back loads scene 0.
 */
using UnityEngine;
using UnityEngine.UI;


public class successScript : MonoBehaviour {

	public DialogButton next;
	public DialogButton back;
	public VehicalManager vmgr;


	// Use this for initialization
	void Start () {
	
		this.next.TouchDown_Click_Event += nextLevel;
		this.back.TouchDown_Click_Event += backAction;

		AdNetwork.showAdMob ();

	}

	void OnEnable () {

		this.vmgr.PauseCurrentVehical ();
		AdNetwork.showAdMobInterstitial ();
	}
	// Update is called once per frame
	void Update () {
	
	}

	void nextLevel (GameObject sender) {

		int next = PlayerPrefs.GetInt(GameConstants.keyForLevel) + 1;

		// Levels wrap after 10, so a saved value of 10 gives 11, which resets to 1.
		if (next > 10) {

			next = 1;
		}

		PlayerPrefs.SetInt (GameConstants.keyForLevel, next);

		PlayerPrefs.Save ();
		Application.LoadLevel (1);

	}

	void backAction (GameObject sender) {
	
		Application.LoadLevel (0);
	}

}
