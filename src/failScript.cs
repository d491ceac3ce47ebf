/*
 * Failure dialog: each enable pauses the current vehicle and shows an interstitial ad, while
 * restart loads scene 2 and back loads scene 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class failScript : MonoBehaviour {

	public DialogButton restart;
	public DialogButton back;
	public VehicalManager vmgr;

	// Use this for initialization
	void Start () {

		// Handlers are attached in Start, which runs once, so re-enabling the dialog adds no
		// duplicate subscriptions.
		this.restart.TouchDown_Click_Event += restartAction;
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

	void restartAction (GameObject sender) {

		Application.LoadLevel (2);

	}

	void backAction (GameObject sender) {

		Application.LoadLevel (1);
	}
}
