using Xunit;

public class DataTests
{
    // Each level comes from Data, levels 2 to 9 from their own files.
    [Fact]
    public void GetLevelGivesEachLevel()
    {
        var data = new Data();
        for (int level = 1; level <= 23; level++)
            Assert.NotNull(data.GetLevel(level));
        var level2 = data.GetLevel(2);
        Assert.Equal(6, level2.GetLength(0));
        Assert.Equal(10, level2.GetLength(1));
        Assert.Equal(9, level2[4, 7].type);
        Assert.Equal(9, data.GetLevel(9).GetLength(0));
        Assert.Equal(15, data.GetLevel(9).GetLength(1));
        // Each bridge of level 19's grey pair hides on its own side, as the green pair does.
        Assert.Equal(new UnityEngine.Vector2(9, 6), data.GetLevel(19)[6, 10].listRelated[0]);
        Assert.Equal(new UnityEngine.Vector2(12, 6), data.GetLevel(19)[6, 11].listRelated[0]);
    }
}
