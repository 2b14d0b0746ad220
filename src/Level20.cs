/// <summary>
/// Fills the inherited datas grid with 10 rows of 14 DataType cells, each a code plus a Vector2
/// array or null, from local arrays declared first. Read as (column, row) into this grid, each
/// code-5 cell names the code-1 cell beside it, the two code-7 cells share one array naming both
/// code-5 switch cells, and each code-4 cell names a single code-5 cell. The start is at row 3,
/// column 1 and the code-9 cell at row 1, column 12.
/// </summary>
public class Level20 : Level
{
    public Level20()
    {
        // The null reference shared by every cell that has no vectors.
        UnityEngine.Vector2[] zerorot = null;
        // Held by the code-5 cell at row 7, column 2; (1, 7) is column 1 of that row, one step
        // left.
        UnityEngine.Vector2[] onoff_switch1_rot = new UnityEngine.Vector2[1] { new UnityEngine.Vector2(1, 7) };
        // Held by the code-5 cell at row 3, column 12; (11, 3) is one step left in row 3.
        UnityEngine.Vector2[] onoff_switch2_rot = new UnityEngine.Vector2[1] { new UnityEngine.Vector2(11, 3) };
        // Like the start marker, this array carries a trailing zero vector after (10, 7).
        UnityEngine.Vector2[] yellowplatform1_rot = new UnityEngine.Vector2[2] { new UnityEngine.Vector2(10, 7), UnityEngine.Vector2.zero };
        // Held by the code-4 cell at row 9, column 9; (2, 7) is the code-5 cell that holds
        // onoff_switch1_rot.
        UnityEngine.Vector2[] yellowplatform2_rot = new UnityEngine.Vector2[1] { new UnityEngine.Vector2(2, 7) };
        // Two cells in row 9 receive this array: the code-4 cell at column 2 and the code-0 cell
        // at column 1. (12, 3) is the code-5 cell that holds onoff_switch2_rot.
        UnityEngine.Vector2[] yellowplatform3_rot = new UnityEngine.Vector2[1] { new UnityEngine.Vector2(12, 3) };
        // One object for both code-7 cells, at row 2, column 6 and row 3, column 4. Its vectors
        // are the positions of both code-5 switch cells, the same values that yellowplatform2_rot
        // and yellowplatform3_rot hold one each.
        UnityEngine.Vector2[] switch_rot = new UnityEngine.Vector2[2] { new UnityEngine.Vector2(2, 7), new UnityEngine.Vector2(12, 3) }; //동시에 onoff
        // Single zero vector marking the box's start at row 3, column 1.
        UnityEngine.Vector2[] start_rot = new UnityEngine.Vector2[1] { UnityEngine.Vector2.zero };

        // Outer braces are rows and each must hold 14 entries for the rectangular initializer to
        // compile. Moving any cell named above leaves the vectors that name it pointing at its old
        // (column, row).
        this.datas = new DataType[,]
        {
            { new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot) },
            { new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(1, zerorot), new DataType(9, zerorot), new DataType(1, zerorot) },
            { new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(7, switch_rot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot) },
            { new DataType(1, zerorot), new DataType(1, start_rot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(7, switch_rot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(5, onoff_switch2_rot), new DataType(0, zerorot) },
            { new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(0, zerorot), new DataType(0, zerorot) },
            { new DataType(0, zerorot), new DataType(1, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(1, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot) },
            { new DataType(0, zerorot), new DataType(1, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(1, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot) },
            { new DataType(0, zerorot), new DataType(1, zerorot), new DataType(5, onoff_switch1_rot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(5, yellowplatform1_rot), new DataType(1, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot) },
            { new DataType(0, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(1, zerorot), new DataType(1, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot) },
            { new DataType(0, zerorot), new DataType(0, yellowplatform3_rot), new DataType(4, yellowplatform3_rot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(4, yellowplatform2_rot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot), new DataType(0, zerorot) }
        };
    }
}
