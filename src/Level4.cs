/// <summary>
/// Fills the inherited datas grid with 5 rows of 15 cells using codes 0, 1 and 9 alone. Outer
/// braces are rows; the start is at row 3, column 1 and the code-9 cell at row 3, column 13, with
/// code-0 cells in columns 4 to 10 between them in that row.
/// </summary>
public class Level4 : Level
{
    /// <summary>
    /// Only the null array and start_rot are placed in datas. switch_rot and fall_switch_rot are not
    /// referenced by any cell.
    /// </summary>
    public Level4()
    {
        // The null reference shared by every cell except the start, rather than an empty array.
        UnityEngine.Vector2[] zero_rot = null;
        UnityEngine.Vector2[] switch_rot = new UnityEngine.Vector2[1] { new UnityEngine.Vector2(1, 1) };
        UnityEngine.Vector2[] fall_switch_rot = new UnityEngine.Vector2[2] { new UnityEngine.Vector2(1, 1), new UnityEngine.Vector2(2, 4) };
        // Single zero vector marking the box's start at row 3, column 1.
        UnityEngine.Vector2[] start_rot = new UnityEngine.Vector2[1] { UnityEngine.Vector2.zero };

        // Each of the 5 rows must list 15 entries for the rectangular initializer to compile. In
        // columns 9 and 10, code 1 appears only in row 0; rows 1 to 4 hold code 0 there.
        this.datas = new DataType[,]
        {
            { new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot) },
            { new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot) },
            { new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot) },
            { new DataType(1, zero_rot), new DataType(1, start_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(9, zero_rot), new DataType(1, zero_rot)},
            { new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot) }
        };
    }
}
