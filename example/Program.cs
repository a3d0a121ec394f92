// The start: does the engine's part for one level, turning typed lines into tilt, the goal's trigger and buttons.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

// Replays typed lines against one ball and one level: tilt sets acceleration and steps the ball,
// enter fires the trigger with a tag, and any other word calls that public level method if one
// exists. State prints after each line.
var ball = new Accelerate();
var level = new GameplayController { canvasPause = new GameObject(), youWinPanel = new GameObject() };
level.SendMessage("Awake");
level.SendMessage("Start");
string line;
while (!Application.quitCalled && (line = Console.ReadLine()) != null)
{
    var words = line.Split(' ');
    if (words[0] == "tilt")
    {
        Input.acceleration.x = float.Parse(words[1]);
        Input.acceleration.y = float.Parse(words[2]);
        // FixedUpdate runs only while timeScale is above zero, so during a pause the tilt is
        // stored but the ball stays put.
        if (Time.timeScale > 0) ball.SendMessage("FixedUpdate");
    }
    else if (words[0] == "enter") level.SendMessage("OnTriggerEnter", new Collider { tag = words[1] });
    else typeof(GameplayController).GetMethod(words[0], BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly)?.Invoke(level, null);
    var position = ball.transform.position;
    Console.WriteLine($"x {position.x:0.##} z {position.z:0.##} pause {level.canvasPause.activeSelf} win {level.youWinPanel.activeSelf} scene {SceneManager.lastLoaded ?? "-"}");
}
