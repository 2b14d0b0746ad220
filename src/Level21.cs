/// <summary>
/// Fills the inherited datas grid with 10 rows of 15 DataType cells, building four single-vector
/// arrays first and placing them with codes 4 and 5. Read as (column, row) into this grid, each
/// code-5 cell names the code-1 cell next to it in its row, and each code-4 cell, both of them in
/// column 8, names one of those code-5 cells. The start is at row 3, column 1 and the code-9 cell
/// at row 5, column 13.
/// </summary>
public class Level21 : Level
{
    public Level21()
    {
        // The null reference shared by every cell that has no vectors, rather than an empty array.
        UnityEngine.Vector2[] zero_rot = null;
        // Held by the code-5 cell at row 9, column 3; (4, 9) is the code-1 cell to its right.
        UnityEngine.Vector2[] onoff_switch_rot1 = new UnityEngine.Vector2[1] { new UnityEngine.Vector2(4, 9) };
        // Held by the code-5 cell at row 7, column 5; (4, 7) is the code-1 cell to its left.
        UnityEngine.Vector2[] lightbridge1_rot = new UnityEngine.Vector2[1] { new UnityEngine.Vector2(4, 7) };
        // Held by the code-4 cell at row 5, column 8; (3, 9) is the code-5 cell that holds
        // onoff_switch_rot1.
        UnityEngine.Vector2[] onoff_switch_rot2 = new UnityEngine.Vector2[1] { new UnityEngine.Vector2(3, 9) };
        // Held by the code-4 cell at row 6, column 8, directly below the other code-4 cell; (5, 7)
        // is the code-5 cell that holds lightbridge1_rot.
        UnityEngine.Vector2[] lightbridge2_rot = new UnityEngine.Vector2[1] { new UnityEngine.Vector2(5, 7) };
        // Single zero vector marking the box's start at row 3, column 1.
        UnityEngine.Vector2[] start_rot = new UnityEngine.Vector2[1] { UnityEngine.Vector2.zero };

        // Outer braces are rows and every inner list holds 15 columns, as the rectangular
        // initializer requires. Column 8 is code 1 from row 0 to row 9 except for the two code-4
        // cells at rows 5 and 6. Moving a code-5 cell leaves the code-4 vector that names it
        // pointing at the old spot.
        this.datas = new DataType[,]
        {
            { new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot) },
            { new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot) },
            { new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot) },
            { new DataType(1, zero_rot), new DataType(1, start_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(1, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot) },
            { new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(1, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot) },
            { new DataType(0, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(4, onoff_switch_rot2), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(9, zero_rot), new DataType(1, zero_rot) },
            { new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(1, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(4, lightbridge2_rot), new DataType(1, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot) },
            { new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(5, lightbridge1_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot) },
            { new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot) },
            { new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(5, onoff_switch_rot1), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot) }
        };
    }
}
