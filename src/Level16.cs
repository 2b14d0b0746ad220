/// <summary>
/// Fills the inherited datas member with one fixed grid of DataType cells, 10 rows by 15 columns,
/// indexed datas[row, column]. Four code-5 cells each carry one Vector2 naming an adjacent code-1
/// cell, read as (column, row). Each of those code-5 cells is in turn named by exactly one other
/// cell: three code-4 cells and one code-2 cell, each holding a single-entry array. No cell in the
/// grid receives an array with more than one entry.
/// </summary>
public class Level16 : Level
{
    /// <summary>
    /// The grid is the same for every instance, since nothing is passed in.
    /// </summary>
    public Level16()
    {
        // Typed null so var compiles. Cells without extra data get it.
        var Default = null as UnityEngine.Vector2 [];
        // E1 sits on the code-5 cell at (7, 7) and names (6, 7), its left neighbor.
        var E1 = new[] { new UnityEngine.Vector2(6, 7) };
        // A1 sits on the code-5 cell at (6, 2) and names (6, 1) directly above it.
        var A1 = new[] { new UnityEngine.Vector2(6, 1) };
        // A2 sits on the code-5 cell at (8, 7) and names (8, 6) above it. S1, on the code-4 cell
        // at row 3, column 11, points back at (8, 7).
        var A2 = new[] { new UnityEngine.Vector2(8, 6) };
        // H1 sits on the code-5 cell at (8, 1) and names (7, 1) to its left.
        var H1 = new[] { new UnityEngine.Vector2(7, 1) };
        // E2 goes to the code-2 cell at row 8, column 1 and points at the code-5 cell (7, 7).
        var E2 = new[] { new UnityEngine.Vector2(7, 7) };
        // H2 goes to the code-4 cell at row 6, column 11 and points at the code-5 cell (6, 2).
        var H2 = new[] { new UnityEngine.Vector2(6, 2) };
        var S1 = new[] { new UnityEngine.Vector2(8, 7) };
        // S2 goes to the code-4 cell at row 9, column 12 and points at the code-5 cell (8, 1).
        var S2 = new[] { new UnityEngine.Vector2(8, 1) };
        var P1 = new[] { new UnityEngine.Vector2(1, 1) };
        var P2 = new[] { new UnityEngine.Vector2(1, 1),
            new UnityEngine.Vector2(2, 4) };
        // P5 holds only Vector2.zero and goes to the code-1 cell at row 5, column 1.
        var P5 = new[] { UnityEngine.Vector2.zero };

        // Each row needs 15 entries for the rectangular array to compile. The only code-9 cell is
        // at row 2, column 12. The two code-5 cells of row 7 sit side by side at columns 7 and 8.
        datas = new DataType[,] {
            { new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) },
            { new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(5  ,H1) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(0  ,Default) },
            { new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(5  ,A1) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(9  ,Default) , new DataType(1  ,Default) , new DataType(0  ,Default) },
            { new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(4  ,S1), new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(0  ,Default) },
            { new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) },
            { new DataType(1  ,Default) , new DataType(1, P5), new DataType(1  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) },
            { new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(4  ,H2) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) },
            { new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(5  , E1) , new DataType(5  , A2) , new DataType(0  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) },
            { new DataType(1  ,Default) , new DataType(2 ,E2) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) },
            { new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(4  ,S2) , new DataType(0  ,Default) , new DataType(0  ,Default) }
        };
    }
}
