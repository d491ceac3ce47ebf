// The start: does the host's part for the game's three scenes, running frames and clicks.
using UnityEngine;

Debug.Log("== Menu, scene 0");
Scenes.Menu();
Scenes.ui.RateUs();
Scenes.ui.loadLevel(1);

Debug.Log("== Vehicle selection, scene 1");
var selection = Scenes.Selection();
Scenes.Run(1);
foreach (var right in new[] { true, true, false })
{
    if (right) selection.RightButton(); else selection.LeftButton();
    Debug.Log($"camera on {selection.ac.target.name}, left {selection.leftButton.activeSelf}, right {selection.rightButton.activeSelf}, picked {GameConstants.SelectedVehicle}");
}
selection.BackButton();
Scenes.Menu();
Scenes.ui.loadLevel("Level");

Debug.Log("== The level, scene 2");
var lvlMgr = Scenes.Level(10, 60);
for (int second = 1; second <= 6; second++)
{
    Scenes.Run(4);
    Debug.Log($"car at {Scenes.car.transform.position.z}, zombie at {Scenes.zombie.transform.position.z}, obstacle shown {Scenes.obstacles[0].enabled}, distance {Scenes.distance.text}, time {Scenes.time.text}");
}
Debug.Log($"fail dialog {lvlMgr.failDialog.activeSelf}, car paused {Scenes.car.GetComponent<Rigidbody>().isKinematic}");
Scenes.ui.SetObjectActive(Scenes.pauseMenu);
Scenes.ui.setActiveFalse(Scenes.pauseMenu);
var fail = lvlMgr.failDialog.GetComponent<failScript>();
fail.restart.gameObject.SendMessage("OnMouseDown");
fail.back.gameObject.SendMessage("OnMouseDown");

Debug.Log("== The level again, the zombie out of range");
lvlMgr = Scenes.Level(100, 3);
Scenes.Run(13);
Debug.Log($"zombie at {Scenes.zombie.transform.position.z}, success dialog {lvlMgr.successDialog.activeSelf}");
var success = lvlMgr.successDialog.GetComponent<successScript>();
success.next.gameObject.SendMessage("OnMouseDown");
Debug.Log("stored level " + PlayerPrefs.GetInt(GameConstants.keyForLevel));
success.back.gameObject.SendMessage("OnMouseDown");
