/// <summary>
/// Fills the inherited datas grid with 8 rows of 14 DataType cells from eleven vector arrays plus
/// the start marker, all built before the grid. Read as (column, row) into this grid, each code-5
/// cell names a code-1 neighbour in its row, each code-4 cell names one or two code-5 cells, and
/// the one code-3 cell names two code-1 cells in row 6. The start is at row 2, column 1 and the
/// code-9 cell at row 6, column 11.
/// </summary>
public class Level22 : Level
{
    public Level22()
    {
        // The null reference shared by every cell that has no vectors.
        UnityEngine.Vector2[] zerorot = null;
        // Held by the code-5 cell at row 1, column 3; (4, 1) is the code-1 cell to its right.
        UnityEngine.Vector2[] onoff_switch_rot1 = new UnityEngine.Vector2[1] { new UnityEngine.Vector2(4, 1) };
        // Held by the code-5 cell at row 2, column 3; (4, 2) is one step right.
        UnityEngine.Vector2[] hole11_onoff_rot = new UnityEngine.Vector2[1] { new UnityEngine.Vector2(4, 2) };
        // Held by the code-5 cell at row 2, column 2; (1, 2) is one step left, which is the start
        // cell itself.
        UnityEngine.Vector2[] hole12_onoff_rot = new UnityEngine.Vector2[1] { new UnityEngine.Vector2(1, 2) };
        // Held by the code-5 cell at row 7, column 7; (6, 7) is one step left.
        UnityEngine.Vector2[] fall_switch_rot1 = new UnityEngine.Vector2[1] { new UnityEngine.Vector2(6, 7) };
        // Held by the code-5 cell at row 6, column 8; (7, 6) is one step left, the same cell that
        // hole2_sw34_rot names second.
        UnityEngine.Vector2[] fall_switch_rot2 = new UnityEngine.Vector2[1] { new UnityEngine.Vector2(7, 6) };
        // Held by the code-5 cell at row 6, column 9; (10, 6) is one step right.
        UnityEngine.Vector2[] fall_switch_rot3 = new UnityEngine.Vector2[1] { new UnityEngine.Vector2(10, 6) };
        // Held by the code-4 cell at row 3, column 0; (3, 1) is the code-5 cell holding
        // onoff_switch_rot1.
        UnityEngine.Vector2[] onoff_switch_rot2 = new UnityEngine.Vector2[1] { new UnityEngine.Vector2(3, 1) };
        // Held by the code-4 cell at row 1, column 11; it names both code-5 cells of row 2,
        // columns 2 and 3.
        UnityEngine.Vector2[] hole2_onoff_rot = new UnityEngine.Vector2[2] { new UnityEngine.Vector2(2, 2), new UnityEngine.Vector2(3, 2) };
        // Held by the code-4 cell at row 2, column 5; (7, 7) is the code-5 cell holding
        // fall_switch_rot1.
        UnityEngine.Vector2[] blue_sw_rot= new UnityEngine.Vector2[1] { new UnityEngine.Vector2(7, 7) };
        // Held by the code-4 cell at row 7, column 5; it names the two code-5 cells of row 6,
        // columns 8 and 9.
        UnityEngine.Vector2[] hole2_sw12_rot = new UnityEngine.Vector2[2] { new UnityEngine.Vector2(8, 6), new UnityEngine.Vector2(9, 6) };
        // Held by the code-3 cell at row 1, column 13. Its vectors skip column 6: (5, 6) and (7,
        // 6) are the code-1 cells on either side of it.
        UnityEngine.Vector2[] hole2_sw34_rot = new UnityEngine.Vector2[2] { new UnityEngine.Vector2(5, 6), new UnityEngine.Vector2(7, 6) };
        // Single zero vector marking the box's start at row 2, column 1.
        UnityEngine.Vector2[] start_rot = new UnityEngine.Vector2[1] { UnityEngine.Vector2.zero };

        // Outer braces are rows; each must list 14 entries for the rectangular initializer to
        // compile. The vectors above depend on this exact layout, so shifting a row or column
        // moves the cells they name.
        this.datas = new DataType[,]
        {
            { new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot) },
            { new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(5, onoff_switch_rot1), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(4, hole2_onoff_rot), new DataType(1, zerorot), new DataType(3, hole2_sw34_rot) },
            { new DataType(0, zerorot), new DataType(1, start_rot), new DataType(5, hole12_onoff_rot), new DataType(5, hole11_onoff_rot), new DataType(1, zerorot), new DataType(4, blue_sw_rot), new DataType(1, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot) },
            { new DataType(4, onoff_switch_rot2), new DataType(1, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(1, zerorot), new DataType(0, zerorot) },
            { new DataType(1, zerorot), new DataType(1, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(1, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(1, zerorot), new DataType(0, zerorot) },
            { new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(0, zerorot) },
            { new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(5, fall_switch_rot2), new DataType(5, fall_switch_rot3), new DataType(1, zerorot), new DataType(9, zerorot), new DataType(1, zerorot), new DataType(0, zerorot) },
            { new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(4, hole2_sw12_rot), new DataType(1, zerorot), new DataType(5, fall_switch_rot1), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(0, zerorot) }
        };
    }
}
