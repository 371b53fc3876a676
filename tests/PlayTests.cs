// The jobs of ../shared/JOBS.md in the scenes as examples/Play builds and runs them.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;
using static Seen;

/// <summary>
/// The tests drive Game against the stubs' static state (Record.Lines, PlayerPrefs,
/// GameObject.Live, Time), so each one begins with Game.Start, which resets it. xUnit runs the
/// tests of one class one after another, so no test sees another's state change midway.
/// </summary>
public class PlayTests
{
    // J1
    [Theory]
    [InlineData("Play1", "HighScorePlay0", "HighScorePlay1")]
    [InlineData("Play3", "HighScorePlay4", "HighScorePlay5")]
    public void OpeningShowsTheChosenSongTheModeItsBestAndTheOpeningTiles(string scene, string easyBest, string hardBest)
    {
        // Song 3 in hard mode with the "s" samples; Game.Start has just emptied PlayerPrefs, so
        // the best score and the diamonds read 0.
        Game game = Game.Start(scene, 3, false, "s");
        Assert.Equal(SongName(game, 3), Text("TextSong"));
        Assert.Equal("Tiles Hard", Text("TextMode"));
        Assert.Equal("BEST SCORE: 0", Text("EasyGO"));
        Assert.Equal("0", Text("TextDiamonds"));
        // Rows are 1920 / 4 = 480 units apart, so Button6 sits at y 720 in the second row,
        // Button11 at 1200 in the third, Button14 at 1680 in the fourth and Button20 at 2160 in
        // the top row: one black tile per row above Button1-4.
        Assert.Equal(new[] { 6, 11, 14, 20 }, BlackTiles());
        Assert.Equal(new[] { "CanvasPlay", "CanvasGuide" }, Game.Canvases.Where(On));
        Assert.Contains("banner ad shown", Record.Lines);
        Assert.Equal(Enumerable.Range(1, 61).Select(i => "s" + i + ".wav"), Recorded("sample loaded").Select(line => line.Split(' ')[0]));
        Assert.Equal(1, PlayerPrefs.GetInt("SoLanPlayNew"));
        // Cleared so that Played sees only the sounds of the first tap.
        Record.Lines.Clear();
        game.Tap(6);
        Assert.Equal(new[] { "s34.wav", "s6.wav" }, Played());

        // These values are set after Start, so only the next load reads them. Press("RePlayClick")
        // asks for the scene, and Frame loads it within the same call, running Awake and Start
        // again while PlayerPrefs keep these values. Hard mode shows hardBest (3); after EasyMode
        // is set to 1, the next load shows easyBest (7).
        PlayerPrefs.SetInt(easyBest, 7);
        PlayerPrefs.SetInt(hardBest, 3);
        PlayerPrefs.SetInt("Diamonds", 12);
        game.Press("RePlayClick");
        Assert.Equal("BEST SCORE: 3", Text("EasyGO"));
        Assert.Equal("12", Text("TextDiamonds"));
        // SoLanPlayNew went from 1 to 2: each load of the scene adds one.
        Assert.Equal(2, PlayerPrefs.GetInt("SoLanPlayNew"));
        PlayerPrefs.SetInt("EasyMode", 1);
        game.Press("RePlayClick");
        Assert.Equal("Tiles Easy", Text("TextMode"));
        Assert.Equal("BEST SCORE: 7", Text("EasyGO"));
    }

    // J1
    [Theory]
    [InlineData("Play1")]
    [InlineData("Play3")]
    public void TheSamplesLoadOnceAndTheirIdsServeTheNextLoad(string scene)
    {
        Game game = Game.Start(scene, 1, true, "g");
        string[] loaded = Recorded("sample loaded");
        Assert.Equal(Enumerable.Range(1, 61).Select(i => "g" + i + ".wav"), loaded.Select(line => line.Split(' ')[0]));
        // AndroidNativeAudio numbers samples from a counter that releasePool never resets, so ids
        // keep rising across Game.Start calls. Each recorded id is therefore matched against
        // InitSound0 to InitSound60 instead of assuming 1 to 61.
        Assert.Equal(loaded.Select(line => int.Parse(line.Split(' ')[2])), Enumerable.Range(0, 61).Select(i => PlayerPrefs.GetInt("InitSound" + i)));
        Record.Lines.Clear();
        game.Press("RePlayClick");
        // Load touches neither the sample pool nor the InitSound prefs, so the replayed scene
        // loads no sample and the tap below still plays through the old ids.
        Assert.Empty(Recorded("sample loaded"));
        game.Tap(6);
        Assert.Equal(new[] { "g42.wav", "g40.wav", "g4.wav" }, Played());
    }

    // J1
    [Theory]
    [InlineData("Play1")]
    [InlineData("Play3")]
    public void SongZeroIsARandomOneAmongTheUnlocked(string scene)
    {
        // With only song 7 unlocked, song 0 can only come out as 7. The loop then restarts twenty
        // times with three songs unlocked and checks that each pick lies among them.
        Game game = Game.Start(scene, 0, true, "g", 7);
        Assert.Equal(SongName(game, 7), Text("TextSong"));
        HashSet<string> unlocked = new HashSet<string> { SongName(game, 3), SongName(game, 7), SongName(game, 12) };
        for (int i = 0; i < 20; i++)
        {
            Game.Start(scene, 0, true, "g", 3, 7, 12);
            Assert.Contains(Text("TextSong"), unlocked);
        }
    }

    // J2, as far as the opening tiles
    [Theory]
    [InlineData("Play1")]
    [InlineData("Play3")]
    public void TheFirstTapStartsAndEachTapScoresAndPlaysItsStep(string scene)
    {
        Game game = Game.Start(scene, 1, true, "g");
        dynamic play = game.script;
        // Tapping Button6, the lowest black tile, starts the run and hides the guide. The taps
        // that follow go up one row each (11, 14, 20) and turn their tiles blue, so the four taps
        // give a score of 4.
        game.Tap(6);
        Assert.True(play.BatDau);
        Assert.False(On("CanvasGuide"));
        Assert.Equal(new[] { "g42.wav", "g40.wav", "g4.wav" }, Played());
        foreach (int button in new[] { 11, 14, 20 })
        {
            Record.Lines.Clear();
            game.Tap(button);
            Assert.Equal(new[] { "g42.wav" }, Played());
            Assert.Equal("blue", Game.SpriteName("Button" + button));
        }
        Assert.Equal(4, play.CrScore);
        Assert.False(play.KetThuc);
    }

    // J3
    [Theory]
    [InlineData("Play1")]
    [InlineData("Play3")]
    public void AWhiteTileOrALowerBlackTileLeftEndsTheRunAndBlinks(string scene)
    {
        Game game = Game.Start(scene, 1, true, "g");
        dynamic play = game.script;
        game.Tap(6);
        Record.Lines.Clear();
        // Button7 shares Button6's row and is white, so the run ends with the score at 1 from the
        // one good tap; Speed drops to 0 and the tapped tile blinks between red and white.
        game.Tap(7);
        Assert.True(play.KetThuc);
        Assert.Equal(0f, play.Speed);
        Assert.Equal(new[] { "g11.wav", "g21.wav", "g31.wav" }, Played());
        Assert.Equal("1", Text("ScoreGO"));
        Assert.Equal(new[] { "red", "white" }, Blinks(game, "Button7"));

        game = Game.Start(scene, 1, true, "g");
        play = game.script;
        game.Tap(6);
        Record.Lines.Clear();
        // Tapping Button14 passes over Button11 a row lower. The tap itself counts and turns 14
        // blue, but the black tile left below ends the run, and Button11 is the one that blinks.
        game.Tap(14);
        Assert.True(play.KetThuc);
        Assert.Equal(new[] { "g42.wav", "g11.wav", "g21.wav", "g31.wav" }, Played());
        Assert.Equal("blue", Game.SpriteName("Button14"));
        Assert.Equal(new[] { "black", "red" }, Blinks(game, "Button11"));
    }

    // J4
    [Theory]
    [InlineData("Play1", "HighScorePlay1")]
    [InlineData("Play3", "HighScorePlay5")]
    public void TheEndOfARunAddsTheDiamondsSavesABetterBestAndShowsTheGameOverScreen(string scene, string best)
    {
        // Hard mode, so the best is kept under the hard key. The run scores 2 (taps on 6 and 11)
        // before the white Button1 ends it: diamonds become 10 + 2 = 12, and 2 beats the saved
        // best of 1.
        Game game = Game.Start(scene, 1, false, "g");
        PlayerPrefs.SetInt("Diamonds", 10);
        PlayerPrefs.SetInt(best, 1);
        game.Tap(6);
        game.Tap(11);
        Record.Lines.Clear();
        game.Tap(1);
        Assert.Equal("12", Text("TextDiamonds"));
        Assert.Equal(2, PlayerPrefs.GetInt(best));
        Assert.Equal("NEW BEST SCORE", Text("EasyGO"));
        Assert.Equal("2", Text("ScoreGO"));
        Assert.Equal("green", Game.SpriteName("ImageGO"));
        Assert.Contains("sound played: high score", Record.Lines);
        Text label = GameObject.Find("EasyGO").GetComponent<Text>();
        float alpha = label.color.a;
        // The label's alpha differs after a single frame, so the new-best text changes from one
        // frame to the next.
        game.Frame();
        Assert.NotEqual(alpha, label.color.a);
        // Wait rounds seconds times the frame rate to whole frames, and Frame resumes the waiting
        // coroutines once per frame after Update. Counting from the end of the run: by about 0.85
        // s the waiting canvas is on, by 1.35 s the interstitial has shown, by 1.6 s only CanvasGO
        // is on, and a further second brings no second ad.
        game.Wait(0.85f);
        Assert.True(On("CanvasWait"));
        Assert.DoesNotContain("interstitial ad shown", Record.Lines);
        game.Wait(0.5f);
        Assert.Contains("interstitial ad shown", Record.Lines);
        Assert.False(On("CanvasGO"));
        game.Wait(0.25f);
        Assert.Equal(new[] { "CanvasGO" }, Game.Canvases.Where(On));
        game.Wait(1f);
        Assert.Single(Record.Lines, "interstitial ad shown");

        game.Press("RePlayClick");
        // Set after the replay has loaded, this is read when the second run ends. That run scores
        // 1, so diamonds go 12 + 1 = 13 and the best of 2 stays, and neither a wait canvas nor an
        // interstitial follows.
        PlayerPrefs.SetInt("DaNoAds", 1);
        game.Tap(6);
        Record.Lines.Clear();
        game.Tap(1);
        Assert.Equal("13", Text("TextDiamonds"));
        Assert.Equal(2, PlayerPrefs.GetInt(best));
        Assert.Equal("BEST SCORE: 2", Text("EasyGO"));
        Assert.Equal("red", Game.SpriteName("ImageGO"));
        Assert.Contains("sound played: fail", Record.Lines);
        game.Wait(0.9f);
        Assert.False(On("CanvasWait"));
        game.Wait(1f);
        Assert.True(On("CanvasGO"));
        Assert.DoesNotContain("interstitial ad shown", Record.Lines);
    }

    // J5
    [Theory]
    [InlineData("Play1")]
    [InlineData("Play3")]
    public void TheBackKeyPausesAndAgainOrResumeGoesOn(string scene)
    {
        Game game = Game.Start(scene, 1, true, "g");
        game.Tap(6);
        game.Key("Escape");
        // Frame clears Input.Down after Update, so each Key holds Escape for one frame only.
        game.Frame();
        Assert.True(On("CanvasQuit"));
        float time = Time.time;
        float y = GameObject.Find("Button1").transform.position.y;
        // Each frame adds timeScale / targetFrameRate to Time.time, and the tiles fall by Speed
        // times deltaTime, so neither can stay put through the paused second unless timeScale is
        // 0.
        game.Wait(1f);
        Assert.Equal(time, Time.time);
        Assert.Equal(y, GameObject.Find("Button1").transform.position.y);
        game.Key("Escape");
        // Two frames are needed because Frame computes deltaTime before Update runs, so a
        // timeScale set back in Update moves the clock only from the next frame.
        game.Frame();
        game.Frame();
        Assert.False(On("CanvasQuit"));
        Assert.True(Time.time > time);
        game.Key("Escape");
        game.Frame();
        time = Time.time;
        game.Press("ResumeClick");
        // Likewise ResumeClick runs after this frame's deltaTime is fixed, so another frame is
        // needed before Time.time grows.
        game.Frame();
        Assert.False(On("CanvasQuit"));
        Assert.True(Time.time > time);
    }

    // J6
    [Theory]
    [InlineData("Play1")]
    [InlineData("Play3")]
    public void HomeUnloadsTheSamplesAndLeavesReplayKeepsThemAndQuitQuits(string scene)
    {
        Game game = Game.Start(scene, 1, true, "g");
        // The game is paused before any tap, so Home is pressed from the pause screen.
        game.Key("Escape");
        game.Frame();
        Record.Lines.Clear();
        game.Press("HomeClick");
        Assert.Equal(Enumerable.Range(1, 61).Select(i => "g" + i + ".wav"), Recorded("sample unloaded"));
        Assert.Contains("pool released", Record.Lines);
        Assert.Contains("scene asked: Menu", Record.Lines);
        Assert.Equal(1f, Time.timeScale);
        // The handler asks for Menu, which Frame cannot load, so Frame sets ended. Frame itself
        // still runs afterwards; only Wait and Run stop on ended.
        Assert.NotNull(game.ended);
        // The menu opens the scene again: the samples load anew into a new pool.
        SceneManager.LoadScene(scene);
        game.Frame();
        // HomeClick released the old pool, so the reload makes a new pool and loads every sample
        // again.
        Assert.Contains("pool made: 16 streams", Record.Lines);
        game.Tap(6);
        Assert.Equal(new[] { "g42.wav", "g40.wav", "g4.wav" }, Played());

        game = Game.Start(scene, 1, true, "g");
        game.Tap(6);
        game.Key("Escape");
        game.Frame();
        Record.Lines.Clear();
        game.Press("RePlayClick");
        // RePlayClick asks for this same scene, which Frame loads at once, so ended stays null and
        // the opening tiles and guide return.
        Assert.Null(game.ended);
        Assert.Contains("scene asked: " + scene, Record.Lines);
        Assert.Empty(Recorded("sample unloaded"));
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal(new[] { 6, 11, 14, 20 }, BlackTiles());
        Assert.True(On("CanvasGuide"));

        // QuitClick calls Application.Quit, which sets the quit flag that Frame turns into ended;
        // only Game.Start clears that flag.
        game.Press("QuitClick");
        Assert.Contains("quit", Record.Lines);
        Assert.NotNull(game.ended);
    }

    // J7
    [Theory]
    [InlineData("Play1")]
    [InlineData("Play3")]
    public void TopSignsInReportsTheSixBestsAndTheNextLoadReportsEachAchievementMetOnce(string scene)
    {
        Game game = Game.Start(scene, 1, true, "g");
        // Start left the player signed out and DaLogin is unset, so this load reports no
        // achievement even though the play count passes 15.
        PlayerPrefs.SetInt("SoLanPlayNew", 15);
        game.Press("RePlayClick");
        Assert.Empty(Recorded("achievement reported"));
        // A later session: signed in before, not yet in this one, and the bests still 0.
        PlayerPrefs.SetInt("DaLogin", 1);
        game.Press("RePlayClick");
        // ReportProgress hands localUser.authenticated to its callback, and that is still false
        // here.
        Assert.Equal(new[] { "1" }, Achievements());

        int[] bests = { 650, 101, 250, 400, 104, 105 };
        for (int i = 0; i < 6; i++)
        {
            PlayerPrefs.SetInt("HighScorePlay" + i, bests[i]);
        }
        Record.Lines.Clear();
        // TopClick signs in, which sets authenticated, then reports HighScorePlay0 to
        // HighScorePlay5 in that order and opens the leaderboard.
        game.Press("TopClick");
        Assert.Contains("signed in", Record.Lines);
        Assert.Equal(bests, Recorded("score reported").Select(line => int.Parse(line.Split(' ')[0])));
        Assert.Contains("leaderboard shown", Record.Lines);

        // The first report of 1 failed, so it is sent again.
        Record.Lines.Clear();
        game.Press("RePlayClick");
        // Now signed in, the load sends 1 again along with 8 to 11. At 20 plays the next load
        // brings only 2, since the achievements already reported are not sent again.
        Assert.Equal(new[] { "1", "8", "9", "10", "11" }, Achievements());
        PlayerPrefs.SetInt("SoLanPlayNew", 20);
        Record.Lines.Clear();
        game.Press("RePlayClick");
        Assert.Equal(new[] { "2" }, Achievements());
    }

    private static IEnumerable<string> Achievements()
    {
        // Takes the achievement id, the first word of each record, and keeps what follows its last
        // underscore.
        return Recorded("achievement reported").Select(line => line.Split(' ')[0].Split('_').Last());
    }

    // J8
    [Theory]
    [InlineData("Play1")]
    [InlineData("Play3")]
    public void ShareStartsAnAndroidChooserWithTheGamesSubjectAndText(string scene)
    {
        Game game = Game.Start(scene, 1, true, "g");
        game.Press("RateClick");
        // The package id is the part of the rate URL after "id=", and the share text must contain
        // it.
        string store = Recorded("url opened").Single().Split("id=")[1];
        Record.Lines.Clear();
        game.Press("ShareClick");
        string intent = Recorded("intent started").Single();
        // AndroidJavaObject.ToString prints the action, the type and the extras in braces. The
        // chooser's INTENT extra is the SEND intent, printed nested, and its TITLE is "Share Via".
        Assert.Matches("^android.intent.action.CHOOSER {android.intent.extra.INTENT=android.intent.action.SEND text/plain "
            + "{android.intent.extra.SUBJECT=[^,]+, android.intent.extra.TEXT=[^}]*details\\?id=" + store + "[^}]*}, android.intent.extra.TITLE=Share Via}$", intent);
    }

    // J9
    [Theory]
    [InlineData("Play1")]
    [InlineData("Play3")]
    public void RateAndMoreGamesOpenTheirStoreAddresses(string scene)
    {
        Game game = Game.Start(scene, 1, true, "g");
        Record.Lines.Clear();
        game.Press("RateClick");
        game.Press("MoreGameClick");
        string[] urls = Recorded("url opened");
        Assert.Equal(2, urls.Length);
        // Rate opens the market: scheme page for the app; More games opens the developer's page on
        // the web store.
        Assert.StartsWith("market://details?id=", urls[0]);
        Assert.StartsWith("https://play.google.com/store/apps/developer?id=", urls[1]);
    }

    // Play3 skips a song's empty steps, where Play1 has them tapped
    [Fact]
    public void Play3WhitensAndSkipsEmptyStepsWherePlay1HasThemTapped()
    {
        Game game = Game.Start("Play3", 2, true, "g");
        // Play3 leaves empty steps white, so song 2 opens with black tiles only in the second and
        // top rows, and tapping 20 after 6 plays a single sample.
        Assert.Equal(new[] { 6, 20 }, BlackTiles());
        game.Tap(6);
        Record.Lines.Clear();
        game.Tap(20);
        Assert.Equal(new[] { "g35.wav" }, Played());

        game = Game.Start("Play1", 2, true, "g");
        Assert.Equal(new[] { 6, 11, 14, 20 }, BlackTiles());
        game.Tap(6);
        Record.Lines.Clear();
        game.Tap(11);
        // Play1 keeps a black tile for the empty step: the tap counts and turns the tile blue, yet
        // plays nothing.
        Assert.Empty(Played());
        Assert.Equal("blue", Game.SpriteName("Button11"));
    }
}
