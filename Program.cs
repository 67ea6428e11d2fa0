// Plays the scene that the scripts expect with the commands given.
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
GameObject start = new(), game = new(), win = new();
var text = new Text();
var manager = new gameplaymanager();
var ui = new UImanager();
manager.Set("Fabs", new GameObject(new AudioSource(), new demonManager { ShootsoundEffect = new AudioClip() }));
manager.Set("winpannel", win);
manager.Set("scoreText", text);
ui.Set("Startpan", start);
ui.Set("Gamepan", game);
game.SetActive(false);
MonoBehaviour.Scene.Add(new GameObject(manager, ui));
foreach (var a in args)
    if (a == "start") ui.OnButton();
    else if (a == "shoot") MonoBehaviour.Scene.LastOrDefault(g => g.position.x > -1000)?.SendMessage("OnMouseDown");
    else if (float.TryParse(a, out var seconds)) MonoBehaviour.Run(seconds);
// One is subtracted for the manager object added to Scene above.
Debug.Log($"{(win.activeSelf ? "win" : game.activeSelf ? "game" : "start")} panel, score {text.text}, {MonoBehaviour.Scene.Count - 1} targets");
