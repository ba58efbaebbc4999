// The start: does the engine's part for the five scripts. It builds one scene, then plays a frame per argument
// (a key name, click:X,Y, goal:TAG or shop) and prints what the scripts did in it.
using System;
using System.Collections;
using UnityEngine;

// Screen's static size starts at zero, so it is set before any script method runs.
Screen.width = 1280;
Screen.height = 720;
// Each script sits on its own GameObject, and its public fields are filled in before any of its
// methods is called.
var pause = new GameObject().AddComponent<PauseMenu2>();
pause.mySkin = new GUISkin();
pause.pauseMenuFont = new Font();
var select = new GameObject().AddComponent<SimpleLevelSelect1>();
select.SceneOne = "level02";
var cams = new GameObject().AddComponent<changecam>();
cams.rearCamera1 = new GameObject().AddComponent<Camera>();
cams.rearCamera = new GameObject().AddComponent<Camera>();
cams.driverCamera = new GameObject().AddComponent<Camera>();
var goal = new GameObject().AddComponent<Level1_Unlocker>();
var shop = new GameObject().AddComponent<sprayshop>();

// Start is called once, before the first frame.
pause.Start();
foreach (var arg in args)
{
    // The limit of 2 keeps any later colons in the value: "click:520,115" gives "click" and
    // "520,115", while "escape" stays one part.
    var parts = arg.Split(':', 2);
    var xy = parts[0] == "click" ? parts[1].Split(',') : null;
    // Only a colon-free argument other than "shop" counts as a key, so one argument never carries
    // both a key and a click.
    Input.key = parts.Length == 1 && arg != "shop" ? arg : null;
    // A missing Y or a value that is not a number throws here and ends the run.
    Input.click = xy == null ? null : (float.Parse(xy[0]), float.Parse(xy[1]));
    // These requests are cleared each frame so the printed line shows only this frame's;
    // SavedLevel1 is not cleared and carries over.
    Application.loadedLevelName = Application.openedURL = null;
    Application.loadedLevel = -1;
    Application.quitRequested = false;
    if (parts[0] == "goal")
    {
        IEnumerator routine = goal.OnTriggerEnter(new GameObject { tag = parts[1] }.AddComponent<Collider>());
        while (routine.MoveNext()) { }
    }
    if (arg == "shop") shop.OnTriggerEnter();
    // As in a frame of the host, the Update methods run first and the OnGUI methods after.
    pause.Update();
    cams.Update();
    pause.OnGUI();
    select.OnGUI();
    // loads prints a scene name, otherwise "#" and an index, otherwise "-".
    Console.WriteLine($"{arg}: timeScale {Time.timeScale}, volume {AudioListener.volume}, cursor {Screen.showCursor}, "
        + $"cameras rear1 {cams.rearCamera1.enabled} rear {cams.rearCamera.enabled} driver {cams.driverCamera.enabled}, "
        + $"SavedLevel1 {PlayerPrefs.GetInt("SavedLevel1")}, loads {Application.loadedLevelName ?? (Application.loadedLevel < 0 ? "-" : "#" + Application.loadedLevel)}, "
        + $"opens {Application.openedURL ?? "-"}, quits {Application.quitRequested}");
}
