using System.IO;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The engine stand-in's state is static: each test starts from an empty scene, the ad network loaded.
public class GameTests
{
    readonly StringWriter log = new StringWriter();

    public GameTests()
    {
        System.Console.SetOut(log);
        Application.LoadLevel("test");
        AdNetwork.loadAdNetwork();
        GameConstants.videoAdShown = false;
    }

    static object Click(DialogButton button)
    {
        button.gameObject.SendMessage("OnMouseDown");
        return Application.loadedLevel;
    }

    [Fact]
    public void MenuShowsAdsRatesAndLoads()
    {
        Scenes.Menu();
        Scenes.ui.RateUs();
        Assert.True(AdNetwork.banner.visible);
        Assert.Matches("Chartboost(.|\n)*" + Scenes.ui.storeUrl, log.ToString());
        Scenes.ui.loadLevel("Level");
        Assert.Equal("Level", Application.loadedLevel);
    }

    [Fact]
    public void SelectionStopsAtBothEndsAndShowsOneReadyVideo()
    {
        var videos = Advertisement.shown;
        Advertisement.ready = false;
        Scenes.Add<SelectionAds>("ads");
        Advertisement.ready = true;
        var selection = Scenes.Selection();
        Scenes.Run(1);
        selection.LeftButton();
        Assert.False(selection.leftButton.activeSelf);
        for (int i = 0; i < 3; i++) selection.RightButton();
        Assert.False(selection.rightButton.activeSelf);
        selection.LeftButton();
        Assert.Equal("jeep", selection.ac.target.name);
        Assert.True(GameConstants.SelectedVehicle == 1 && selection.leftButton.activeSelf && selection.rightButton.activeSelf);
        Scenes.Selection();
        Assert.True(AdNetwork.banner.visible && Advertisement.shown == videos + 1);
        selection.BackButton();
        Assert.Equal(0, Application.loadedLevel);
    }

    [Fact]
    public void ZombieGrabsThePickedCarAndFailsTheLevel()
    {
        GameConstants.SelectedVehicle = 2;
        var interstitial = AdNetwork.interstitial;
        var lvlMgr = Scenes.Level(10, 60);
        Assert.Equal("vehicle 2", Scenes.car.name);
        Scenes.Run(4);
        Assert.True(Scenes.zombie.zombieNavMeshAgent.speed > 1 && Scenes.zombie.transform.position.z < 10);
        Scenes.Run(12);
        Assert.Same(Scenes.car.transform, Scenes.zombie.transform.parent);
        Assert.False(lvlMgr.failDialog.activeSelf);
        Scenes.Run(10);
        Assert.True(Scenes.car.GetComponent<Rigidbody>().isKinematic);
        Assert.NotSame(interstitial, AdNetwork.interstitial);
        var fail = lvlMgr.failDialog.GetComponent<failScript>();
        Assert.Equal(2, Click(fail.restart));
        Assert.Equal(1, Click(fail.back));
    }

    [Fact]
    public void LevelHidesTheObstaclesShowsDistanceTimeAndPauseAds()
    {
        Scenes.Level(100, 90);
        Scenes.Run(1);
        Assert.False(Scenes.obstacles[0].enabled);
        Scenes.cameraRay.rayLength = 1;
        Scenes.Run(1);
        Assert.True(Scenes.obstacles[0].enabled);
        Scenes.Run(5);
        Assert.True(Scenes.obstacles[0].enabled && !Scenes.obstacles[1].enabled);
        Assert.Equal("3 1:28", Scenes.distance.text + " " + Scenes.time.text);
        Scenes.ui.SetObjectActive(Scenes.pauseMenu);
        Assert.True(AdNetwork.banner.visible);
        Scenes.ui.setActiveFalse(Scenes.pauseMenu);
        Assert.False(AdNetwork.banner.visible);
    }

    [Fact]
    public void SurvivingEndsTheLevelOnceAndStoresTheNextWrappingAfterTen()
    {
        var lvlMgr = Scenes.Level(100, 3);
        Scenes.Run(13);
        Assert.DoesNotContain("Exception", log.ToString());
        lvlMgr.levelFailed(Scenes.zombie.gameObject);
        Assert.Equal(100, Scenes.zombie.transform.position.z);
        Assert.False(lvlMgr.failDialog.activeSelf);
        var success = lvlMgr.successDialog.GetComponent<successScript>();
        PlayerPrefs.SetInt(GameConstants.keyForLevel, 3);
        Assert.Equal(1, Click(success.next));
        Assert.Equal(4, PlayerPrefs.GetInt(GameConstants.keyForLevel));
        PlayerPrefs.SetInt(GameConstants.keyForLevel, 10);
        Click(success.next);
        Assert.Contains(GameConstants.keyForLevel + "=1", File.ReadAllLines("PlayerPrefs.txt"));
        Assert.Equal(0, Click(success.back));
    }

    [Fact]
    public void EnemyWithoutAPlayerSaysSoAndGoesOn()
    {
        Scenes.Add<Enemy>("enemy");
        Scenes.Run(1);
        Assert.Matches("tagged!!(.|\n)*setting Target", log.ToString());
    }
}
