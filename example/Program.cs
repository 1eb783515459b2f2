// The start: it does the engine's part.
using System;
using UnityEngine;

public static class Program
{
    public static GameObject player, camera;

    /// <summary>
    /// The static constructor points Engine.load at Load, so that SceneManager.LoadScene, which
    /// empties Engine.objects, rebuilds the scene through this method.
    /// </summary>
    static Program() => Engine.load = Load;

    /// <summary>
    /// Only objects added here are in Engine.objects and get ticked; Prefab objects are never
    /// added, so they serve only as templates for Instantiate.
    /// </summary>
    static GameObject Add(string name) { var o = new GameObject(name); Engine.objects.Add(o); return o; }

    static GameObject Prefab(string name, string tag)
    {
        var o = new GameObject(name) { tag = tag };
        o.AddComponent<BoxCollider2D>();
        o.AddComponent<Destroyer>();
        return o;
    }

    public static void Load(string scene)
    {
        player = Add("Player");
        player.AddComponent<Rigidbody2D>();
        player.AddComponent<BoxCollider2D>();
        player.AddComponent<PlayerMovement>();
        camera = Add("Main Camera");
        camera.AddComponent<CameraMovement>().target = player.transform;
        // In the scene it is a child of the camera.
        Add("Destroyer").transform = camera.transform;
        var platforms = Add("PlatformGenerator").AddComponent<PlatformGenerator>();
        platforms.transform.position = new(-1, -2, 0);
        platforms.platformer = Prefab("Platform", "Untagged");
        platforms.platformgeneratorPoint = camera.transform;
        var obstacles = Add("ObsGenerator").AddComponent<ObsGenerator>();
        obstacles.obstacles = Prefab("Obstacle", "Hurdles");
        obstacles.obsgeneratingpoint = camera.transform;
    }

    static void Main()
    {
        Load("Main");
        // Each input line is one tick: a non-empty line counts as a key press and an empty one as
        // none, and the player's position is printed after each tick until input ends.
        for (string line; (line = Console.ReadLine()) != null;)
        {
            Input.anyKeyDown = line != "";
            Engine.Tick();
            Console.WriteLine(player.transform.position);
        }
    }
}
