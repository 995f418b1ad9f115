// Example: plays the Unity engine's part on one level.
using System;
using System.Linq;
using UnityEngine;

public static class Example
{
    static void Main(string[] args)
    {
        var player = Level(args.Length > 0 ? int.Parse(args[0]) : 600);
        if (args.Length > 1) new SceneChange().ChangeScene(args[1]);
        Console.WriteLine($"HP {player.HP}, healthbar {player.healthbar.value}, scene {UnityEngine.SceneManagement.SceneManager.loadedScene}, quit {Application.quitAsked}");
    }

    public static PlayerHP Level(int frames)
    {
        var scene = GameObject.scene;
        scene.Clear();
        var walker = Place<enemy_mover>("Walker", "Enemy").gameObject;
        // Removing the walker from the scene leaves it as a template, reached through the
        // spawner's Enemy field, that gets no Awake, Update or contacts of its own.
        scene.Remove(walker);
        Place<SceneChange>("GameManager");
        var player = Place<PlayerHP>("Player", "Player");
        player.healthbar = new() { value = player.HP };
        Place<EnemyBehavior>("Guard", "Enemy", -1, 0);
        Place<enemy>("Spawner").Enemy = walker;
        Place<stompScript>("Stomp", "stomp", -12, -2.84f);
        Place<MonoBehaviour>("Cleanup", "Respawn", -14, -2.84f);
        scene.ForEach(o => o.SendMessage("Awake"));
        (GameObject, GameObject)[] touching = [];
        for (int frame = 0; frame < frames; frame++)
        {
            Time.time = frame / 60f;
            // Update runs over a copy of the scene, since scripts may add or remove objects during
            // it and List.ForEach throws if its list changes.
            scene.ToList().ForEach(o => o.SendMessage("Update"));
            // Each unordered pair is checked once; untagged objects never touch, and two objects
            // touch when both their x and their y differ by less than 0.5.
            var now = (from a in scene from b in scene.Skip(scene.IndexOf(a) + 1) where a.tag != null && b.tag != null
                let p = a.transform.position let q = b.transform.position
                where Math.Abs(p.x - q.x) < .5f && Math.Abs(p.y - q.y) < .5f select (a, b)).ToArray();
            // Only pairs that were not touching in the previous frame get OnCollisionEnter2D, both
            // ways, so a contact that lasts several frames sends it once.
            foreach (var (a, b) in now.Except(touching))
            {
                Console.WriteLine($"frame {frame}: {a.name} touches {b.name}");
                a.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = b });
                b.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = a });
            }
            touching = now;
        }
        return player;
    }

    static T Place<T>(string name, string tag = null, float x = 0, float y = 0) where T : MonoBehaviour, new() =>
        new GameObject(name) { tag = tag, transform = { position = new Vector2(x, y) } }.AddComponent<T>();
}
