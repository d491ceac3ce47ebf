using UnityEngine;

public class BasicRayCast : MonoBehaviour
{
    public float rayLength = 10f;
    // null when nothing is hit
    public Collider rayHitCollider;
    public RaycastHit rayHitInfo;

    // Update is called once per frame
    void Update()
    {
        RaycastHit hit;
        if (Physics.Raycast(transform.position, transform.forward, out hit, rayLength))
        {
            rayHitInfo = hit;
            rayHitCollider = hit.collider;
            SendMessage("rayHitting", hit, SendMessageOptions.DontRequireReceiver);
        }
        else if (rayHitCollider)
        {
            rayHitCollider = null;
            SendMessage("rayHittingEnd", rayHitInfo, SendMessageOptions.DontRequireReceiver);
        }
    }
}
