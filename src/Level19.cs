/// <summary>
/// Fills the inherited datas grid with 10 rows of 15 DataType cells, each an integer code plus a
/// Vector2 array or null, building the local arrays first and then placing them with outer braces
/// as rows. Read as (column, row) into the same grid, the code-2 and code-7 cells name pairs of
/// code-5 cells, and each code-5 cell names a cell one column outward, sometimes one row lower. The
/// one code-3 cell names two code-1 cells in column 13. The start sits at row 2, column 8 and the
/// one code-9 cell at row 8, column 13.
/// </summary>
public class Level19 : Level
{
    public Level19()
    {
        // Every cell without vectors receives this same null reference rather than an empty array.
        UnityEngine.Vector2[] zero_rot = null;
        // A zero vector is the second entry here, as in the start marker. The cell holding this
        // array therefore names (4, 1) plus that extra zero entry.
        UnityEngine.Vector2[] fall_up_switch_rot = new UnityEngine.Vector2[2] { new UnityEngine.Vector2(4, 1), UnityEngine.Vector2.zero };
        // Held by the code-5 cell at row 1, column 6; (7, 1) is the cell to its right, which
        // itself holds game_map_onoff_rot. The trailing zero gives it the same two-entry layout as
        // the up switch.
        UnityEngine.Vector2[] fall_down_switch_rot = new UnityEngine.Vector2[2] { new UnityEngine.Vector2(7, 1), UnityEngine.Vector2.zero };
        // Shared as one object by four cells: the code-7 cells at row 2 column 7 and row 4 columns
        // 3 and 9, plus the code-1 cell at row 1, column 7. (5, 1) and (6, 1) are the two code-5
        // fall switch cells of row 1.
        UnityEngine.Vector2[] game_map_onoff_rot = new UnityEngine.Vector2[2] { new UnityEngine.Vector2(5, 1), new UnityEngine.Vector2(6, 1) };
        // Held only by the code-3 cell at row 4, column 7. Both vectors stay in column 13: (13, 7)
        // and (13, 1) are code-1 cells six rows apart.
        UnityEngine.Vector2[] up_platform_switch_rot = new UnityEngine.Vector2[2] { new UnityEngine.Vector2(13, 7), new UnityEngine.Vector2(13, 1) };
        // Held by the code-5 cell at row 6, column 10; (9, 6) is the code-1 cell to its left.
        UnityEngine.Vector2[] grey_platform_right = new UnityEngine.Vector2[1] { new UnityEngine.Vector2(9, 6) };
        // Held by the code-5 cell at row 6, column 11; (12, 6) is the next cell right, which is
        // the code-2 cell holding grey_platform_middle rather than plain code 1.
        UnityEngine.Vector2[] grey_platform_left = new UnityEngine.Vector2[1] { new UnityEngine.Vector2(12, 6) };
        // Held by that code-2 cell at row 6, column 12; it names the two grey code-5 cells at
        // columns 10 and 11 of the same row.
        UnityEngine.Vector2[] grey_platform_middle = new UnityEngine.Vector2[2] { new UnityEngine.Vector2(10, 6), new UnityEngine.Vector2(11, 6) };
        // Held by the code-5 cell at row 1, column 10; unlike the grey pair, (9, 2) lies one row
        // lower, at the code-1 cell of row 2, column 9.
        UnityEngine.Vector2[] green_platform_right = new UnityEngine.Vector2[1] { new UnityEngine.Vector2(9, 2) };
        // Held by the code-5 cell at row 1, column 11; (12, 2) is row 2, column 12, again one row
        // lower and one column outward.
        UnityEngine.Vector2[] green_platform_left = new UnityEngine.Vector2[1] { new UnityEngine.Vector2(12, 2) };
        // Placed far from the cells it names, at row 7, column 1 with code 2; (10, 1) and (11, 1)
        // are the two green code-5 cells of row 1.
        UnityEngine.Vector2[] green_platform_middle = new UnityEngine.Vector2[2] { new UnityEngine.Vector2(10, 1), new UnityEngine.Vector2(11, 1)};
        // Single zero vector that tags the box's start cell at row 2, column 8.
        UnityEngine.Vector2[] start_rot = new UnityEngine.Vector2[1] { UnityEngine.Vector2.zero };

        // Outer braces index rows, and each inner list must hold 15 entries for the rectangular
        // initializer to compile. Every vector above names a cell in this layout, so moving a cell
        // leaves the vectors that name its old spot pointing elsewhere.
        this.datas = new DataType[,]
        {
            { new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot) },
            { new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(5, fall_up_switch_rot), new DataType(5, fall_down_switch_rot), new DataType(1, game_map_onoff_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(5, green_platform_right), new DataType(5, green_platform_left), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot) },
            { new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(7, game_map_onoff_rot), new DataType(1, start_rot), new DataType(1, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot) },
            { new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot) },
            { new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(1, zero_rot), new DataType(7, game_map_onoff_rot), new DataType(1, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(3, up_platform_switch_rot), new DataType(1, zero_rot), new DataType(7, game_map_onoff_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot) },
            { new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot) },
            { new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(5, grey_platform_right), new DataType(5, grey_platform_left), new DataType(2, grey_platform_middle), new DataType(1, zero_rot), new DataType(1, zero_rot) },
            { new DataType(1, zero_rot), new DataType(2, green_platform_middle), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot) },
            { new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(1, zero_rot), new DataType(9, zero_rot), new DataType(1, zero_rot) },
            { new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(0, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot), new DataType(1, zero_rot) }
        };
    }
}
