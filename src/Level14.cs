/// <summary>
/// Sets the inherited datas member to one fixed grid of DataType cells, 10 rows by 14 columns,
/// indexed datas[row, column]. The grid uses only codes 0, 1, 6 and 9. No cell carries positions of
/// other cells: every cell gets null except one code-1 cell, which receives a lone Vector2.zero.
/// The 23 code-6 cells sit mostly in rows 4 to 8 between columns 3 and 10, with two more in row 0
/// at columns 3 and 8.
/// </summary>
public class Level14 : Level
{
    /// <summary>
    /// No parameters, so the grid is the same for every instance.
    /// </summary>
    public Level14()
    {
        // The cast gives var the Vector2[] type. Each cell below except one is built with this
        // null.
        var Default = null as UnityEngine.Vector2 [];
        var p1 = new[] { UnityEngine.Vector2.one };
        var S1 = new[] { new UnityEngine.Vector2(1, 1),
            new UnityEngine.Vector2(2, 4) };
        // S5 holds only Vector2.zero. It is the one array attached to any cell, the code-1 cell at
        // row 4, column 11.
        var S5 = new[] { UnityEngine.Vector2.zero };
        // Each row must hold 14 entries or the rectangular initializer fails to compile. Row 4
        // packs most codes into one line: code-6 cells at columns 3 to 5, the only code-9 cell at
        // column 7, and the S5 cell at column 11. Rows 6 to 8 hold the widest code-6 runs,
        // reaching column 10 in rows 7 and 8.
        datas = new DataType[,] {
            { new DataType(1, Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(6  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(6  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(0  ,Default) },
            { new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(0  ,Default) },
            { new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(1  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) },
            { new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) },
            { new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(6  ,Default) , new DataType(6  ,Default) , new DataType(6  ,Default) , new DataType(1  ,Default) , new DataType(9  ,Default) , new DataType(1  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(1  ,S5) , new DataType(1  ,Default), new DataType(1  ,Default) },
            { new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(6  ,Default) , new DataType(6  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(1  ,Default) , new DataType(0  ,Default) ,new DataType(0  ,Default) },
            { new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(1  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(6  ,Default) , new DataType(6  ,Default) , new DataType(6  ,Default) , new DataType(6  ,Default) , new DataType(6  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(0  ,Default) ,new DataType(0  ,Default) },
            { new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(6  ,Default) , new DataType(6  ,Default) , new DataType(1  ,Default) , new DataType(6  ,Default) , new DataType(6  ,Default) , new DataType(6  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) ,new DataType(0  ,Default) },
            { new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(6  ,Default) , new DataType(6  ,Default) , new DataType(6  ,Default) , new DataType(6  ,Default) , new DataType(6  ,Default) , new DataType(6  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) ,new DataType(0  ,Default) },
            { new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(1  ,Default) , new DataType(1  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) , new DataType(0  ,Default) ,new DataType(0  ,Default) }
        };
    }
}
