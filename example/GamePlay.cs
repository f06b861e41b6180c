// Example host: does the engine's part for the GamePlay scene.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Runs the GamePlay scene as a console simulation where each input line is one frame. Build
/// creates and wires the scene's objects and sends Start. Main then, for each line, sets held keys
/// or calls a GameController method named by a word, sends Update, reports colliders near the
/// player once each as trigger or collision messages, and prints position, score and UI flags.
/// Because SceneManager.load is Build, SceneManager.LoadScene rebuilds the scene.
/// </summary>
public static class GamePlay
{
    static GameObject player;
    static GameController game;
    static Score score;
    /// <summary>
    /// Colliders already reported since the last Build, so each one fires its enter message only
    /// once per scene.
    /// </summary>
    static HashSet<Collider> touched;

    static Collider Place(string tag, float x, float z)
    {
        var obj = new GameObject(tag) { tag = tag };
        obj.transform.position = new Vector3(x, 0, z);
        return obj.AddComponent<Collider>();
    }

    static void Build()
    {
        GameObject.scene.Clear();
        touched = new();
        var ui = new GameObject("Canvas");
        game = ui.AddComponent<GameController>();
        game.gameOverPanel = new GameObject("GameOverPanel");
        game.TapToStart = new GameObject("TapToStart");
        score = ui.AddComponent<Score>();
        score.text = ui.AddComponent<Text>();
        player = new GameObject("Player");
        var move = player.AddComponent<PlayerMovement>();
        move.SideSpeed = 300;
        var coll = player.AddComponent<PlayerColl>();
        coll.playermovement = move;
        coll.gameboi = game;
        coll.FinalScore = score;
        coll.CoinSFX = new GameObject("CoinSFX").AddComponent<AudioSource>();
        coll.GameOverSFX = new GameObject("GameOverSFX").AddComponent<AudioSource>();
        player.AddComponent<VoidScript>().kill = move;
        Place("Collective Items", 100, 0).isTrigger = true;
        Place("Collective Items", 200, 0).isTrigger = true;
        Place("Stop OBS", 400, 0);
        // Void colliders every 30 units along x from 0 to 570, at z 10 and -10, forty in all.
        for (int x = 0; x < 600; x += 30)
            foreach (var z in new[] { 10, -10 }) Place("Void", x, z);
        Send(GameObject.scene, "Start");
    }

    static void Send(IEnumerable<GameObject> objs, string message, params object[] args)
    {
        // Only non-public instance methods of enabled scripts are found; scripts without the
        // method are skipped.
        foreach (var script in objs.SelectMany(o => o.components.OfType<MonoBehaviour>()).Where(s => s.enabled))
            script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, args);
    }

    public static void Main()
    {
        Application.hasQuit = false;
        SceneManager.load = Build;
        Build();
        for (string line; (line = Console.ReadLine()) != null;)
        {
            // A key counts only on the line that names it.
            Input.keys.Clear();
            foreach (var word in line.Split())
                if (Enum.TryParse(word, out KeyCode key)) Input.keys.Add(key);
                else typeof(GameController).GetMethod(word)?.Invoke(game, null);
            if (Application.hasQuit) return;
            Send(GameObject.scene, "Update");
            var at = player.transform.position;
            // ToArray takes a snapshot of the colliders, since a handler may destroy objects or
            // rebuild the scene while the list is being walked.
            foreach (var c in GameObject.scene.SelectMany(o => o.components).OfType<Collider>().ToArray())
            {
                var d = c.transform.position - at;
                // Contact means within 20 on x and 3 on z of the position after Update: an item at
                // x 100 is hit with the player at 100, but not at 67.
                if (Math.Abs(d.X) < 20 && Math.Abs(d.Z) < 3 && touched.Add(c))
                    if (c.isTrigger) Send(new[] { player }, "OnTriggerEnter", c);
                    else Send(new[] { player }, "OnCollisionEnter", new Collision { gameObject = c.gameObject });
            }
            Console.WriteLine($"{at.X:0},{at.Z:0} score {score.text.text} tap {game.TapToStart.activeSelf} panel {game.gameOverPanel.activeSelf}");
        }
    }
}
