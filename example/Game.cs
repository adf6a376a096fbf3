// The host's part that Unity plays: objects, frames, the little physics and the console.
using System;
using System.Linq;
using System.Threading;
using TMPro;
using UnityEngine;

static class Game
{
    static void Main()
    {
        var gameOver = new GameObject("Text");
        var scoreText = new GameObject("Text", new TextMeshProUGUI());
        var body = new Rigidbody2D();
        var player = new GameObject("Player", body, new PlayerController { Text = gameOver });
        GameObject Prefab(float speed) => new("Trap", new Trap { movespeed = speed }) { transform = { position = new(12, 0) } };
        GameObject.scene = [gameOver, scoreText, player,
            new("Spawner", new ScoreManager { scoreText = scoreText }, new clone { trap = [Prefab(0.1f), Prefab(0.2f)] })];
        // A lazy query, so each pass reads the scene as it is then, including clones added or
        // removed since.
        var traps = GameObject.scene.Where(o => o.CompareTag("Trap"));
        // Iterates a copy, because handlers may add or remove scene objects, and that would throw
        // on the live list.
        void Send(string message) { foreach (var o in GameObject.scene.ToArray()) o.SendMessage(message); }
        Send("Start");
        while (!gameOver.activeSelf)
        {
            // A fixed 0.02 s step scaled by timeScale, so a timeScale of 0 stops the gravity here.
            Time.deltaTime = 0.02f * Time.timeScale;
            Send("FixedUpdate");
            ref var p = ref player.transform.position;
            // Velocity changes before position, so one step from rest at scale 1 moves y by
            // -9.81*0.02*0.02, about -0.004.
            body.velocity.y -= 9.81f * Time.deltaTime;
            p += body.velocity * Time.deltaTime;
            if (p.y < 0)
            {
                p.y = 0;
                body.velocity = default;
                player.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = new("Ground") });
            }
            foreach (var trap in traps)
                if (Math.Abs(trap.transform.position.x) < 0.5f && p.y < 1)
                    player.SendMessage("OnTriggerEnter2D", new Collider2D { gameObject = trap });
            Send("Update");
            // The \r rewrites one console line, and the trailing spaces blank what is left of a
            // longer previous line.
            Console.Write($"\r{scoreText.GetComponent<TextMeshProUGUI>().text} height {p.y:0.0} traps {string.Join(" ", traps.Select(t => (int)t.transform.position.x))}   ");
            Thread.Sleep(20);
        }
        Console.WriteLine("\nGame Over");
    }
}
