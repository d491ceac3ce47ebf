/*
 * Zombie enemy that chases the player while within playerRange. It latches onto the collider its
 * ray hits once that collider is tagged Player, then fails the level after timeToKillPlayer
 * seconds. Update runs the death countdown first and returns early once attached. Otherwise it
 * refreshes the range check and either attaches or re-targets the agent.
 */
using UnityEngine;
using UnityEngine.UI;


public class Zombie : Enemy {

    public LevelManager lvlMgr;
    public BasicRayCast zombieRayCast;
    public NavMeshAgent zombieNavMeshAgent;
    public Animator zombieAnimator;

    private bool deathTimerStarted = false;
    private bool zombieAttached = false;

    
    public bool playerInRange = false;
    public float playerRange = 20f;
    public float timeToKillPlayer = 5f;

    void Start()
    {
        base.Start();

        Debug.Log("Start() Zombie(child)");

        zombieAnimator.SetFloat("speed", 1.1f);

    }

    void Update()
    {


        if (deathTimerStarted)
        {

            // Counts down by frame time: the default 5 seconds runs out after about 300 frames at
            // 60 fps. The flag is then cleared so levelFailed fires once.
            timeToKillPlayer = timeToKillPlayer - Time.deltaTime;

            if (timeToKillPlayer < 0)
            {
                lvlMgr.levelFailed(gameObject);
                deathTimerStarted = false;
            }
        }


        if (zombieAttached)
        {
            return;
        }

        checkPlayerRange();

        if (!playerInRange)
        {
            return;
        }

        if (zombieRayCast.rayHitCollider
            && zombieRayCast.rayHitCollider.tag == "Player"
                )
        {

            zombieAttached = true;
            AttachZombie();

        }
        else if (playerInRange)
        {
            base.SetTarget(player);

            if (zombieNavMeshAgent.isPathStale)
            {
                zombieNavMeshAgent.Resume();
            }

            // Speed grows by 0.5 per second while chasing, clamped to 1..10. Starting from 1, it
            // reaches 10 after about 18 seconds.
            zombieNavMeshAgent.speed = Mathf.Clamp(zombieNavMeshAgent.speed + Time.deltaTime / 2, 1, 10);
        }
        else
        {
            StopNavigation();
        }
    }

    private void AttachZombie()
    {

        // Places the zombie at the ray's hit point, pulled 0.8 units back along world z.
        gameObject.transform.position = new  Vector3 (zombieRayCast.rayHitInfo.point.x, zombieRayCast.rayHitInfo.point.y, zombieRayCast.rayHitInfo.point.z - .8f);

        StopNavigation();
        // Parenting to the hit collider's transform makes the zombie move with whatever it
        // grabbed.
        gameObject.transform.parent = zombieRayCast.rayHitCollider.transform;

        zombieAnimator.SetBool("attack", true);

        StartDeathTimer();
    }

    private void StopNavigation()
    {
        if (zombieNavMeshAgent.isOnNavMesh)
        {

            zombieNavMeshAgent.Stop();
            zombieNavMeshAgent.speed = 1;
        }
    }

    private void checkPlayerRange()
    {
        // Straight-line distance, ignoring the nav path. For example, with the default range of
        // 20, a player 20.5 units away counts as out of range.
        var distance = System.Math.Abs(Vector3.Distance(player.transform.position, gameObject.transform.position));

        if (distance > playerRange)
        {

            playerInRange = false;
        }
        else
        {
            playerInRange = true;
        }
    }

    private void StartDeathTimer()
    {
        deathTimerStarted = true;
    }


}
