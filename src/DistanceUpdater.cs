using System;
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;

public class DistanceUpdater : MonoBehaviour
{
    public System.Type m_type;
    public DistanceTraved distanceScript;

    private float distance;

    // Use this for initialization
    void Start () {
       
	}
	
	// Update is called once per frame
	void Update () {

        distance = distanceScript.distanceCovered;

        // Casting to int truncates toward zero, so 12.9 shows as 12; the text is rebuilt every
        // frame.
        gameObject.GetComponent<Text>().text = ((int)distance).ToString();
    }
}
