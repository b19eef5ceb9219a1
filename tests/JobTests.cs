/*
 * Each fact builds a small scene from the game's behaviours, wires their fields as a scene would,
 * drives it only through Engine's clicks, key presses and frames, and then checks animator states,
 * active flags, PlayerPrefs, the loaded scene, Time.timeScale and Manager.VazBazi. Engine.Run
 * takes round(seconds / 0.05) frames of 0.05 s each. A coroutine's WaitForSeconds is checked once
 * per frame against the scaled clock, so most timed checks come in pairs that fall just before and
 * just after the expected moment, such as Run(0.9) then Run(0.1) for a one-second wait. Walk
 * clicks use y 3 and zone clicks use y 0.5. Behaviours on an inactive object get Awake and Start
 * only in the first step after it is activated.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

/// <summary>One short test a job of ../shared/JOBS.md, through the scripts as a scene joins them.</summary>
public class JobTests : Level
{
    /// <summary>
    /// A click at (4, 3) walks the player towards x 4. One second in, it is near x 2 and still
    /// moving; after two more it has stopped within 0.15 of 4, with Move false.
    /// </summary>
    [Fact]
    public void Job1_ClickOnGroundWalksToThePointAndStops()
    {
        var player = Player();
        Engine.Click(4, 3);
        Engine.Run(1);
        Assert.Equal(2, X(player), 0.15);
        Assert.True(player.Move);
        Engine.Run(2);
        Assert.Equal(4, X(player), 0.15);
        Assert.False(player.Move);
    }

    [Fact]
    public void Job2_ClickOnAnItemWalksThereThenShowsItsLineForTwoSeconds()
    {
        // The lamp's zone sits at x 4 and the click at 4.5 lands inside it, but the player stops
        // at 2.5 to 2.8. Only the second click, made from there, shows "A lamp." with the "Seen
        // up" animation. Run(2.05) is 41 frames, enough for the two-second line to hide.
        var dialog = Make("Canvas").AddComponent<Getdialog>();
        dialog.TxtBox = Make("Text").AddComponent<Text>();
        dialog.DialogeBox = Make("DialogeBox", active: false);
        Zone<SendDialoge>(4, "IteamUp", "Lamp").MyDialoge = new[] { "A lamp.", "It's warm." };
        var player = Player();
        Engine.Click(4.5f, 0.5f);
        Engine.Run(2);
        Assert.InRange(X(player), 2.5, 2.8);
        Engine.Click(4.5f, 0.5f);
        Engine.Step(0.05f);
        Assert.Equal("A lamp.", dialog.TxtBox.text);
        Assert.True(dialog.DialogeBox.activeSelf);
        Assert.Equal("Seen up", player.GetComponent<Animator>().State);
        Engine.Run(2.05f);
        Assert.False(dialog.DialogeBox.activeSelf);
    }

    [Fact]
    public void Job3_UsingAKeyShowsItAfterItsWaitsAndHandsBackTheGame()
    {
        var keys = Make("Keys").AddComponent<GetKey>();
        keys.Key1 = Make("Key1", active: false);
        keys.ImgKey1 = Make("ImgKey1", active: false);
        var player = Player(1);
        // StandAt's click only walks the player to the key; the second click below, at the same
        // point, is the one that uses it.
        var key = StandAt<Sendkey>(player, "Key");
        key.toch = Make("toch");
        Engine.Click(2.5f, 0.5f);
        Engine.Step(0.05f);
        Assert.Equal(GameState.InCutsean, Manager.VazBazi);
        Assert.Equal("Touh", player.GetComponent<Animator>().State);
        // Counted from the use, Key1 is still hidden after 1.95 s of frames and shown by 2.15 s.
        // The cutscene state then holds until somewhere before 3.65 s, when InGame returns and the
        // key object is gone.
        Engine.Run(1.9f);
        Assert.False(keys.Key1.activeSelf);
        Engine.Run(0.2f);
        Assert.True(keys.Key1.activeSelf);
        Assert.False(key.toch.activeSelf);
        Assert.Equal(GameState.InCutsean, Manager.VazBazi);
        Engine.Run(1.5f);
        Assert.Equal(GameState.InGame, Manager.VazBazi);
        Assert.False(key.gameObject.activeSelf);

        // card is called directly, as a UI button would call it, and needs no frame to show
        // ImgKey1 and set KeyFaal.
        keys.card();
        Assert.True(keys.ImgKey1.activeSelf);
        Assert.True(keys.KeyFaal);
    }

    [Fact]
    public void Job4_EscapePausesContinueResumesExitFadesAndLoadsTheMenu()
    {
        // One step is enough, because the engine makes GetKeyDown true only during the step that
        // follows Press.
        Engine.Press(KeyCode.Escape);
        Engine.Step(0.05f);
        Assert.Equal(GameState.StopGame, Manager.VazBazi);
        // A timeScale of 0 makes the engine's deltaTime and scaled clock stand still until
        // continue sets timeScale back to 1.
        Assert.Equal((0f, 0f, true, false), (Time.timeScale, AudioListener.volume, Manager.menuue.activeSelf, Manager.seda.activeSelf));
        Manager.btn_continue();
        Assert.Equal(GameState.InGame, Manager.VazBazi);
        Assert.Equal((1f, 1f, false, true), (Time.timeScale, AudioListener.volume, Manager.menuue.activeSelf, Manager.seda.activeSelf));

        // Leaving from the pause menu: the waits run although the game was stopped.
        Engine.Press(KeyCode.Escape);
        Engine.Step(0.05f);
        Manager.btn_Exit();
        // After btn_Exit the fade plays at once. The menu hides within 0.6 s, but the scene load
        // comes only after that, and has arrived by 1.6 s.
        Assert.Equal("out", Manager.tarik.State);
        Engine.Run(0.6f);
        Assert.False(Manager.menuue.activeSelf);
        Assert.Null(SceneManager.LoadedScene);
        Engine.Run(1);
        Assert.Equal("Menu", SceneManager.LoadedScene);
    }

    [Fact]
    public void Job5_MainMenuOpensAndClosesPanelsOpensUrlsStartsAndQuits()
    {
        // Menu() has already run one frame, so ui's Awake and Start are done before these button
        // methods are called directly.
        var menu = Menu();
        menu.shroo();
        Assert.Equal(("1", "COMPIUT1", true), (menu.all.State, menu.cumpuit.State, menu.sedaie.activeSelf));
        menu.back();
        Assert.Equal(("black", "COMPIUT2", false), (menu.all.State, menu.cumpuit.State, menu.sedaie.activeSelf));
        // Only click2 has been played by the first panel's open and close; by back4, four clips
        // have been played in all.
        Assert.Equal(new[] { menu.click2 }, menu.GetComponent<AudioSource>().Played);
        menu.EL();
        Assert.Equal(("2", "tel1", true), (menu.all.State, menu.telphone.State, menu.sedaie.activeSelf));
        menu.back2();
        Assert.Equal(("back2", "null", "INSTA2", "TELEGRAM2", "SITE2"), (menu.all.State, menu.telphone.State, menu.insta.State, menu.tel.State, menu.site.State));
        menu.developers();
        Assert.Equal(("3", "lamp2"), (menu.all.State, menu.tizer.State));
        menu.back3();
        Assert.Equal(("back3", "laamp", false), (menu.all.State, menu.tizer.State, menu.sedaie.activeSelf));
        menu.exit();
        Assert.Equal(("4", true), (menu.all.State, menu.sedaie.activeSelf));
        menu.back4();
        Assert.Equal(("back4", false, 4), (menu.all.State, menu.sedaie.activeSelf, menu.GetComponent<AudioSource>().Played.Count));

        menu.OpenUrl("https://example.org/ixravia");
        Assert.Equal("https://example.org/ixravia", Application.OpenedUrl);
        // Opening a URL only records it in Application.OpenedUrl, with no browser started, and it
        // leaves sedaie shown.
        Assert.True(menu.sedaie.activeSelf);

        menu.STARTGAME();
        Assert.Equal("out", menu.tarik.State);
        // STARTGAME fades out at once and shows one by 0.55 s. It loads Namelevel, set to
        // "Level-1" in Menu(), between 0.55 and 1.05 s.
        Engine.Run(0.55f);
        Assert.True(menu.one.activeSelf);
        Assert.Null(SceneManager.LoadedScene);
        Engine.Run(0.5f);
        Assert.Equal("Level-1", SceneManager.LoadedScene);

        menu.Exit();
        Assert.True(Application.QuitCalled);
    }

    [Fact]
    public void Job6_WalkingThroughACheckpointSavesItOnce()
    {
        // The checkpoint zone at x 3 lies on the way to x 6, so three seconds of walking carry the
        // player through it.
        var checkpoint = Zone<saveit>(3);
        checkpoint.goye = Anim("goye");
        checkpoint.savenaber = 4;
        Player();
        Engine.Click(6, 3);
        Engine.Run(3);
        Assert.Equal(4, PlayerPrefs.GetInt("saveit"));
        Assert.Equal("1", checkpoint.goye.State);
        // The checkpoint object ends inactive, so the engine sends it no further messages and it
        // cannot save a second time.
        Assert.False(checkpoint.gameObject.activeSelf);
    }

    [Fact]
    public void Job7_ExitsLoadTheirLevelOnlyFromInRange()
    {
        // A click on the exit zone at x 6 made from the start only walks the player there; no fade
        // has begun after 1.1 s.
        var exit = Zone<loadlevel>(6, name: "Exit");
        exit.dark = Anim("dark");
        exit.Namelevel = "Level-3";
        var player = Player();
        Engine.Click(6.5f, 0.5f);
        Engine.Run(1.1f);
        Assert.Null(exit.dark.State);
        Engine.Run(2);
        Assert.InRange(X(player), 4.5, 4.8);
        // From 4.5 to 4.8 the same click starts the fade "out". The level is asked for between
        // 0.95 and 1.05 s later; Run(0.9) and Run(0.1) are 18 and 2 frames.
        Engine.Click(6.5f, 0.5f);
        Engine.Step(0.05f);
        Assert.Equal("out", exit.dark.State);
        Engine.Run(0.9f);
        Assert.Null(SceneManager.LoadedScene);
        Engine.Run(0.1f);
        Assert.Equal("Level-3", SceneManager.LoadedScene);

        // gofirst is tested at half time scale: within two frames it puts timeScale back to 1 and
        // loads its level. roombox needs only one step, however short.
        Time.timeScale = 0.5f;
        Make("Loader").AddComponent<gofirst>().Namelevel = "Level-1";
        Engine.Run(0.1f);
        Assert.Equal((1f, "Level-1"), (Time.timeScale, SceneManager.LoadedScene));
        Make("Room").AddComponent<roombox>().Namelevel = "Level-2";
        Engine.Step(0.01f);
        Assert.Equal("Level-2", SceneManager.LoadedScene);
    }

    [Fact]
    public void Job8_CutsceneZonesSwapInTheirCopiesAndHandBackTheGame()
    {
        // The player starts at x 5 and reaches the cutscene zone through a walk click at x 0.5.
        // Each underscore object starts hidden, as the copy that the cutscene swaps in.
        var player = Player(5);
        var cut = Zone<cutSeanL6>();
        (cut.CutSean1Anim, cut.IXRAVIA, cut.FanoosAnim) = (Anim("CutSean1"), player.GetComponent<Animator>(), Anim("Fanoos"));
        (cut.Ixravia, cut._Ixravia, cut.Camera, cut._Camera) = (player.gameObject, Make("_Ixravia", active: false), Make("Camera"), Make("_Camera", active: false));
        (cut.Cavans, cut._Cavans, cut.black, cut.flash, cut.kelid, cut.kelid2) = (Make("Cavans"), Make("_Cavans", active: false), Make("black"), Make("flash", active: false), Make("kelid", active: false), Make("kelid2"));
        Engine.Click(0.5f, 3);
        Engine.Run(2.5f);
        Assert.Equal(GameState.InCutsean, Manager.VazBazi);
        Assert.Equal((false, true, false, true, false, true, false), (player.gameObject.activeSelf, cut._Ixravia.activeSelf, cut.Camera.activeSelf, cut._Camera.activeSelf, cut.Cavans.activeSelf, cut._Cavans.activeSelf, cut.kelid2.activeSelf));
        Assert.Equal(("1", "null"), (cut.CutSean1Anim.State, cut.FanoosAnim.State));
        // The sequence ends between 34.5 and 35.5 s after the click (the 2.5, 32 and 1 s runs) and
        // then swaps every original back.
        Engine.Run(32);
        Assert.Equal(GameState.InCutsean, Manager.VazBazi);
        Engine.Run(1);
        Assert.Equal(GameState.InGame, Manager.VazBazi);
        Assert.Equal((true, false, true, false, true, false), (player.gameObject.activeSelf, cut._Ixravia.activeSelf, cut.Camera.activeSelf, cut._Camera.activeSelf, cut.Cavans.activeSelf, cut._Cavans.activeSelf));
        Assert.Equal((true, false, true, "fanoos", "Ist"), (cut.kelid.activeSelf, cut.black.activeSelf, cut.flash.activeSelf, cut.FanoosAnim.State, cut.IXRAVIA.State));
        Assert.False(cut.gameObject.activeSelf);

        // The second zone is placed at the player's own x, so it overlaps at once without a walk;
        // its checks fall at 0.1, 6.1 and 22.1 s.
        var otag = Zone<cutSeanLotag>(X(player));
        (otag.Black, otag.Safhe, otag.CameraAnim, otag.Mahdianim) = (Make("Black"), Make("Safhe", active: false), Anim("CameraAnim"), Anim("Mahdi"));
        Engine.Run(0.1f);
        Assert.Equal((GameState.InCutsean, "Level 6 otag 0", "oyag"), (Manager.VazBazi, otag.CameraAnim.State, otag.Mahdianim.State));
        Engine.Run(6);
        Assert.True(otag.Safhe.activeSelf);
        Engine.Run(16);
        Assert.Equal((GameState.InGame, "Ist"), (Manager.VazBazi, otag.Mahdianim.State));
        Assert.Equal((false, false, false), (otag.Black.activeSelf, otag.Safhe.activeSelf, otag.gameObject.activeSelf));
    }

    [Fact]
    public void Job8_StartAndCallObjectsSwitchTheirObjectsAndTheState()
    {
        // Every behaviour is added to one inactive object, which is then activated, so all of them
        // get Awake and Start in the same single step.
        var onStart = Make("OnStart", active: false);
        var shown = onStart.AddComponent<btn>();
        (shown.slow, shown.sloww) = (Make("slow", active: false), Make("sloww", active: false));
        var end = onStart.AddComponent<ENDCUT>();
        (end.all, end.cav) = (Make("all"), Make("cav", active: false));
        var swap = onStart.AddComponent<diire>();
        (swap.pak, swap.loodsean) = (Make("pak"), Make("loodsean", active: false));
        onStart.AddComponent<keey>().lood = Make("lood", active: false);
        var gone = onStart.AddComponent<off>();
        (gone.g1, gone.g2, gone.g3) = (Make("g1"), Make("g2"), Make("g3"));
        onStart.AddComponent<NewBehaviourScript>();
        onStart.SetActive(true);
        Engine.Step(0.05f);
        Assert.Equal((true, true, false, true, false, true, true), (shown.slow.activeSelf, shown.sloww.activeSelf, end.all.activeSelf, end.cav.activeSelf, swap.pak.activeSelf, swap.loodsean.activeSelf, onStart.GetComponent<keey>().lood.activeSelf));
        Assert.False(gone.g1.activeSelf || gone.g2.activeSelf || gone.g3.activeSelf);
        Assert.Equal(GameState.InCutsean, Manager.VazBazi);

        // GetState(InGame) first clears the cutscene state left by the start objects, so the
        // InCutsean checked after the click at (9, 9) comes from BTN.
        var click = Make("BTN").AddComponent<BTN>();
        click.slow = Make("slow");
        Manager.GetState(GameState.InGame);
        Engine.Step(0.05f);
        Assert.True(click.gameObject.activeSelf);
        Engine.Click(9, 9);
        Engine.Step(0.05f);
        Assert.Equal((false, false, GameState.InCutsean), (click.slow.activeSelf, click.gameObject.activeSelf, Manager.VazBazi));

        var calls = Make("Calls");
        var glasses = calls.AddComponent<G35>();
        glasses.sabz = Anim("sabz");
        glasses.glasseson();
        Assert.Equal("SABZE", glasses.sabz.State);
        glasses.glassesOUT();
        Assert.Equal("SABZE1", glasses.sabz.State);
        var choice = calls.AddComponent<mision>();
        choice.cutsean = Anim("cutsean");
        choice.rad();
        choice.gabool();
        Assert.True(choice.cutsean.GetBool("rad") && choice.cutsean.GetBool("ok"));
        calls.AddComponent<AudioSource>();
        var sound = calls.AddComponent<gamee>();
        sound.p = new AudioClip();
        // The engine sends Awake and Start only inside a step, so this step gives gamee both
        // before mision2 is called; mision2 then plays p once on the AudioSource.
        Engine.Step(0.05f);
        sound.mision2();
        Assert.Equal(new[] { sound.p }, calls.GetComponent<AudioSource>().Played);
    }

    [Fact]
    public void Job8_StaartRunsTheOpeningSequenceOnTime()
    {
        // Counted from the first step, the checks fall at 0.05, 1.05, 6.05, 31.05, 40.05 and 56.05
        // s.
        var start = Zone<Staart>();
        (start.naser, start.Hedayat, start.Starrt, start.g35) = (Anim("naser"), Anim("Hedayat"), Anim("Starrt"), Anim("g35"));
        (start.Image, start.text1, start.Hack, start.Hack2) = (Make("Image", active: false), Make("text1", active: false), Make("Hack", active: false), Make("Hack2", active: false));
        (start.mard1, start.zan1) = (Make("mard1", active: false), Make("zan1", active: false));
        Player();
        Engine.Step(0.05f);
        Assert.Equal(("1", "start", true, false), (start.g35.State, start.Starrt.State, start.Image.activeSelf, start.text1.activeSelf));
        Engine.Run(1);
        Assert.Equal((true, "Naserist"), (start.text1.activeSelf, start.naser.State));
        Engine.Run(5);
        Assert.Equal((true, true, false, false, "Naser1", "rast"), (start.Hack.activeSelf, start.Hack2.activeSelf, start.Image.activeSelf, start.text1.activeSelf, start.naser.State, start.Hedayat.State));
        Engine.Run(25);
        Assert.Equal((true, false), (start.mard1.activeSelf, start.zan1.activeSelf));
        Engine.Run(9);
        Assert.Equal((true, "rast 3", "Naser1"), (start.zan1.activeSelf, start.Hedayat.State, start.naser.State));
        Engine.Run(16);
        Assert.Equal("Naserist2", start.naser.State);
    }

    [Fact]
    public void Job9_ACatchFreezesReplaysAndEndsInGameOver()
    {
        var player = Player(4);
        var catcher = Zone<Collider3>();
        (catcher.Camera, catcher.Ixravia) = (Anim("Camera"), player.GetComponent<Animator>());
        (catcher.screen, catcher.peyman, catcher.g35, catcher.puse) = (Make("screen", active: false), Make("peyman", active: false), Make("g35"), Make("puse", active: false));
        // The first step starts the behaviours and records every box's position while the player
        // stands at x 4. Moving the player onto the zone then makes the next step send the trigger
        // enter that starts the catch.
        Engine.Step(0.05f);
        player.transform.position = new Vector3(0.5f, 0, 0);
        Engine.Step(0.05f);
        Assert.Equal(("did", 0f, GameState.InCutsean), (catcher.Ixravia.State, catcher.Ixravia.speed, Manager.VazBazi));
        Assert.Equal((false, true), (catcher.g35.activeSelf, catcher.peyman.activeSelf));
        Engine.Run(0.5f);
        Assert.Equal(("did", 1f, "1"), (catcher.Ixravia.State, catcher.Ixravia.speed, catcher.Camera.State));
        // Sixty frames alternating 0.15 and 0.05 s add 6 s of real time, after which the catch has
        // ended the game with timeScale back at 1.
        for (int i = 0; i < 60; i++) Engine.Step(i % 2 == 0 ? 0.15f : 0.05f);
        Assert.Equal((GameState.GameOver, 1f), (Manager.VazBazi, Time.timeScale));
        Assert.Equal((true, true, false), (catcher.screen.activeSelf, catcher.puse.activeSelf, catcher.peyman.activeSelf));
        // Exit, taken at once from the game-over screen, is not undone by a second catch.
        Manager.btn_Exit();
        Engine.Run(0.5f);
        Assert.Equal(GameState.InCutsean, Manager.VazBazi);
    }

    [Fact]
    public void Job9_APlayerWhoStaysInADidZoneIsCaughtOnce()
    {
        // The player starts at x -1.55, and the walk to x 3 carries it into the zone; the checks
        // fall 0.1, 2.1, 7.1 and 9.1 s after the click.
        var player = Player(-1.55f);
        var catcher = Zone<DID>();
        (catcher.Camera, catcher.Ixravia, catcher.Naser, catcher.hedayat) = (Anim("Camera"), player.GetComponent<Animator>(), Anim("Naser"), Anim("hedayat"));
        (catcher.Image, catcher.text2, catcher.Hack1) = (Make("Image", active: false), Make("text2", active: false), Make("Hack1"));
        (catcher.puse, catcher.screen) = (Make("puse", active: false), Make("screen", active: false));
        Engine.Click(3, 3);
        Engine.Run(0.1f);
        Assert.Equal(GameState.InCutsean, Manager.VazBazi);
        Engine.Run(2);
        Assert.Equal((true, true), (catcher.Image.activeSelf, catcher.text2.activeSelf));
        Engine.Run(5);
        Assert.Equal((false, false), (catcher.Image.activeSelf, catcher.text2.activeSelf));
        Engine.Run(2);
        Assert.Equal((GameState.GameOver, 1f), (Manager.VazBazi, Time.timeScale));
        Assert.Equal((true, true), (catcher.puse.activeSelf, catcher.screen.activeSelf));
        // As with Collider3, Exit taken from the game-over screen still reads InCutsean half a
        // second later.
        Manager.btn_Exit();
        Engine.Run(0.5f);
        Assert.Equal(GameState.InCutsean, Manager.VazBazi);
    }

    [Fact]
    public void Job9_SlowDeathsAndChasesEndTheGameOnTime()
    {
        var slow = Make("Sloow", active: false).AddComponent<Sloow>();
        slow.puse = Make("puse", active: false);
        slow.gameObject.SetActive(true);
        Engine.Step(0.05f);
        Assert.Equal((GameState.SlowGame, 0.2f), (Manager.VazBazi, Time.timeScale));
        // At timeScale 0.2 each 0.05 s frame adds only 0.01 s to the scaled clock, so Run(2.5) and
        // Run(0.2) move waits on by 0.5 and 0.04 scaled seconds. The first step counted in full,
        // because its deltaTime was set before Sloow changed timeScale.
        Engine.Run(2.5f);
        Assert.False(slow.puse.activeSelf);
        Engine.Run(0.2f);
        Assert.Equal((GameState.GameOver, true, false), (Manager.VazBazi, slow.puse.activeSelf, slow.gameObject.activeSelf));

        Manager.GetState(GameState.InGame);
        var chase = Zone<nabodgar>(20);
        (chase.ixravia, chase.cam, chase.puse, chase.Gofirst) = (Anim("ixravia"), Anim("cam"), Make("puse", active: false), Make("Gofirst", active: false));
        // pak gets a solid box at the chase zone's x 20, so the two overlap in the first step and
        // the chase begins in it.
        var pak = Make("pak", "pak", 20);
        Box(pak, 1, 1, trigger: false);
        Engine.Step(0.05f);
        Assert.Equal((GameState.InCutsean, "cam"), (Manager.VazBazi, chase.cam.State));
        Engine.Run(2.05f);
        Assert.Equal(("did", true, 0.5f), (chase.ixravia.State, chase.puse.activeSelf, Time.timeScale));
        // With timeScale at 0.5, Run(7.9) and Run(0.2) are 3.95 and 0.1 scaled seconds, so Gofirst
        // appears between frames 158 and 162 of these runs.
        Engine.Run(7.9f);
        Assert.False(chase.Gofirst.activeSelf);
        Engine.Run(0.2f);
        Assert.True(chase.Gofirst.activeSelf);

        Time.timeScale = 1;
        var jump = Make("carjump", active: false).AddComponent<carjump>();
        (jump.Ixravia, jump.Slow) = (Anim("Ixravia"), Make("Slow", active: false));
        var shot = Make("sniper", active: false).AddComponent<sniper>();
        shot.Slow = Make("Slow", active: false);
        var run = Make("RUN").AddComponent<RUN>();
        run.Ixravia = jump.Ixravia;
        jump.gameObject.SetActive(true);
        shot.gameObject.SetActive(true);
        // Both waits end between 4.95 and 5.05 s of frames; Jump1 shows for that one frame, and
        // the next step plays "Run" again.
        Engine.Run(4.95f);
        Assert.Equal((false, false, "Run"), (jump.Slow.activeSelf, shot.Slow.activeSelf, jump.Ixravia.State));
        Engine.Run(0.1f);
        Assert.Equal((true, true, "Jump1"), (jump.Slow.activeSelf, shot.Slow.activeSelf, jump.Ixravia.State));
        Engine.Step(0.05f);
        Assert.Equal("Run", jump.Ixravia.State);
    }

    [Fact]
    public void Job10_ZonesFollowThePlayerInAndOut()
    {
        var room = Zone<DoorRoom>();
        room.gameObject.AddComponent<Animator>();
        var wall = Zone<Blackwall>();
        wall.gameObject.AddComponent<Animator>();
        var wall2 = Zone<blackwall2>();
        wall2.gameObject.AddComponent<Animator>();
        (wall2.one, wall2.two) = (Make("one", active: false), Make("two", active: false));
        var lens = Zone<Lens>();
        lens.lens = Make("lens");
        var light = Zone<Noor>();
        light.noor = Make("noor", active: false);
        var lightOnce = Zone<noorotag>();
        lightOnce.Noor = Make("Noor", active: false);
        var view = Zone<cameramohit3>();
        (view._animator, view.cameraassli, view.camera1) = (Anim("cameraassli"), Make("cameraassli"), Make("camera1", active: false));
        var plays = Zone<active>();
        plays.gameObject.AddComponent<Animator>();
        var door = Zone<Door>();
        (door.Kelidan, door.NextLevel, door.NextLevel2) = (Make("Kelidan", active: false), Make("NextLevel", active: false), Make("NextLevel2"));
        var player = Player(5);
        // The first step, with the player at x 5 away from the zones, starts the behaviours and
        // records every box's position. The move to 0 then gives an enter message on the next
        // step, and the move back to 5 gives an exit message.
        Engine.Step(0.05f);
        player.transform.position = new Vector3(0, 0, 0);
        Engine.Step(0.05f);
        Assert.True(room.GetComponent<Animator>().GetBool("Open") && wall.GetComponent<Animator>().GetBool("Enter") && wall2.GetComponent<Animator>().GetBool("Enter"));
        Assert.Equal((true, true, false, true, true), (wall2.one.activeSelf, wall2.two.activeSelf, lens.lens.activeSelf, light.noor.activeSelf, lightOnce.Noor.activeSelf));
        Assert.Equal((false, true, "2"), (view.cameraassli.activeSelf, view.camera1.activeSelf, plays.GetComponent<Animator>().State));
        Assert.Equal((true, true, false), (door.Kelidan.activeSelf, door.NextLevel.activeSelf, door.NextLevel2.activeSelf));
        player.transform.position = new Vector3(5, 0, 0);
        Engine.Step(0.05f);
        Assert.False(room.GetComponent<Animator>().GetBool("Open") || wall.GetComponent<Animator>().GetBool("Enter") || wall2.GetComponent<Animator>().GetBool("Enter"));
        Assert.Equal((false, false, true, false, true), (wall2.one.activeSelf, wall2.two.activeSelf, lens.lens.activeSelf, light.noor.activeSelf, lightOnce.Noor.activeSelf));
        Assert.Equal((true, false, "camera2"), (view.cameraassli.activeSelf, view.camera1.activeSelf, view._animator.State));
        // Door keeps what entering showed, with NextLevel2 still hidden, while Lens, Noor and the
        // camera zone undo theirs on exit; noorotag keeps its light on.
        Assert.Equal((true, true, false), (door.Kelidan.activeSelf, door.NextLevel.activeSelf, door.NextLevel2.activeSelf));
    }

    [Fact]
    public void Job10_ObjectsReactToTheTagsTheyCheck()
    {
        var signals = Zone<Colider>(10);
        signals.signal = Anim("signal");
        var doomed = Make("car", "6", 10);
        Box(doomed, 1, 1);
        var eye = Make("Eye", "Eye", 20);
        Box(eye, 1, 1);
        var scan = Zone<dayere>(20);
        scan.Dayere = Anim("Dayere");
        var scan2 = Zone<dayere2>(20);
        (scan2.Dayere, scan2.D1, scan2.D2) = (Anim("Dayere2"), Make("D1"), Make("D2"));
        var hand = Zone<tochsabz>(30);
        hand.gameObject.AddComponent<Animator>();
        var playerOne = Make("PlayerOne", "PlayerOne", 30);
        Box(playerOne, 1, 1);
        var hit = Make("Destroyer", x: 40);
        Box(hit, 1, 1, trigger: false);
        var breaks = hit.AddComponent<Destroyer>();
        breaks.Self = Make("Self");
        var n = Make("n", "n", 45);
        Box(n, 1, 1, trigger: false);
        // In the first step the car tagged "6" vanishes at the signal zone, the Eye sets both
        // scans and hides D1 and D2, and PlayerOne sets "dast".
        Engine.Step(0.05f);
        Assert.False(doomed.activeSelf);
        Assert.Equal(("scan", "Scan2", false, false), (scan.Dayere.State, scan2.Dayere.State, scan2.D1.activeSelf, scan2.D2.activeSelf));
        Assert.True(hand.GetComponent<Animator>().GetBool("dast"));
        // Moving PlayerOne out of its zone clears "dast". Moving n from 45 to 40.5 brings its
        // solid box onto the Destroyer's, and two solid boxes get OnCollisionEnter2D, which hides
        // Self. The new object tagged "1" turns the signal to "signal3".
        playerOne.transform.position = new Vector3(35, 0, 0);
        n.transform.position = new Vector3(40.5f, 0, 0);
        var one = Make("one", "1", 10);
        Box(one, 1, 1);
        Engine.Step(0.05f);
        Assert.False(hand.GetComponent<Animator>().GetBool("dast"));
        Assert.False(breaks.Self.activeSelf);
        Assert.Equal("signal3", signals.signal.State);

        var lights = Make("Door2").AddComponent<Door2>();
        (lights.noor1, lights.noor2, lights.noor3, lights.Door) = (Make("noor1"), Make("noor2"), Make("noor3"), Make("Door"));
        var fall = Make("doorfaall").AddComponent<doorfaall>();
        (fall.Wall, fall.door, fall.Card) = (Make("Wall", active: false), Make("door"), Make("Card"));
        // Door2 and doorfaall follow the active flags of Door and Card. While those are shown,
        // noor1 and Wall stay off and door stays on; after both are deactivated, the next step
        // switches each of them over.
        Engine.Step(0.05f);
        Assert.Equal((false, false, true), (lights.noor1.activeSelf, fall.Wall.activeSelf, fall.door.activeSelf));
        lights.Door.SetActive(false);
        fall.Card.SetActive(false);
        Engine.Step(0.05f);
        Assert.Equal((true, true, true, true, false), (lights.noor1.activeSelf, lights.noor2.activeSelf, lights.noor3.activeSelf, fall.Wall.activeSelf, fall.door.activeSelf));
    }

    [Fact]
    public void Job11_ThingsMoveBySpeedOrFollowTheirTarget()
    {
        var left = Make("Left").AddComponent<Left>();
        left.Speed = 2;
        var right = Make("Right").AddComponent<Right>();
        right.Speed = 3;
        var follow = Make("Fallow").AddComponent<Fallow>();
        (follow.Target, follow.Speed) = (Make("Target", x: 4, y: 2).transform, 0.5f);
        // One 0.5 s step moves Left by -2 × 0.5 = -1 and Right by 3 × 0.5 = 1.5, while Fallow
        // closes half its gap to the target at (4, 2), reaching (2, 1) and then (3, 1.5).
        Engine.Step(0.5f);
        Assert.Equal((-1f, 1.5f, 2f, 1f), (X(left), X(right), X(follow), follow.transform.position.y));
        Engine.Step(0.5f);
        Assert.Equal((-2f, 3f, 3f, 1.5f), (X(left), X(right), X(follow), follow.transform.position.y));
    }

    [Fact]
    public void Job12_TheTrainComesAndOneNaserAppears()
    {
        var train = Make("TrainManager", active: false).AddComponent<TrainManager>();
        (train.gatar, train.dayera, train.Naser1, train.Naser2) = (Anim("gatar"), Make("dayera", active: false), Make("Naser1", active: false), Make("Naser2", active: false));
        train.gameObject.SetActive(true);
        // Counted from the activating step, dayera shows between 4.95 and 5.05 s, the train
        // between 19.95 and 20.05 s, and a Naser between 39.95 and 40.05 s. The XOR checks that
        // exactly one of the two appears.
        Engine.Step(0.05f);
        Engine.Run(4.9f);
        Assert.False(train.dayera.activeSelf);
        Engine.Run(0.1f);
        Assert.True(train.dayera.activeSelf);
        Engine.Run(14.9f);
        Assert.Null(train.gatar.State);
        Engine.Run(0.1f);
        Assert.Equal("Train", train.gatar.State);
        Engine.Run(19.9f);
        Assert.False(train.Naser1.activeSelf || train.Naser2.activeSelf);
        Engine.Run(0.1f);
        Assert.True(train.Naser1.activeSelf ^ train.Naser2.activeSelf);
    }

    /// <summary>The player standing at a 2 x 2 zone at x 2 holding T, reached by a click on it.</summary>
    internal static T StandAt<T>(Ixravia player, string tag) where T : MonoBehaviour, new()
    {
        // The zone gets the tag as its name too and sits at x 2. The click at 2.5 lands inside it,
        // and 0.2 s is four frames.
        var thing = Zone<T>(2, tag, tag);
        if (thing is Sendkey key) key.Ixravia = player.GetComponent<Animator>();
        Engine.Click(2.5f, 0.5f);
        Engine.Run(0.2f);
        return thing;
    }

    /// <summary>The main menu, each field wired, after its first frame.</summary>
    internal static ui Menu()
    {
        var menu = Make("Menu").AddComponent<ui>();
        // The AudioSource is added before the step, so it is already there when ui's Awake and
        // Start run inside that step.
        menu.gameObject.AddComponent<AudioSource>();
        (menu.all, menu.cumpuit, menu.telphone, menu.tizer) = (Anim("all"), Anim("cumpuit"), Anim("telphone"), Anim("tizer"));
        (menu.insta, menu.tel, menu.site, menu.tarik) = (Anim("insta"), Anim("tel"), Anim("site"), Anim("tarik"));
        (menu.one, menu.sedaie, menu.click, menu.click2) = (Make("one", active: false), Make("sedaie", active: false), new AudioClip(), new AudioClip());
        menu.Namelevel = "Level-1";
        Engine.Step(0.05f);
        return menu;
    }
}
