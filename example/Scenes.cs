// The host's part: builds the objects of the game's scenes and sets their inspector fields.
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.Cameras;

public static class Scenes
{
    public static GameObject car, pauseMenu;
    public static MeshRenderer[] obstacles;
    public static BasicRayCast cameraRay;
    public static Zombie zombie;
    public static Text distance, time;
    public static UIHelper ui;

    // Built inactive where its fields must be set before Awake and OnEnable.
    public static T Add<T>(string name, bool active = true) where T : Component, new()
    {
        var o = new GameObject(name);
        o.SetActive(active);
        return o.AddComponent<T>();
    }

    public static void Run(int frames)
    {
        for (int i = 0; i < frames; i++) GameObject.Frame(0.25f);
    }

    public static void Menu()
    {
        Add<MMAds>("ads");
        ui = Add<UIHelper>("ui");
        ui.storeUrl = "https://store.example/app";
    }

    public static VehicleSelection Selection()
    {
        var selection = Add<VehicleSelection>("selection");
        selection.ac = Add<AutoCam>("camera");
        selection.vehcileLocationTransforms = new[] { new GameObject("car").transform, new GameObject("jeep").transform, new GameObject("truck").transform };
        selection.leftButton = new GameObject("left");
        selection.rightButton = new GameObject("right");
        Add<SelectionAds>("ads");
        return selection;
    }

    // The picked vehicle drives along z from 0; the zombie waits at zombieZ.
    public static LevelManager Level(float zombieZ, float seconds)
    {
        var vmgr = Add<VehicalManager>("vehicals", false);
        vmgr.vehicals = new GameObject[3];
        for (int i = 0; i < 3; i++)
        {
            var vehical = vmgr.vehicals[i] = new GameObject("vehicle " + i) { tag = "Player" };
            vehical.AddComponent<Rigidbody>().velocity = new Vector3(0, 0, 2);
            vehical.AddComponent<Collider>().radius = 1;
        }
        vmgr.gameObject.SetActive(true);
        car = GameObject.FindGameObjectWithTag("Player");

        var lvlMgr = Add<LevelManager>("level");
        lvlMgr.lvlTime = Add<LevelTime>("clock");
        lvlMgr.lvlTime.seconds = seconds;
        var fail = Add<failScript>("fail", false);
        (fail.restart, fail.back, fail.vmgr) = (Add<DialogButton>("restart"), Add<DialogButton>("back"), vmgr);
        var success = Add<successScript>("success", false);
        (success.next, success.back, success.vmgr) = (Add<DialogButton>("next"), Add<DialogButton>("back"), vmgr);
        (lvlMgr.failDialog, lvlMgr.successDialog) = (fail.gameObject, success.gameObject);

        zombie = Add<Zombie>("zombie", false);
        var body = zombie.gameObject;
        body.transform.position = new Vector3(0, 0, zombieZ);
        (zombie.lvlMgr, zombie.zombieNavMeshAgent, zombie.zombieAnimator) = (lvlMgr, body.AddComponent<NavMeshAgent>(), body.AddComponent<Animator>());
        zombie.zombieRayCast = body.AddComponent<BasicRayCast>();
        zombie.zombieRayCast.rayLength = 1;
        zombie.timeToKillPlayer = 2;
        body.SetActive(true);

        // The camera rides 6 behind the car; the obstacles stand between them until the camera passes.
        cameraRay = Add<BasicRayCast>("camera");
        cameraRay.transform.position = new Vector3(0, 0, -6);
        cameraRay.transform.parent = car.transform;
        var removal = cameraRay.gameObject.AddComponent<CameraObseticalRemoval>();
        (removal.cameraRay, removal.validTags) = (cameraRay, new[] { "Player" });
        obstacles = new[] { Add<MeshRenderer>("obstacle"), Add<MeshRenderer>("obstacle") };
        for (int i = 0; i < 2; i++)
        {
            obstacles[i].transform.position = new Vector3(0, 0, i - 3);
            obstacles[i].gameObject.AddComponent<Collider>();
        }

        var traved = Add<DistanceTraved>("distance traved");
        distance = Add<Text>("distance");
        distance.gameObject.AddComponent<DistanceUpdater>().distanceScript = traved;
        var timeUpdater = Add<TimeUpdater>("time");
        (timeUpdater.lvlTime, timeUpdater.timeText) = (lvlMgr.lvlTime, time = timeUpdater.gameObject.AddComponent<Text>());
        ui = Add<UIHelper>("ui");
        pauseMenu = Add<PauseAdOnEnable>("pause menu", false).gameObject;
        return lvlMgr;
    }
}
