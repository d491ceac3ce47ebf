/*
 * Vehicle picker. currentVehicle indexes vehcileLocationTransforms, and the AutoCam follows the
 * transform at that index. The left and right buttons are shown only when a step in that direction
 * stays in range. Each step moves the camera, then updates the buttons, then writes
 * GameConstants.SelectedVehicle.
 */
using UnityEngine;
using UnityEngine.UI;

public class VehicleSelection : MonoBehaviour
{

    public UnityStandardAssets.Cameras.AutoCam ac;

    /// <summary>
    /// Must lie within vehcileLocationTransforms. Start does not clamp it, so an out-of-range value
    /// set in the inspector throws in setAutoCamTarget.
    /// </summary>
    public int currentVehicle;
    public Transform[] vehcileLocationTransforms;

    public GameObject leftButton;
    public GameObject rightButton;

    // Use this for initialization
    void Start()
    {
        GameConstants.SelectedVehicle = currentVehicle;
        SetButtonsActive();
        setAutoCamTarget();
    }

    // Update is called once per frame
    void Update()
    {

    }

    void setAutoCamTarget()
    {

        ac.SetTarget(GetCurrentVehicleLocationTransform());
    }

    Transform GetCurrentVehicleLocationTransform()
    {

        return vehcileLocationTransforms[currentVehicle];
    }

    void SetButtonsActive()
    {

        if (currentVehicle > 0)
        {

            leftButton.SetActive(true);
        }
        else
        {

            leftButton.SetActive(false);
        }

        // With 3 vehicles, the right button shows at indices 0 and 1 and hides at 2. An empty
        // array with index 0 hides both buttons.
        if (currentVehicle < vehcileLocationTransforms.Length - 1)
        {

            rightButton.SetActive(true);
        }
        else
        {
            rightButton.SetActive(false);
        }



    }

    public void LeftButton()
    {
        if (currentVehicle > 0)
        {
            currentVehicle--;
            setAutoCamTarget();
            SetButtonsActive();
            SelectVehicle();
        }
    }

    public void RightButton()
    {
        if (currentVehicle < vehcileLocationTransforms.Length - 1)
        {
            currentVehicle++;
            setAutoCamTarget();
            SetButtonsActive();
            SelectVehicle();

        }
    }

    public void SelectVehicle()
    {

        GameConstants.SelectedVehicle = currentVehicle;

    }

    public void BackButton()
    {
        // Returns to build index 0. The choice is already stored in GameConstants.SelectedVehicle.
        Application.LoadLevel(0);

    }

}
