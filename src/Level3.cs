/// <summary>
/// Fills the inherited datas grid with 5 rows of 15 DataType cells. Columns 4, 5, 10 and 11 hold
/// code 0 in every row but row 3, where four code-5 cells sit; read as (column, row), each names
/// the code-1 cell beside it on its outer side. Two switch cells, code 2 at row 1, column 2 and
/// code 4 at row 0, column 8, each name one pair of those code-5 cells. The start is at row 3,
/// column 1 and the code-9 cell at row 1, column 13.
/// </summary>
public class Level3 : Level
{
    public Level3()
    {
        // The null reference shared by every cell that has no vectors.
        UnityEngine.Vector2[] zero_rot = null;
        // Held by the code-2 cell at row 1, column 2; (4, 3) and (5, 3) are the first pair of
        // code-5 cells in row 3.
        UnityEngine.Vector2[] fall_switch_rot = new UnityEngine.Vector2[2] { new UnityEngine.Vector2(4, 3), new UnityEngine.Vector2(5, 3) };
        // Held by the code-5 cell at row 3, column 4; (3, 3) is one step left.
        UnityEngine.Vector2[] platform_rot1 = new UnityEngine.Vector2[1] { new UnityEngine.Vector2(3, 3) };
        // Held by the code-5 cell at row 3, column 5; (6, 3) is one step right.
        UnityEngine.Vector2[] platform_rot2 = new UnityEngine.Vector2[1] { new UnityEngine.Vector2(6, 3) };
        // Held by the code-5 cell at row 3, column 10; (9, 3) is one step left.
        UnityEngine.Vector2[] platform_rot3 = new UnityEngine.Vector2[1] { new UnityEngine.Vector2(9, 3) };
        // Held by the code-5 cell at row 3, column 11; (12, 3) is one step right.
        UnityEngine.Vector2[] platform_rot4 = new UnityEngine.Vector2[1] { new UnityEngine.Vector2(12, 3) };
        // Held by the code-4 cell at row 0, column 8; it names the second pair, columns 10 and 11
        // of row 3.
        UnityEngine.Vector2[] fall_switch_rot2 = new UnityEngine.Vector2[2] { new UnityEngine.Vector2(10, 3), new UnityEngine.Vector2(11, 3) };
        // Single zero vector marking the box's start at row 3, column 1.
        UnityEngine.Vector2[] start_rot = new UnityEngine.Vector2[1] { UnityEngine.Vector2.zero };

        // Outer braces are rows; each of the 5 rows must hold 15 entries for the rectangular
        // initializer to compile.
        this.datas = new DataType[,]
        {
            { new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(4, fall_switch_rot2), new DataType(1, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot) },
            { new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(2, fall_switch_rot), new DataType(1, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(1, zero_rot), new DataType(9, zero_rot), new DataType(1, zero_rot) },
            { new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot) },
            { new DataType(1, zero_rot), new DataType(1, start_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(5, platform_rot1), new DataType(5, platform_rot2), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(5, platform_rot3), new DataType(5, platform_rot4), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot) },
            { new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot) }
        };
    }
}
