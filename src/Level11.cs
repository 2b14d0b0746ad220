/// <summary>
/// Builds one fixed grid of DataType cells, 10 rows by 14 columns, and stores it in the inherited
/// datas member, indexed datas[row, column] by the nesting of the initializer. Each cell pairs an
/// integer code with null or a small Vector2 array. Read with x as column and y as row, these
/// vectors name cells of this same grid. R1 lists all four code-5 cells, and each code-5 cell names
/// one adjacent cell.
/// </summary>
public class Level11 : Level
{
    public Level11()
    {
        // The cast gives var a Vector2[] type, which a bare null could not. Every cell without
        // extra data receives this null, not an empty array.
        var Default = null as UnityEngine.Vector2 [];
        var G1 = new[] { UnityEngine.Vector2.one };
        var G2 = new[] { UnityEngine.Vector2.one,
            new UnityEngine.Vector2(2.0f, 4.0f) };
        // Only the code-3 cell at row 1, column 12 receives S1. Both of its entries land on code-1
        // cells: (10, 1) is the cell holding S5, and (12, 8) is in row 8.
        var S1 = new[] { new UnityEngine.Vector2(10.0f, 1.0f),
            new UnityEngine.Vector2(12.0f, 8.0f) };
        // R1 lists the four code-5 cells in order: (6, 1) and (7, 1) in row 1, then (12, 2) and
        // (12, 3) in column 12. The same array object is passed to two bottom-row cells, the
        // code-4 cell at column 11 and the code-1 cell at column 12.
        var R1 = new[] { new UnityEngine.Vector2(6.0f , 1.0f), 
            new UnityEngine.Vector2(7.0f , 1.0f), 
            new UnityEngine.Vector2(12.0f, 2.0f), 
            new UnityEngine.Vector2(12.0f, 3.0f) };
        // p1 belongs to the code-5 cell at (6, 1) and names (5, 1), its left neighbor. p2 does the
        // same for (7, 1), naming its right neighbor (8, 1), so the two point away from each
        // other.
        var p1 = new[] { new UnityEngine.Vector2(5.0f , 1.0f) };
        var p2 = new[] { new UnityEngine.Vector2(8.0f , 1.0f) };
        // E1 and E2 serve the vertical code-5 pair in column 12. Row 2 names (12, 1) above it,
        // which is the code-3 cell, and row 3 names (12, 4) below it.
        var E1 = new[] { new UnityEngine.Vector2(12.0f, 1.0f) };
        var E2 = new[] { new UnityEngine.Vector2(12.0f, 4.0f) };
        // S5 holds only Vector2.zero and is given to the code-1 cell at row 1, column 10.
        var S5 = new[] { UnityEngine.Vector2.zero };
        // Every row must list exactly 14 entries, because C# rejects a ragged initializer for a
        // rectangular array. The only code-9 cell is at row 1, column 1.
        datas = new DataType[,] {
            { new DataType(1, Default) , new DataType(1, Default) , new DataType(1, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(1, Default) , new DataType(1, Default) , new DataType(1, Default) , new DataType(1, Default) , new DataType(1, Default) , new DataType(1, Default) },
            { new DataType(1, Default) , new DataType(9, Default) , new DataType(1, Default) , new DataType(1, Default) , new DataType(1, Default) , new DataType(1, Default) , new DataType(5, p1) , new DataType(5, p2) , new DataType(1, Default) , new DataType(1, Default) , new DataType(1, S5) , new DataType(1, Default) , new DataType(3, S1) , new DataType(1, Default) },
            { new DataType(1, Default) , new DataType(1, Default) , new DataType(1, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(1, Default) , new DataType(1, Default) , new DataType(1, Default) , new DataType(1, Default) , new DataType(5, E1) , new DataType(0, Default) },
            { new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(1, Default) , new DataType(1, Default) , new DataType(1, Default) , new DataType(5, E2) , new DataType(0, Default) },
            { new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(1, Default) , new DataType(1, Default) , new DataType(0, Default) },
            { new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(1, Default) , new DataType(0, Default) },
            { new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(1, Default) , new DataType(0, Default) },
            { new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(1, Default) , new DataType(1, Default) , new DataType(0, Default) },
            { new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(1, Default) , new DataType(1, Default) , new DataType(1, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(1, Default) , new DataType(1, Default) , new DataType(0, Default) },
            { new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(0, Default) , new DataType(1, Default) , new DataType(1, Default) , new DataType(1, Default) , new DataType(4, R1) , new DataType(1, R1) , new DataType(0, Default) }
        };
    }
}
