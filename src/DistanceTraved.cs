using UnityEngine;

public class DistanceTraved : MonoBehaviour
{
    public float distanceCovered;

    private Transform player;
    private Vector3 lastPosition;

    void Start()
    {
        player = GameObject.FindGameObjectWithTag("Player").transform;
        lastPosition = player.position;
    }

    void Update()
    {
        distanceCovered += Vector3.Distance(lastPosition, player.position);
        lastPosition = player.position;
    }
}
