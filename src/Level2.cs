/// <summary>
/// Fills the inherited datas grid with 6 rows of 10 DataType cells using codes 0, 1 and 9 alone.
/// Outer braces are rows; the start is at row 1, column 1 and the one code-9 cell at row 4, column
/// 7.
/// </summary>
public class Level2 : Level
{
    /// <summary>
    /// None of the cells here use switch_rot or fall_switch_rot. Only the null array and start_rot
    /// reach datas.
    /// </summary>
    public Level2()
    {
        // Every cell apart from the start gets this same null reference, so reading a vector array
        // from one of them yields null, not an empty array.
        UnityEngine.Vector2[] zero_rot = null;
        UnityEngine.Vector2[] switch_rot = new UnityEngine.Vector2[1] { new UnityEngine.Vector2(1, 1) };
        UnityEngine.Vector2[] fall_switch_rot = new UnityEngine.Vector2[2] { new UnityEngine.Vector2(1, 1), new UnityEngine.Vector2(2, 4) };
        // Single zero vector marking the box's start at row 1, column 1.
        UnityEngine.Vector2[] start_rot = new UnityEngine.Vector2[1] { UnityEngine.Vector2.zero };

        // Outer braces are rows, so datas[0, *] is the first brace row, and each of the 6 rows
        // must list 10 entries or the rectangular initializer does not compile. Code-1 cells fill
        // most of rows 2 and 3, between the start in row 1 and the code-9 cell in row 4.
        this.datas = new DataType[,]
        {
            { new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot) },
            { new DataType(1, zero_rot), new DataType(1, start_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot) },
            { new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(0, zero_rot) },
            { new DataType(0, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot) },
            { new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(9, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot) },
            { new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(0, zero_rot) }
        };
    }
}
