/*
 * Checks the five scripts against the engine's static state. Each test builds the objects it needs
 * and drives them through Frame, which sets one frame's key and click and then calls a single
 * script method. The test then reads what the scripts asked for from Application, PlayerPrefs,
 * Time, AudioListener, Screen or the cameras. Xunit makes a new instance per test, so the
 * constructor clears the load, open, quit and SavedLevel1 records before each one.
 */
using System;
using System.Collections;
using UnityEngine;
using Xunit;

// One class, so xunit runs these one at a time: the engine stand-in's state is static, and each test resets it.
public class ScriptTests
{
    public ScriptTests()
    {
        Screen.width = 1280;
        Screen.height = 720;
        // Setting 0 matters because the static dictionary keeps the value an earlier test saved;
        // GetInt would read 0 for a missing key too.
        PlayerPrefs.SetInt("SavedLevel1", 0);
        Application.loadedLevelName = Application.openedURL = null;
        Application.loadedLevel = -1;
        Application.quitRequested = false;
    }

    /// <summary>
    /// Key and click are both replaced on every call, so one left out becomes null and nothing
    /// carries over from the previous frame.
    /// </summary>
    private static void Frame(Action message, string key = null, (float, float)? click = null)
    {
        Input.key = key;
        Input.click = click;
        message();
    }

    [Fact]
    public void LevelOneGoalSavesAndLoadsOnlyForThePlayer()
    {
        var goal = new GameObject().AddComponent<Level1_Unlocker>();
        void Enter(string tag)
        {
            // Draining the enumerator with MoveNext runs the whole coroutine at once; any value it
            // yields is ignored, so waits take no time.
            IEnumerator routine = goal.OnTriggerEnter(new GameObject { tag = tag }.AddComponent<Collider>());
            while (routine.MoveNext()) { }
        }
        // A collider tagged anything but Player is expected to change nothing: SavedLevel1 stays 0
        // and no scene name is recorded.
        Enter("Enemy");
        Assert.Equal((0, null), (PlayerPrefs.GetInt("SavedLevel1"), Application.loadedLevelName));
        Enter("Player");
        Assert.Equal((1, "Challenge2"), (PlayerPrefs.GetInt("SavedLevel1"), Application.loadedLevelName));
    }

    [Fact]
    public void SprayShopLoadsSceneThree()
    {
        new GameObject().AddComponent<sprayshop>().OnTriggerEnter();
        Assert.Equal(3, Application.loadedLevel);
    }

    [Fact]
    public void EscapeTogglesPause()
    {
        var menu = new GameObject().AddComponent<PauseMenu2>();
        menu.Start();
        Frame(menu.Update, "escape");
        // This keyless frame between the presses checks that the pause holds instead of toggling
        // again.
        Frame(menu.Update);
        Assert.Equal((0f, 0f, true), (Time.timeScale, AudioListener.volume, Screen.showCursor));
        Frame(menu.Update, "escape");
        Assert.Equal((1f, 1f, false), (Time.timeScale, AudioListener.volume, Screen.showCursor));
    }

    [Fact]
    public void PauseMenuButtonsWorkOnlyWhilePaused()
    {
        var menu = new GameObject().AddComponent<PauseMenu2>();
        menu.mySkin = new GUISkin();
        menu.Start();
        // This click comes before escape, so the same spot that opens a URL once paused must do
        // nothing here.
        Frame(menu.OnGUI, click: (520, 115));
        Assert.Null(Application.openedURL);
        Frame(menu.Update, "escape");
        // Points are screen pixels from the top left; GUI.Button counts one as a hit only inside
        // the button's rect, shifted by any open group's origin.
        Frame(menu.OnGUI, click: (520, 115));
        Assert.Contains("/store/apps/developer", Application.openedURL);
        Frame(menu.OnGUI, click: (520, 185));
        Assert.Contains("/store/apps/details", Application.openedURL);
        // The main menu button is expected to load "MainMenu" without also asking to quit;
        // quitting is checked by a separate click.
        Frame(menu.OnGUI, click: (520, 265));
        Assert.Equal(("MainMenu", false), (Application.loadedLevelName, Application.quitRequested));
        Frame(menu.OnGUI, click: (520, 325));
        Assert.True(Application.quitRequested);
    }

    [Fact]
    public void LevelSelectButtonsSitInTheirGroup()
    {
        var select = new GameObject().AddComponent<SimpleLevelSelect1>();
        select.SceneOne = "Garage";
        // With GUI.Button adding the group origin to the button's rect, these points hit only if
        // the group and button offsets together land on them.
        Frame(select.OnGUI, click: (64, 360));
        Assert.Equal(("Garage", null), (Application.loadedLevelName, Application.openedURL));
        Frame(select.OnGUI, click: (64, 410));
        Assert.Contains("/store/apps/developer", Application.openedURL);
    }

    [Fact]
    public void EachPressOfCMovesOnOneCamera()
    {
        var cams = new GameObject().AddComponent<changecam>();
        cams.rearCamera1 = new GameObject().AddComponent<Camera>();
        cams.rearCamera = new GameObject().AddComponent<Camera>();
        cams.driverCamera = new GameObject().AddComponent<Camera>();
        (bool, bool, bool) Press(string key)
        {
            Frame(cams.Update, key);
            return (cams.rearCamera1.enabled, cams.rearCamera.enabled, cams.driverCamera.enabled);
        }
        // A frame without a key leaves all three cameras enabled as created; each "c" after that
        // leaves exactly one on, moving from driver to rear to rear1.
        Assert.Equal((true, true, true), Press(null));
        Assert.Equal((false, false, true), Press("c"));
        Assert.Equal((false, true, false), Press("c"));
        Assert.Equal((true, false, false), Press("c"));
    }
}
