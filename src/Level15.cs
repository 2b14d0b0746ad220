/// <summary>
/// Assigns the inherited datas member one fixed grid of DataType cells, 10 rows by 15 columns,
/// indexed datas[row, column]. A 2-by-2 block of code-5 cells fills rows 2 and 3, columns 1 and 2.
/// Read as (column, row), each block cell's Vector2 array names its horizontal neighbor outside the
/// block: the left column points left, the right column points right. Two code-4 cells elsewhere
/// each list one row of the block, so every code-5 cell is named by exactly one code-4 cell.
/// </summary>
public class Level15 : Level
{
    /// <summary>
    /// The constructor takes nothing, so each instance gets the same layout.
    /// </summary>
    public Level15()
    {
        // Typed null lets var compile. Cells with no extra data receive it instead of an empty
        // array.
        var Default = null as UnityEngine.Vector2 [];
        // E1, on the code-5 cell at (1, 2), names (0, 2) to its left. A1 does the same one row
        // down, pointing (1, 3) at (0, 3). Both targets are code-1 cells.
        var E1 = new[] { new UnityEngine.Vector2(0, 2) };
        var A1 = new[] { new UnityEngine.Vector2(0, 3) };
        // H1 and H2 serve the right column of the block: (2, 3) names (3, 3) and (2, 2) names (3,
        // 2), both code-1 cells. H2 is on the upper row and H1 on the lower, against their
        // numbering.
        var H1 = new[] { new UnityEngine.Vector2(3, 3) };
        var H2 = new[] { new UnityEngine.Vector2(3, 2) };
        // E2 lists the upper block row, (1, 2) then (2, 2). It belongs to the code-4 cell at row
        // 9, column 13.
        var E2 = new[] { new UnityEngine.Vector2(1, 2),
            new UnityEngine.Vector2(2, 2) };
        // A2 lists the lower block row, (1, 3) then (2, 3). It belongs to the code-4 cell at row
        // 3, column 12.
        var A2 = new[] { new UnityEngine.Vector2(1, 3),
            new UnityEngine.Vector2(2, 3) };
        // p1 holds only Vector2.zero and goes to the code-1 cell at row 2, column 4, one column
        // past the block's right neighbor.
        var p1 = new[] { UnityEngine.Vector2.zero };
        // Fifteen entries per row keep the array rectangular. The only code-9 cell is at row 8,
        // column 3. Column 14 is 0 in every row.
        datas = new DataType[,] {
            { new DataType(0, Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) },
            { new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) },
            { new DataType(1  ,Default) , new DataType(5  ,E1) , new DataType(5  ,H2) , new DataType(1  ,Default) , new DataType(1  ,p1) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(0  ,Default) },
            { new DataType(1  ,Default) , new DataType(5  ,A1) , new DataType(5  ,H1) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(4  ,A2) , new DataType(1  ,Default) , new DataType(0  ,Default) },
            { new DataType(1  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(0  ,Default) },
            { new DataType(1  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(0  ,Default) },
            { new DataType(1  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(0  ,Default) },
            { new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) },
            { new DataType(0  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(9  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) },
            { new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(4  ,E2) , new DataType(0  ,Default) }
        };
    }
}
