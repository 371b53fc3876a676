// The tiles scrolled by DiChuyen1Script and DiChuyen3Script, in the scenes as examples/Play runs them.
using System.Linq;
using UnityEngine;
using Xunit;
using static Seen;

public class ScrollTests
{
    /// <summary>
    /// Looks up the object named "Button" plus the number and returns its world y position, which
    /// the tests compare against rows and against Game.Height.
    /// </summary>
    private static float Y(int button)
    {
        return GameObject.Find("Button" + button).transform.position.y;
    }

    // Runs frames until the lowest row with black tiles is on the screen, and gives those tiles.
    private static int[] NextStep(Game game)
    {
        // The 1000-frame cap stops a run whose black row never comes on screen; the empty array it
        // then returns makes callers' assertions fail.
        for (int frame = 0; frame < 1000; frame++)
        {
            int[] black = BlackTiles();
            // With no black tiles, float.MaxValue keeps the row test below false for any finite
            // height, so another frame runs.
            float lowest = black.Length > 0 ? black.Min(Y) : float.MaxValue;
            if (lowest < Game.Height)
            {
                // Exact float equality keeps only the tiles sharing the lowest y, so a two-tile
                // step returns both of its buttons.
                return black.Where(button => Y(button) == lowest).ToArray();
            }
            game.Frame();
        }
        return new int[0];
    }

    // J2: song 1's steps 1 to 15 after the first tap, in hard mode; "" is an empty step.
    [Theory]
    [InlineData("Play1")]
    [InlineData("Play3")]
    public void TheTilesScrollAndComeBackAtTheTopWithTheNextStepsTiles(string scene)
    {
        string[][] steps =
        {
            new[] { "g42.wav" }, new[] { "g42.wav" }, new[] { "g42.wav" }, new[] { "g38.wav" }, new[] { "g35.wav" },
            new[] { "g4.wav" }, new string[0], new[] { "g42.wav", "g40.wav" }, new[] { "g42.wav" }, new[] { "g42.wav" },
            new[] { "g42.wav" }, new[] { "g38.wav" }, new[] { "g35.wav" }, new string[0], new[] { "g42.wav", "g40.wav", "g9.wav" },
        };
        Game game = Game.Start(scene, 1, false, "g");
        dynamic play = game.script;
        int[] columns = play.RanDArray;
        int drawn = 0;
        game.Tap(6);
        // For Play3, steps with no notes are filtered out, so only steps with samples are expected
        // to bring a row.
        foreach (string[] notes in steps.Where(notes => scene == "Play1" || notes.Length > 0))
        {
            int[] tiles = NextStep(game);
            // A step with zero or one note expects one tile, and two or three notes expect two;
            // the last step plays three samples from two tiles.
            Assert.Equal(notes.Length < 2 ? 1 : 2, tiles.Length);
            // (button - 1) % 4 + 1 turns a button into its column, so button 11 gives 3. RanDArray
            // is read from index 1, advancing by the tiles already drawn.
            Assert.Equal(columns.Skip(drawn + 1).Take(tiles.Length).OrderBy(column => column), tiles.Select(button => (button - 1) % 4 + 1));
            drawn += tiles.Length;
            // Clearing here lets Played see only the samples from this step's taps.
            Record.Lines.Clear();
            foreach (int button in tiles)
            {
                game.Tap(button);
            }
            Assert.Equal(notes, Played());
        }
        Assert.False(play.KetThuc);
        // Play1 has 15 steps, two of them with two tiles, giving 17 tiles plus the first tap, 18;
        // Play3's 13 steps give 15 + 1 = 16.
        Assert.Equal(scene == "Play1" ? 18 : 16, play.CrScore);
    }

    // J3
    [Theory]
    [InlineData("Play1")]
    [InlineData("Play3")]
    public void ABlackTileLeftToScrollOffShiftsTheScreenBackBlinksAndEndsTheRun(string scene)
    {
        Game game = Game.Start(scene, 1, true, "g");
        dynamic play = game.script;
        game.Tap(6);
        Record.Lines.Clear();
        for (int frame = 0; frame < 1000 && !play.KetThuc; frame++)
        {
            game.Frame();
        }
        Assert.Equal(0f, play.Speed);
        Assert.Equal(new[] { "g11.wav", "g21.wav", "g31.wav" }, Played());
        Assert.Equal(new[] { Game.Height / 8f }, new[] { 9, 10, 11, 12 }.Select(Y).Distinct());
        // The rows are read before blinking and compared after it, so the blink must not move
        // them.
        float[] rows = { Y(1), Y(5), Y(13), Y(17) };
        Assert.Equal(new[] { "black", "red" }, Blinks(game, "Button11"));
        Assert.Equal(new[] { "white" }, new[] { 9, 10, 12 }.Select(i => Game.SpriteName("Button" + i)).Distinct());
        Assert.Equal(rows, new[] { Y(1), Y(5), Y(13), Y(17) });
        game.Wait(1.5f);
        Assert.True(On("CanvasGO"));
        Assert.Equal("1", Text("ScoreGO"));
    }

    // J3
    [Theory]
    [InlineData("Play1")]
    [InlineData("Play3")]
    public void ATwoTileStepsSecondTapLaterThanAFifthOfASecondEndsTheRun(string scene)
    {
        Game game = Game.Start(scene, 1, false, "g");
        dynamic play = game.script;
        game.Tap(6);
        int[] tiles;
        while ((tiles = NextStep(game)).Length == 1)
        {
            game.Tap(tiles[0]);
        }
        game.Tap(tiles[0]);
        // 0.15 s is still within a fifth of a second, but a further 0.1 s brings the total to 0.25
        // s, past it.
        game.Wait(0.15f);
        Assert.False(play.KetThuc);
        Record.Lines.Clear();
        game.Wait(0.1f);
        Assert.True(play.KetThuc);
        Assert.Equal(new[] { "g11.wav", "g21.wav", "g31.wav" }, Played());
        Assert.Equal(new[] { "black", "red" }, Blinks(game, "Button" + tiles[1]));
    }
}
