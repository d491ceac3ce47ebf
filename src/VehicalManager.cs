using UnityEngine;

public class VehicalManager : MonoBehaviour
{
    public GameObject[] vehicals;

    // Only the vehicle picked on the selection screen stays active, so it is the Player.
    void Awake()
    {
        for (int i = 0; i < vehicals.Length; i++)
        {
            vehicals[i].SetActive(i == GameConstants.SelectedVehicle);
        }
    }

    public void PauseCurrentVehical()
    {
        vehicals[GameConstants.SelectedVehicle].GetComponent<Rigidbody>().isKinematic = true;
    }
}
