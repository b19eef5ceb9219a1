/*
 * Each fact builds a small scene with the Level helpers, drives it with clicks, key presses and
 * timed frames, then checks positions, tags, active flags, animator values and the GameManager's
 * state. The camera is fixed at the origin, so a click at (x, y) hits world point (x, y).
 * Distances follow from the player walking 2 units a second and running 4.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

/// <summary>The rules that the jobs rest on (the end of ../shared/JOBS.md), related cases grouped.</summary>
public class RuleTests : Level
{
    [Fact]
    public void GameManagerAppliesEachStatesTimeScaleVolumeAndObjects()
    {
        // After StopGame then InCutsean, time scale and volume are expected at 1, with menuue
        // shown and seda hidden.
        Manager.GetState(GameState.StopGame);
        Manager.GetState(GameState.InCutsean);
        Assert.Equal((1f, 1f, true, false), (Time.timeScale, AudioListener.volume, Manager.menuue.activeSelf, Manager.seda.activeSelf));
        Manager.GetState(GameState.GameOver);
        Assert.Equal((0.01f, 1f, false), (Time.timeScale, AudioListener.volume, Manager.seda.activeSelf));
        Manager.GetState(GameState.SlowGame);
        Assert.Equal((0.2f, 1f), (Time.timeScale, AudioListener.volume));
    }

    [Fact]
    public void PlayerIgnoresClicksOutsideInGameAndOnUI()
    {
        var player = Player();
        Manager.GetState(GameState.InCutsean);
        // During a cutscene, neither this click at (4, 3) nor Escape may move the player or change
        // the state.
        Engine.Click(4, 3);
        Engine.Press(KeyCode.Escape);
        Engine.Run(1);
        Assert.Equal((0f, GameState.InCutsean), (X(player), Manager.VazBazi));
        Manager.GetState(GameState.InGame);
        // A UI-tagged box now covers (4, 3), so even in InGame the click must leave the player at
        // 0.
        Box(Make("Button", "UI", 4, 3), 1, 1);
        Engine.Click(4, 3);
        Engine.Run(1);
        Assert.Equal(0f, X(player));
    }

    [Fact]
    public void SecondClickRunsUnlessThePlayerLastLeftASlowZone()
    {
        // The player starts inside Slow and leaves it past x = 1; the Fast box at 6 is left past x
        // = 7.
        Box(Make("Slow", "Slow"), 1, 2);
        Box(Make("Fast", "Fast", 6), 1, 2);
        var player = Player();
        var look = player.GetComponent<Animator>();
        Engine.Click(20, 3);
        Engine.Run(1);
        Engine.Click(20, 3);
        Engine.Run(1);
        // Two seconds at the walking speed of 2 give x = 4: the second click did not run, because
        // Slow was the zone last left.
        Assert.Equal((true, false), (look.GetBool("Walk"), look.GetBool("FastWalk")));
        Assert.Equal(4, X(player), 0.01);
        // Two more seconds reach x = 8, beyond Fast, so this click runs: one second at 4 ends at
        // 12.
        Engine.Run(2);
        Engine.Click(20, 3);
        Engine.Run(1);
        Assert.True(look.GetBool("FastWalk"));
        Assert.Equal(12, X(player), 0.01);
    }

    [Fact]
    public void HittingAWallEndsTheWalkAndAnotherBoxDoesNot()
    {
        // The crate is solid but not a wall, so the player passes it; the wall at 5 stops the
        // player at 5 - 0.5 - 0.5 = 4, reached after 2 s.
        Box(Make("Crate", x: 2), 1, 2, trigger: false);
        Box(Make("Wall", x: 5), 1, 2, trigger: false);
        var player = Player();
        Engine.Click(8, 3);
        Engine.Run(3);
        Assert.InRange(X(player), 4, 4.1);
        Assert.False(player.Move);
    }

    [Fact]
    public void EnteringTPutsSelfAtItsPoseWhateverTheFrameLength()
    {
        var player = Player(5);
        (player.xpose, player.ypose) = (-3, 1);
        Box(Make("T"), 1, 1);
        Engine.Step(0.05f);
        // Moved from 5 into the 1 x 1 T box, the player must still land exactly on (xpose, ypose)
        // = (-3, 1) after one long 0.3 s frame.
        player.transform.position = new Vector3(0, 0, 0);
        Engine.Step(0.3f);
        Assert.Equal((-3f, 1f), (X(player), player.transform.position.y));
    }

    [Fact]
    public void LinesCycleAndEachNewLineRestartsTheTwoSeconds()
    {
        var dialog = Make("Canvas").AddComponent<Getdialog>();
        dialog.TxtBox = Make("Text").AddComponent<Text>();
        dialog.DialogeBox = Make("DialogeBox", active: false);
        var player = Player(1);
        JobTests.StandAt<SendDialoge>(player, "Iteam").MyDialoge = new[] { "one", "two" };
        Engine.Click(2.5f, 0.5f);
        // Clicks 1.5 s apart stay under the two-second timeout, so the second line is still shown
        // and the player's animator is in Seen.
        Engine.Run(1.5f);
        Engine.Click(2.5f, 0.5f);
        Engine.Run(1.5f);
        Assert.Equal(("two", true, "Seen"), (dialog.TxtBox.text, dialog.DialogeBox.activeSelf, player.GetComponent<Animator>().State));
        Engine.Run(0.6f);
        Assert.False(dialog.DialogeBox.activeSelf);
        // A third click wraps back to the first line, and the player is still within 0.2 of x = 1.
        Engine.Click(2.5f, 0.5f);
        Engine.Step(0.05f);
        Assert.Equal(("one", true), (dialog.TxtBox.text, dialog.DialogeBox.activeSelf));
        Assert.Equal(1, X(player), 0.2);
    }

    [Fact]
    public void Get3TogglesTheLightAndStaysForAnotherUse()
    {
        var keys = Make("Keys").AddComponent<GetKey>();
        keys.Cherag = Make("Cherag", active: false);
        var lamp = JobTests.StandAt<Sendkey>(Player(1), "Key3");
        foreach (var lit in new[] { true, false })
        {
            Engine.Click(2.5f, 0.5f);
            // After 2.1 s the light has switched during a cutscene; 1.5 s later the state is
            // InGame and the lamp is still active for another use.
            Engine.Run(2.1f);
            Assert.Equal((lit, GameState.InCutsean), (keys.Cherag.activeSelf, Manager.VazBazi));
            Engine.Run(1.5f);
            Assert.Equal((GameState.InGame, true), (Manager.VazBazi, lamp.gameObject.activeSelf));
        }
    }

    [Fact]
    public void Get4RunsOnlyWhileImagKlidShows()
    {
        Make("Keys").AddComponent<GetKey>();
        var safe = JobTests.StandAt<Sendkey>(Player(1), "Key4");
        (safe.ImagKlid, safe.Cutsen) = (Make("ImagKlid", active: false), Make("Cutsen", active: false));
        // While ImagKlid is hidden, the click shows no Cutsen and leaves the safe active.
        Engine.Click(2.5f, 0.5f);
        Engine.Run(1.1f);
        Assert.Equal((false, true), (safe.Cutsen.activeSelf, safe.gameObject.activeSelf));
        safe.ImagKlid.SetActive(true);
        // Once ImagKlid shows, Cutsen appears one frame after the click, and the safe is gone
        // about a second later.
        Engine.Click(2.5f, 0.5f);
        Engine.Step(0.05f);
        Assert.True(safe.Cutsen.activeSelf);
        Engine.Run(1.05f);
        Assert.Equal((false, GameState.InGame), (safe.gameObject.activeSelf, Manager.VazBazi));
    }

    [Fact]
    public void Get5HandsBackInGameAfterItsWaits()
    {
        var keys = Make("Keys").AddComponent<GetKey>();
        keys.Key2 = Make("Key2");
        var box = JobTests.StandAt<Sendkey>(Player(1), "Key5");
        (box.faal, box.girfaal) = (Make("faal", active: false), Make("girfaal"));
        // After 2.1 s Key2 is hidden and faal replaces girfaal during a cutscene; 1.5 s more
        // returns InGame and hides the box.
        Engine.Click(2.5f, 0.5f);
        Engine.Run(2.1f);
        Assert.Equal((false, true, false, GameState.InCutsean), (keys.Key2.activeSelf, box.faal.activeSelf, box.girfaal.activeSelf, Manager.VazBazi));
        Engine.Run(1.5f);
        Assert.Equal((GameState.InGame, false), (Manager.VazBazi, box.gameObject.activeSelf));
    }

    [Fact]
    public void ContinueLoadsTheLevelOfTheSavedCheckpoint()
    {
        var menu = JobTests.Menu();
        // Checkpoints 0 and 1 share Level-1, 13 loads nothing, and each load is checked 1.05 s
        // after Continue.
        foreach (var (save, level) in new[] { (13, null), (0, "Level-1"), (1, "Level-1"), (2, "Level-3"), (3, "Level-3-2"), (11, "Level-13"), (12, "Level-14") })
        {
            PlayerPrefs.SetInt("saveit", save);
            menu.Continue();
            Engine.Run(1.05f);
            Assert.Equal(level, SceneManager.LoadedScene);
        }
        Assert.True(menu.sedaie.activeSelf);
    }

    [Fact]
    public void ContinueButtonShowsOnlyWithASavedCheckpoint()
    {
        var button = Make("Continue").AddComponent<contin>();
        button.self = button.gameObject;
        // The button follows the saved value frame by frame: shown for 1, hidden again once the
        // value becomes 0.
        PlayerPrefs.SetInt("saveit", 1);
        Engine.Step(0.05f);
        Assert.True(button.self.activeSelf);
        PlayerPrefs.SetInt("saveit", 0);
        Engine.Step(0.05f);
        Assert.False(button.self.activeSelf);
    }

    [Fact]
    public void ShowTxtHidesTheCaptionBeforeAndStopsPastTheLast()
    {
        var cut = Make("cutSeanL4").AddComponent<cutSeanL4>();
        cut.AllText = new[] { Make("line 0", active: false), Make("line 1", active: false) };
        cut.ShowTxt();
        Assert.Equal((true, false), (cut.AllText[0].activeSelf, cut.AllText[1].activeSelf));
        cut.ShowTxt();
        Assert.Equal((false, true), (cut.AllText[0].activeSelf, cut.AllText[1].activeSelf));
        cut.ShowTxt();
        Assert.Equal((false, true, 2), (cut.AllText[0].activeSelf, cut.AllText[1].activeSelf, cut.Namber));
    }

    [Fact]
    public void Collider2RetagsThePlayerInsideAndRestoresItOutside()
    {
        var hide = Zone<Collider2>();
        hide.Noori = Make("Noori", active: false);
        var player = Player(5);
        Engine.Step(0.05f);
        // Inside the 2 x 2 zone the player is retagged 5 and Noori shows; back at x = 5 both
        // revert.
        player.transform.position = new Vector3(0, 0, 0);
        Engine.Step(0.05f);
        Assert.Equal(("5", true), (player.tag, hide.Noori.activeSelf));
        player.transform.position = new Vector3(5, 0, 0);
        Engine.Step(0.05f);
        Assert.Equal(("Ixravia", false), (player.tag, hide.Noori.activeSelf));
    }

    [Fact]
    public void Collider3CatchesAPlayerTaggedFiveWhileItMovesInside()
    {
        var catcher = Zone<Collider3>();
        (catcher.Camera, catcher.g35, catcher.peyman) = (Anim("Camera"), Make("g35"), Make("peyman", active: false));
        // Overlap starts once x passes -1 - 0.5 = -1.5, so walking right at 2 from -1.55 puts the
        // player inside after 0.1 s.
        var player = Player(-1.55f);
        catcher.Ixravia = player.GetComponent<Animator>();
        player.tag = "5";
        Engine.Click(3, 3);
        Engine.Run(0.1f);
        // Entering alone keeps InGame; one more frame moving inside while tagged 5 starts the
        // cutscene and sets the animator to did.
        Assert.Equal(GameState.InGame, Manager.VazBazi);
        Engine.Step(0.05f);
        Assert.Equal((GameState.InCutsean, "did"), (Manager.VazBazi, catcher.Ixravia.State));
    }
}
