// The start: one small level built in code from the game's scripts, each field wired as a scene
// would wire it, then played on the stand-in engine, printing what each step brings.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

static class Program
{
    /// <summary>
    /// Builds a named object at (x, 0, 0). A positive width also gives it a box that wide and 2
    /// high, centred there, so with the camera at the origin a click at (x ± width/2, y within ±1)
    /// lands on it and a click at y 3 lands on nothing. When either box of an overlapping pair is a
    /// trigger, both get trigger messages; only two solid boxes get collision messages.
    /// </summary>
    static GameObject Make(string name, string tag = "Untagged", float x = 0, float width = 0, bool trigger = true)
    {
        var obj = new GameObject(name) { tag = tag };
        obj.transform.position = new Vector3(x, 0, 0);
        if (width > 0)
        {
            var box = obj.AddComponent<Collider2D>();
            box.size = new Vector2(width, 2);
            box.isTrigger = trigger;
        }
        return obj;
    }

    /// <summary>
    /// Every object and field is set before the first Engine.Run, so each script on an active
    /// object gets Awake and Start in the first frame.
    /// </summary>
    static void Main()
    {
        var manager = Make("GameManager").AddComponent<GameManager>();
        manager.tarik = Make("tarik").AddComponent<Animator>();
        manager.seda = Make("seda");
        manager.menuue = Make("menuue");
        // The menu starts hidden so that the later Show lines can report whether Escape brings it
        // up and continue takes it away.
        manager.menuue.SetActive(false);
        manager.Namelevel = "Menu";

        // A fixed camera at the origin: a screen point is the same world point.
        Make("Main Camera", "MainCamera").AddComponent<Camera>();

        var dialog = Make("Canvas").AddComponent<Getdialog>();
        dialog.TxtBox = Make("Text").AddComponent<Text>();
        dialog.DialogeBox = Make("DialogeBox");
        // The dialogue box starts hidden; Show reports it as shown only while a line is up.
        dialog.DialogeBox.SetActive(false);

        var book = Make("Book", "Iteam", x: 8, width: 2).AddComponent<SendDialoge>();
        book.MyDialoge = new[] { "An old book.", "Someone marked a page." };

        var keys = Make("Keys").AddComponent<GetKey>();
        keys.Key1 = Make("Key1");
        keys.Key1.SetActive(false);

        var checkpoint = Make("Checkpoint", x: 15, width: 1).AddComponent<saveit>();
        checkpoint.goye = Make("goye").AddComponent<Animator>();
        // Show prints PlayerPrefs "saveit", which reads 0 until something sets it; Job6 shows a
        // walk through a checkpoint storing its savenaber there.
        checkpoint.savenaber = 2;

        var exit = Make("Exit", x: 22, width: 2).AddComponent<loadlevel>();
        exit.dark = Make("dark").AddComponent<Animator>();
        exit.Namelevel = "Level-3";

        // The player's box is solid and 1 wide, and every other box here is a trigger, so the
        // player's overlap with any zone sends trigger messages rather than collision ones.
        var body = Make("Ixravia", "Ixravia", width: 1, trigger: false);
        var look = body.AddComponent<Animator>();
        var player = body.AddComponent<Ixravia>();
        player.Self = body;
        player.Speed = 2;
        player.RunSpeed = 4;

        var key = Make("Key", "Key", x: 12, width: 1).AddComponent<Sendkey>();
        key.Ixravia = look;
        key.toch = Make("toch");

        // FastWalk is checked before Walk, so a running player reads "runs" even if Walk is also
        // set; the scene column prints "-" until SceneManager.LoadScene has been called.
        void Show(string step)
        {
            var pace = look.GetBool("FastWalk") ? "runs" : look.GetBool("Walk") ? "walks" : "stands";
            Console.WriteLine($"{step,-44} x {body.transform.position.x,6:0.00} {pace,-6} {manager.VazBazi,-9}" +
                $" dialogue \"{dialog.TxtBox.text}\" {(dialog.DialogeBox.activeSelf ? "shown" : "hidden")}," +
                $" Key1 {(keys.Key1.activeSelf ? "shown" : "hidden")}, saveit {PlayerPrefs.GetInt("saveit")}," +
                $" scene {SceneManager.LoadedScene ?? "-"}");
        }

        // A click at (x, y) on screen, if given, then that many seconds of frames, then what came of it.
        void Play(string step, float seconds, float x = float.NaN, float y = 0.5f)
        {
            // NaN marks the no-click case, since any real number could be a click coordinate.
            if (!float.IsNaN(x)) Engine.Click(x, y);
            Engine.Run(seconds);
            Show(step);
        }

        Play("start", 0.1f);
        Play("click on empty ground at x 4: walks", 0.5f, 4, 3);
        Play("click again at x 5 while walking: runs", 0.1f, 5, 3);
        Play("stops at the point", 1.2f);
        Play("click on the book: walks to it", 2, 8.5f);
        Play("click on the book once there", 0.1f, 8.5f);
        Play("and again", 0.1f, 8.5f);
        Play("2 s on: the box hides", 2.5f);
        Play("click on the key: walks to it", 3, 12.3f);
        Play("click on the key once there: uses it", 0.1f, 12.3f);
        Play("2 s on", 2);
        // Show is called directly from here on because these labels read state after the run,
        // while Play builds its label before running.
        Engine.Run(1.5f);
        Show("1.5 s on: the key is gone: " + (key.gameObject.activeSelf ? "no" : "yes"));
        Engine.Press(KeyCode.Escape);
        Engine.Run(0.1f);
        Show($"Escape: paused, menu {(manager.menuue.activeSelf ? "shown" : "hidden")}");
        manager.btn_continue();
        Engine.Run(0.1f);
        Show($"the menu's continue button: menu {(manager.menuue.activeSelf ? "shown" : "hidden")}");
        Play("walk through the checkpoint to x 17", 3.2f, 17, 3);
        Play("click on the exit from out of range", 0.1f, 22.5f);
        Play("the player walks into the exit", 2);
        // Clicking the exit again once inside its range starts the fade; Run(0.5) is 10 frames of
        // 0.05 s.
        Engine.Click(22.5f, 0.5f);
        Engine.Run(0.5f);
        Show($"click on the exit from inside: fade \"{exit.dark.State}\"");
        Play("1 s on: the next level is asked for", 1);
    }
}
