// Stand-in for Standard Assets' AutoCam: keeps the target it is given.
using UnityEngine;

namespace UnityStandardAssets.Cameras
{
    public class AutoCam : MonoBehaviour
    {
        public Transform target;

        public void SetTarget(Transform newTransform) => target = newTransform;
    }
}
