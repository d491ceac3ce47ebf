using UnityEngine;

public class CameraObseticalRemoval : MonoBehaviour {

    /// <summary>
    /// the basic ray cast object link
    /// </summary>    
    public BasicRayCast cameraRay;

    /// <summary>
    /// the tags that will be the right tags and not disable the rendering of the object
    /// </summary>
    public string[] validTags;

    /// <summary>
    /// the original game object that is dissapperaed
    /// </summary>
    public GameObject hittedObjected;


    void Start()
    {

    }
    // Update is called once per frame
    void Update () {
        bool skipIteration = !cameraRay.rayHitCollider; 
        // With an empty validTags array, every object the ray hits gets hidden.
        foreach(string v in validTags)
        {
            if(skipIteration || cameraRay.rayHitCollider.tag == v)
            {
                skipIteration = true;
                break;
            }
        }
        if(!skipIteration)
        {
            // The object hidden before is shown again when the ray moves on to another.
            if(hittedObjected)
                hittedObjected.GetComponent<MeshRenderer>().enabled = true;
            hittedObjected = cameraRay.rayHitCollider.gameObject;
            // The hit object must carry a MeshRenderer.
            hittedObjected.GetComponent<MeshRenderer>().enabled = false;
        }
        else
        {
            // Unity's bool check is false for unset or destroyed objects.
            if(hittedObjected)
                hittedObjected.GetComponent<MeshRenderer>().enabled = true;
        }
	}
    void rayHitting(RaycastHit hit)
    {
        Debug.Log("ray hitting");
    }
    void rayHittingEnd(RaycastHit hit)
    {
        Debug.Log("ray hitting end");
    }
}
