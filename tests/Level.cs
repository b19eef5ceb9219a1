using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Wires the game's objects as a scene would, on a cleared stand-in engine: the GameManager, the
/// player, a fixed main camera at the origin (a screen point is the world point) and plain objects.
/// </summary>
public abstract class Level
{
    protected readonly GameManager Manager;

    protected Level()
    {
        Engine.Clear();
        Manager = Make("GameManager").AddComponent<GameManager>();
        Manager.tarik = Make("tarik").AddComponent<Animator>();
        Manager.seda = Make("seda");
        Manager.menuue = Make("menuue", active: false);
        Manager.Namelevel = "Menu";
        Make("Main Camera", "MainCamera").AddComponent<Camera>();
    }

    protected static GameObject Make(string name, string tag = "Untagged", float x = 0, float y = 0, bool active = true)
    {
        var obj = new GameObject(name) { tag = tag };
        obj.transform.position = new Vector3(x, y, 0);
        obj.SetActive(active);
        return obj;
    }

    protected static Collider2D Box(GameObject obj, float width, float height, bool trigger = true)
    {
        var box = obj.AddComponent<Collider2D>();
        box.size = new Vector2(width, height);
        box.isTrigger = trigger;
        return box;
    }

    /// <summary>The player, tagged and named "Ixravia", walking at 2 and running at 4.</summary>
    protected static Ixravia Player(float x = 0)
    {
        var obj = Make("Ixravia", "Ixravia", x);
        obj.AddComponent<Animator>();
        Box(obj, 1, 2, trigger: false);
        var player = obj.AddComponent<Ixravia>();
        player.Self = obj;
        player.Speed = 2;
        player.RunSpeed = 4;
        return player;
    }

    protected static Animator Anim(string name) => Make(name).AddComponent<Animator>();

    /// <summary>A trigger zone of 2 x 2 at x holding T.</summary>
    protected static T Zone<T>(float x = 0, string tag = "Untagged", string name = "Zone") where T : MonoBehaviour, new()
    {
        var obj = Make(name, tag, x);
        Box(obj, 2, 2);
        return obj.AddComponent<T>();
    }

    protected static float X(Component c) => c.transform.position.x;
}
