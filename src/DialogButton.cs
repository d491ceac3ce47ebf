using UnityEngine;

public class DialogButton : MonoBehaviour
{
    public event System.Action<GameObject> TouchDown_Click_Event;

    // Unity sends it on a touch or a click.
    void OnMouseDown()
    {
        if (TouchDown_Click_Event != null)
            TouchDown_Click_Event(gameObject);
    }
}
