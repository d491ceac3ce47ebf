/*
 * Base enemy behaviour. When no player is assigned, Start falls back to the object tagged Player.
 * Subclasses steer toward a target through this object's NavMeshAgent.
 */
using UnityEngine;

public class Enemy : MonoBehaviour {


    public GameObject player;

    protected virtual void Start() {

        Debug.Log("Start() Ememy(base)");

        if(!player)
        {
            player = GameObject.FindGameObjectWithTag("Player");
            if(!player)
            {

                Debug.Log("Make sure your player is tagged!!");
            }
        }
    }

    protected virtual void Update() {

        Debug.Log("setting Target from Ememy(base)");
    }

    protected virtual void SetTarget(GameObject target_) {

        // Uses the target's position at the moment of the call, so a moving target has to be set
        // again each frame.
        GetComponent<NavMeshAgent>().destination = target_.transform.position;
    }
}
