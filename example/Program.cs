// The start: plays Unity's part for the game's scripts on the stand-in's player loop. The scenes are
// not written: each scene's objects are made here in code, with blank clips in place of art.
using System;
using UnityEngine;
using UnityEngine.UI;

Console.WriteLine("== scene LoadingScene");
Image loadbar = new GameObject("Loadbar").AddComponent<Image>();
loadbar.gameObject.AddComponent<LoadWaiting>().loadbar = loadbar;
CanvasStartcontroll menu = null;
PlayerLoop.sceneBuilder = level =>
{
    Console.WriteLine("== scene " + level + ", loading bar at " + loadbar.fillAmount);
    if (level == "HomeScene")
        menu = BuildHome();
};
// Escape is pressed three seconds into the menu. The Android build's exitApp only asks the Java
// side, so the run ends after 10 s at most.
int menuFrames = 0;
while (!PlayerLoop.quitting && Time.time < 10)
{
    if (Application.loadedLevelName == "HomeScene" && ++menuFrames == 180)
    {
        Show(menu.ArchieButton);
        Show(menu.ClassicButton);
        Console.WriteLine("== Escape");
        PlayerLoop.Press(KeyCode.Escape);
    }
    PlayerLoop.Frame();
}
Console.WriteLine(PlayerLoop.quitting ? "== the game quit" : "== stopped after 10 s");

static CanvasStartcontroll BuildHome()
{
    new GameObject("Home").AddComponent<Home>();
    new GameObject("Music").AddComponent<AudioSource>().gameObject.AddComponent<MusicController>().menu = new AudioClip { name = "menu music" };
    new GameObject("Sound").AddComponent<AudioSource>().gameObject.AddComponent<SoundController>().click = new AudioClip { name = "click" };
    CanvasStartcontroll canvas = new GameObject("Canvas").AddComponent<CanvasStartcontroll>();
    canvas.ArchieButton = Button("ArchieButton", 1);
    canvas.ClassicButton = Button("ClassicButton", -1);
    return canvas;
}

static GameObject Button(string name, float y)
{
    Leantweenconytoll button = new GameObject(name).AddComponent<Leantweenconytoll>();
    button.IsScale = button.IsMove = true;
    button.ScaleDi = new Vector2(0, 0);
    button.ScaleDen = new Vector2(1, 1);
    button.TimeScale = 0.5f;
    button.MoveDi = new Vector2(-6, y);
    button.MoveDen = new Vector2(0, y);
    button.TimeMove = 0.5f;
    return button.gameObject;
}

static void Show(GameObject button)
{
    Transform at = button.transform;
    Console.WriteLine("== " + button.name + " at " + at.position + ", scale " + at.localScale);
}
