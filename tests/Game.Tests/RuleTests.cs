/*
 * Checks the rules beneath the player-facing tests. These are how many frames of unbroken drag
 * make a swipe, that long runs of rolls keep each half on a tile centre, how a lying box tips over
 * an edge or rests on a collider that is not a Cell, that square halves trigger no tile, how
 * bridges answer switch states, and when saved progress rises. Each test starts from Game.Start
 * and drives Program and the game's components directly.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

/// <summary>
/// The rules the jobs rest on: swipes, rolls, edges, square halves, bridges and progress.
/// </summary>
public class RuleTests
{
    // A drag to the right for the given frames, then one frame with the button up.
    static void Drag(int frames)
    {
        Program.Swipe(new Vector2(1, 0), 360, frames);
        Game.Frames(1);
    }

    [Fact]
    public void SwipeFiresOnTheThirdFrameOfAnUnbrokenDragOnly()
    {
        Game.Start();
        Drag(2);
        Drag(2);
        // The frame with the button up between them breaks the drag, so two 2-frame drags make no
        // swipe, while one 3-frame drag makes one roll.
        Assert.Equal(0, Box.step);
        Drag(3);
        Assert.Equal(1, Box.step);
        Game.Run("a");
        Program.Swipe(new Vector2(1, 0), 100);
        Game.Run("menu", "d", "menu");
        // A Swipe with 100 in place of 360 rolls nothing, and "d" is ignored while the menu is
        // open. So the steps stay at 2, with the box back on (0,0) after "a".
        Assert.Equal(2, Box.step);
        Game.Standing(Game.box, 0, 0);
        Game.box.rotationPeriod = 0.2f;
        // With rotationPeriod 0.2, a 6-frame drag still makes exactly one roll, to (1,0)-(2,0).
        Drag(6);
        Game.Frames(20);
        Assert.Equal(3, Box.step);
        Game.Lying(Game.box, 1, 0, 2, 0);
    }

    [Fact]
    public void LongRunOfRollsLandsOnTileCentresAndIsClassedRight()
    {
        Game.Start(11);
        var moves = "d d d d w a s s s d d d d w w a w w a a a s d w d d s d w a a a s s a a a w w d w w a s d w d s a".Split(' ');
        foreach (var move in moves.Take(moves.Length - 1))
        {
            Game.Run(move);
            // Each roll prints Lie or Not Lie, and the last such line must agree with the box's up
            // axis being horizontal.
            var lie = Game.output.ToString().Split('\n').Select(l => l.Trim()).Last(l => l == "Lie" || l == "Not Lie") == "Lie";
            var p = Game.box.transform.position;
            var up = Game.box.transform.up;
            Assert.Equal(lie, Mathf.Abs(up.y) < 0.01f);
            foreach (var half in lie ? new[] { p + up, p - up } : new[] { p })
            {
                // Tiles lie 2 apart, so each cube centre (the box centre when upright, centre ± up
                // when lying) must be a whole number of grid steps from tile (0,0).
                var grid = (half - Game.At(0, 0)) / 2;
                Assert.True(System.Math.Abs(grid.x - System.Math.Round(grid.x)) < 0.001 && System.Math.Abs(grid.z - System.Math.Round(grid.z)) < 0.001);
            }
        }
        Game.Run(moves.Last());
        // The last move finishes saved level 11, so index 12 loads.
        Assert.Equal(12, Map.level);
    }

    [Fact]
    public void LyingBoxHalfOverAnEdgeTipsToTheOpenSideAndFalls()
    {
        Game.Start(1);
        Program.Swipe(new Vector2(0, 1));
        Game.Frames(2);
        // The box lies over (1,0) and the empty (1,-1), tips to the open side and ends upright,
        // 0.5 above that spot, which is 2 lower than standing.
        Game.Near(Game.At(1, -1) + new Vector3(0, 0.5f, 0), Game.box.transform.position);
        Assert.True(Mathf.Abs(Game.box.transform.up.y) > 0.99f);
        Assert.Equal(1, Game.Count("[sound] fall"));
        Program.Play();
        Game.Standing(Game.box, 1, 1);

        // A half over a collider that is no Cell rests on it, and the roll ends as usual.
        var ledge = new GameObject("ledge");
        ledge.transform.position = Game.At(1, -1);
        // A default size of 1 times scale 2 makes the collider one tile wide around (1,-1).
        ledge.transform.localScale = new Vector3(2, 1, 2);
        ledge.AddComponent<BoxCollider>();
        Game.output.GetStringBuilder().Clear();
        Program.Swipe(new Vector2(0, 1));
        Game.Frames(2);
        Game.Lying(Game.box, 1, -1, 1, 0);
        Assert.Equal(1, Game.Count("[sound] move"));
        Assert.Equal(0, Game.Count("[sound] fall"));
    }

    [Fact]
    public void SquareHalvesTripNoTile()
    {
        Game.Start(13);
        // The halves are placed directly on (2,4) and (11,4). A roll right leaves every glass tile
        // whole and plays no fall.
        PlayScene.map.boxs.LoadSquareBox(Game.At(2, 4), Game.At(11, 4));
        int glass = Object.FindObjectsOfType<CellGrass>().Length;
        Game.Run("d");
        Assert.Equal(glass, Object.FindObjectsOfType<CellGrass>().Length);
        Assert.Equal(0, Game.Count("[sound] fall"));

        // Start is called again mid-test, resetting all state before level 21.
        Game.Start(21);
        var boxs = PlayScene.map.boxs;
        boxs.LoadSquareBox(Game.At(12, 1), Game.At(12, 6));
        var halves = boxs.currentBox;
        Game.Run("d");
        // The same halves array means the roll neither merged nor reloaded anything.
        Assert.Same(halves, boxs.currentBox);
        Game.Run("a", "a");
        // After two rolls left, the tile at row 2, column 2 sits one unit below (1,2)'s spot.
        Game.Near(Game.At(1, 2) - Vector3.up, PlayScene.map.mapArr[2, 2].thisGameObject.transform.position);
        Game.Run("switch", "a");
        Assert.Equal(21, Map.level);
        Assert.Equal(2, halves[1].transform.localScale.y);
        Assert.Equal(0, Game.Count("[sound] fall"));
    }

    [Fact]
    public void BridgesStartByTheirListAndFollowTheSwitchStates()
    {
        Game.Start(5);
        var bridge = PlayScene.map.mapArr[1, 5].thisGameObject;
        Game.Near(Game.At(4, 8) - Vector3.up, PlayScene.map.mapArr[8, 5].thisGameObject.transform.position);
        Game.Near(Game.At(5, 1), bridge.transform.position);
        var home = Game.At(5, 1);
        var slot = Game.At(4, 1) - Vector3.up;
        // Each pair is a state for TriggerWithXCell and where the bridge must be 10 frames later.
        // Repeating 7 or 8 changes nothing. States 7 and 2 send the bridge to its slot under
        // (4,1), and 8 and 4 bring it home to (5,1).
        foreach (var (state, place) in new[] { (7, slot), (7, slot), (8, home), (8, home), (2, slot), (4, home) })
        {
            bridge.GetComponent<CellRote>().TriggerWithXCell(state);
            Game.Frames(10);
            Game.Near(place, bridge.transform.position);
        }
    }

    [Fact]
    public void ProgressRisesOnlyFromTheHighestLevel()
    {
        Game.Start(3);
        Assert.Equal(3, Map.level);
        Game.Run("menu", "level 1");
        Game.Moves("d d");
        Assert.Equal(1, Map.level);
        // Finishing menu level 1 loads index 1 but leaves CUR_LEVEL at 3.
        Assert.Equal(3, PlayerPrefs.GetInt("CUR_LEVEL"));
    }
}
