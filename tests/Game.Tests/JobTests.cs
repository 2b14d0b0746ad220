using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Object = UnityEngine.Object;

/// <summary>
/// One test for each thing the game does for a player, played through the example's scene.
/// </summary>
public class JobTests
{
    [Fact]
    public void StartLevelPlacesTilesAndDropsTheSelectedBox()
    {
        Game.Start();
        var map = PlayScene.map;
        Assert.Equal(0, Map.level);
        // mapArr is indexed [row, column], so row 0 holds the tiles at columns 0 to 3 of At(x, 0).
        for (int x = 0; x < 4; x++)
            Game.Near(Game.At(x, 0), map.mapArr[0, x].thisGameObject.transform.position);
        Assert.Equal(1, Game.Count("[sound] clang"));
        Assert.Equal(1, Game.Count("[sound] fallfirst"));
        Game.Standing(Game.box, 0, 0);
        Assert.True(Game.box.isSelected);
    }

    [Fact]
    public void BoxFlashesWhenItLands()
    {
        Game.Start();
        PlayScene.buttons["reload"].Click();
        // The buffer is cleared so the loop waits for this drop's own fallfirst line, stepping at
        // most 300 frames.
        Game.output.GetStringBuilder().Clear();
        for (int i = 0; i < 300 && Game.Count("[sound] fallfirst") == 0; i++)
            Game.Frames(1);
        Assert.Equal(Color.green.g, Game.box.GetComponent<MeshRenderer>().materials[0].color.g);
        Game.Frames(20);
        // 20 frames after landing, the box's own material copy has left green, and its red channel
        // matches yellow's.
        Assert.Equal(Color.yellow.r, Game.box.GetComponent<MeshRenderer>().materials[0].color.r);
    }

    [Fact]
    public void BoxRollsEachWay()
    {
        Game.Start(1);
        // On saved level 1 the box starts upright on (1,1). Rolling right lays it over
        // (2,1)-(3,1), and left brings it back. Down lays it over (1,2)-(1,3), and up brings it
        // back, for four steps in all.
        Game.Run("d");
        Game.Lying(Game.box, 2, 1, 3, 1);
        Game.Run("a");
        Game.Standing(Game.box, 1, 1);
        Game.Run("s");
        Game.Lying(Game.box, 1, 2, 1, 3);
        Game.Run("w");
        Game.Standing(Game.box, 1, 1);
        Assert.Equal(4, Box.step);

        // Float drift in the pose still ends a roll standing, not fallen.
        Game.box.transform.Rotate(0.1f, 0, 0, Space.World);
        Game.Run("s", "w");
        Game.Standing(Game.box, 1, 1);
        Assert.Equal(6, Box.step);
    }

    [Fact]
    public void BoxOffTheTilesFallsAndTheLevelLoadsAgain()
    {
        Game.Start();
        var map = PlayScene.map;
        var tile = map.mapArr[0, 1].thisGameObject.transform;
        // Swiping left from the start tile (0,0) rolls the box off the map.
        Program.Swipe(new Vector2(-1, 0));
        Game.Frames(30);
        Assert.Equal(1, Game.Count("[sound] fall"));
        Assert.True(tile.localScale.x < 1.5f);
        // 30 frames in, the tile at row 0, column 1 is scaled under 1.5 and the top menu has moved
        // above its in position. The bottom menu's y lies between 1.5 × botIn.y + 1 and botIn.y −
        // 1, so it is partway out.
        Assert.True(PlayScene.menu.topMenu.transform.localPosition.y > PlayScene.topIn.y);
        Assert.InRange(PlayScene.menu.botMenu.transform.localPosition.y, PlayScene.botIn.y * 1.5f + 1, PlayScene.botIn.y - 1);
        Game.Frames(25);
        // 25 more frames end the fall. The old map has been destroyed, so it compares equal to
        // null. Play then starts level 0 again with the box on (0,0).
        Assert.True(map == null);
        Program.Play();
        Assert.Equal(0, Map.level);
        Game.Standing(Game.box, 0, 0);
    }

    [Fact]
    public void FinishingTheLevelLoadsTheNextAndKeepsProgress()
    {
        Game.Start();
        // Two rolls right finish level 0. Index 1 loads, CUR_LEVEL is saved as 1, the step count
        // goes back to 0 and the box stands on (1,1).
        Game.Moves("d d");
        Assert.Equal(1, Map.level);
        Assert.Equal(1, PlayerPrefs.GetInt("CUR_LEVEL"));
        Game.Standing(Game.box, 1, 1);
        Assert.Equal(0, Box.step);
    }

    [Fact]
    public void SwitchBringsItsBridgesHome()
    {
        Game.Start(2);
        // The bridge tiles at row 3, columns 4 and 5 start hidden, the first one unit below tile
        // (3,3)'s spot. Rolling up then right brings both to their own places.
        var bridges = new[] { PlayScene.map.mapArr[3, 4], PlayScene.map.mapArr[3, 5] }.Select(d => d.thisGameObject.transform).ToArray();
        Game.Near(Game.At(3, 3) - Vector3.up, bridges[0].position);
        Game.Moves("w d");
        Game.Near(Game.At(4, 3), bridges[0].position);
        Game.Near(Game.At(5, 3), bridges[1].position);
    }

    [Fact]
    public void GlassBreaksUnderAnUprightBox()
    {
        Game.Start(13);
        // These six moves set up a roll left that leaves the box upright on glass. Within two
        // frames, one glass tile is destroyed and the box falls.
        Game.Moves("d w a s s a");
        int glass = Object.FindObjectsOfType<CellGrass>().Length;
        Program.Swipe(new Vector2(-1, 0));
        Game.Frames(2);
        Assert.Equal(glass - 1, Object.FindObjectsOfType<CellGrass>().Length);
        Assert.Equal(1, Game.Count("[sound] fall"));
        // Play restarts level 13 with every glass tile back and the box standing on (11,4).
        Program.Play();
        Assert.Equal(13, Map.level);
        Assert.Equal(glass, Object.FindObjectsOfType<CellGrass>().Length);
        Game.Standing(Game.box, 11, 4);
    }

    [Fact]
    public void BoxSplitsSwitchesAndMerges()
    {
        Game.Start(8);
        Game.Moves("d d");
        // Each half carries a BoxSquare and is also a Box, so two Box components are found.
        var halves = PlayScene.map.boxs.currentBox.Select(g => g.GetComponent<BoxSquare>()).ToArray();
        Assert.Equal(2, Object.FindObjectsOfType<Box>().Length);
        Game.Near(Game.At(10, 1) + new Vector3(0, 1.5f, 0), halves[0].transform.position);
        Game.Near(Game.At(10, 7) + new Vector3(0, 1.5f, 0), halves[1].transform.position);
        Assert.True(halves[0].isSelected && !halves[1].isSelected);
        Assert.True(PlayScene.map.boxs.buttonSwitch.activeSelf);
        Game.Run("switch");
        Assert.True(!halves[0].isSelected && halves[1].isSelected);
        Game.Run("switch");
        // Five rolls down bring the first half from (10,1) to (10,6), next to the second half at
        // (10,7). They merge into one lying box, the switch button hides, and four more moves
        // finish level 8.
        Game.Moves("s s s s s");
        Assert.False(Game.box.bSquare);
        Assert.Single(Object.FindObjectsOfType<Box>());
        Game.Lying(Game.box, 10, 6, 10, 7);
        Assert.False(PlayScene.map.boxs.buttonSwitch.activeSelf);
        Game.Moves("w d w d");
        Assert.Equal(9, Map.level);
    }

    [Fact]
    public void LabelsShowLevelAndSteps()
    {
        Game.Start();
        var labels = Object.FindObjectOfType<LabelTop>();
        // The level label shows Map.level plus one, and the step label counts rolls.
        Assert.Equal("Level - 1", labels.tLevel.text);
        Assert.Equal("0", labels.tStep.text);
        Game.Run("d");
        Assert.Equal("1", labels.tStep.text);
    }

    [Fact]
    public void LevelMenuListsLevelsAndPlaysAnOpenOne()
    {
        Game.Start(3);
        Game.Run("menu");
        Assert.True(PlayScene.levelMenu.activeSelf);
        Assert.False(Game.box.isSelected);
        var items = Object.FindObjectsOfType<Item>();
        Assert.Equal(Enumerable.Range(1, 23).Select(n => "Level " + n), items.Select(i => i.GetComponentInChildren<Text>().text));
        // Saved progress 3 opens menu levels 1 to 4. So "level 5" is ignored and Map.level stays
        // 3, while "level 2" loads index 1 and closes the menu.
        Assert.Equal(Enumerable.Range(1, 23).Select(n => n <= 4), items.Select(i => i.GetComponent<Button>().interactable));
        Game.Run("level 5");
        Assert.Equal(3, Map.level);
        Game.Run("menu");
        Assert.False(PlayScene.levelMenu.activeSelf);
        // Closing the menu selects the box again, after opening it deselected the box.
        Assert.True(Game.box.isSelected);
        Game.Run("menu", "level 2");
        Assert.Equal(1, Map.level);
        Assert.False(PlayScene.levelMenu.activeSelf);
        Game.Standing(Game.box, 1, 1);
    }

    [Fact]
    public void ReloadStartsTheLevelAgain()
    {
        Game.Start();
        Game.Run("d", "reload");
        Game.Standing(Game.box, 0, 0);
        Assert.Equal(0, Box.step);
        // Reload after a roll puts the box back on (0,0), zeroes the steps and plays clang a
        // second time.
        Assert.Equal(2, Game.Count("[sound] clang"));
    }

    [Fact]
    public void SoundMutesAndTheChoiceIsKept()
    {
        Game.Start();
        Game.Run("sound");
        Assert.True(PlayScene.soundDisabled.activeSelf);
        Assert.True(SoundManager.Instance.music.mute);
        Game.output.GetStringBuilder().Clear();
        Game.Run("d", "reload");
        // No sound line appears through a roll and a reload, so the mute survives the reload.
        Assert.DoesNotContain("[sound]", Game.output.ToString());
        Assert.True(PlayScene.soundDisabled.activeSelf);
        Object.FindObjectOfType<MenuButton>().OnSound();
        Game.Run("d");
        Assert.Equal(1, Game.Count("[sound] move"));
        Assert.False(SoundManager.Instance.music.mute);
        // After OnSound unmutes, the move sound plays again and the saved SOUND value reads 0.
        Assert.Equal(0, PlayerPrefs.GetInt("SOUND"));
    }

    [Fact]
    public void BackButtonAndEscapeQuit()
    {
        Game.Start();
        Game.Run("back");
        Assert.True(Application.hasQuit);
        // The flag is cleared so the next check sees only what escape does.
        Application.hasQuit = false;
        Game.Run("escape");
        Assert.True(Application.hasQuit);
    }

    [Fact]
    public void RateShowsThePrompt()
    {
        Game.Start();
        Game.Run("rate");
        Assert.Equal(1, Game.Count("[UniRate] rating prompt shown"));
    }

    [Fact]
    public void AdsAskForABannerThenLoadAndShowAnInterstitial()
    {
        Game.Start();
        Assert.Equal(1, Game.Count("[admob] banner Banner at position 1"));
        Game.Run("ad");
        Assert.Equal(1, Game.Count("[admob] interstitial loaded"));
        Assert.Equal(0, Game.Count("[admob] interstitial shown"));
        // The first ad command only loads an interstitial, and the second shows the loaded one.
        Game.Run("ad");
        Assert.Equal(1, Game.Count("[admob] interstitial shown"));
    }

    [Fact]
    public void LastLevelShowsTheInfoPanel()
    {
        // Saved index 22, menu level 23, shows the info panel and builds no Cell.
        Game.Start(22);
        Assert.True(PlayScene.info.activeSelf);
        Assert.Empty(Object.FindObjectsOfType<Cell>());
    }
}
