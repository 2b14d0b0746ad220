/// <summary>
/// Stores one fixed grid of DataType cells, 9 rows by 15 columns, in the inherited datas member,
/// indexed datas[row, column]. Read as (column, row), Vector2 arrays link cells. There are seven
/// code-5 cells: six form three side-by-side pairs, and one stands alone in row 5. Each pair's left
/// cell names its left neighbor and its right cell its right neighbor. Multi-entry arrays S1 and S2
/// list those pairs and are shared by several code-2 and code-7 cells. One code-4 cell names the
/// lone code-5 cell.
/// </summary>
public class Level17 : Level
{
    /// <summary>
    /// Nothing is passed in, so every instance gets the same grid.
    /// </summary>
    public Level17()
    {
        // Typed null so var compiles. Cells without extra data receive it.
        var Default = null as UnityEngine.Vector2 [];
        // H1 on the code-5 cell at (7, 3) names (6, 3) to its left. H2 on its partner at (8, 3)
        // names (9, 3) to its right. Both targets are code-1 cells.
        var H1 = new[] { new UnityEngine.Vector2(6 , 3) };
        var H2 = new[] { new UnityEngine.Vector2(9 , 3) };
        // E1 and A1 serve the pair in row 8. (1, 8) points left to (0, 8), and (2, 8) points right
        // to (3, 8), which is the code-4 cell rather than a code-1 cell.
        var E1 = new[] { new UnityEngine.Vector2(0 , 8) };
        var A1 = new[] { new UnityEngine.Vector2(3 , 8) };
        // E2 and A2 serve the pair at columns 11 and 12 of row 3. They point left to (10, 3) and
        // right to (13, 3).
        var E2 = new[] { new UnityEngine.Vector2(10 , 3) };
        var A2 = new[] { new UnityEngine.Vector2(13 , 3) };
        // H3 belongs to the code-4 cell at (3, 8) and names the lone code-5 cell (4, 5). That
        // cell's own array, H4, names (3, 5) to its left.
        var H3 = new[] { new UnityEngine.Vector2(4 , 5) };
        var H4 = new[] { new UnityEngine.Vector2(3 , 5) };
        // S1 lists the pair (7, 3) and (8, 3). It is passed to the code-2 cell at row 0, column 6
        // and the code-7 cell at row 3, column 1.
        var S1 = new[] { new UnityEngine.Vector2(7 , 3),
            new UnityEngine.Vector2(8 , 3) };
        // S2 lists two pairs in order: the row-8 pair, then the row-3 pair at columns 11 and 12.
        // This one array object goes to three cells: the code-7 cells at rows 1 and 5, column 2,
        // and the code-2 cell at row 6, column 7.
        var S2 = new[] {
            new UnityEngine.Vector2(1 , 8),
            new UnityEngine.Vector2(2 , 8),
            new UnityEngine.Vector2(11 , 3),
            new UnityEngine.Vector2(12 , 3)
        };
        // S5 holds only Vector2.zero and is given to the code-1 cell at row 3, column 2.
        var S5 = new[] { UnityEngine.Vector2.zero };
        // Fifteen entries per row keep the array rectangular. The grid has 9 rows, one fewer than
        // the other levels here. The only code-9 cell is at row 7, column 11.
        datas = new DataType[,]{
            { new DataType(0  , Default), new DataType(0  , Default), new DataType(0  , Default), new DataType(0  , Default), new DataType(0  , Default), new DataType(0  , Default), new DataType(2  , S1), new DataType(0  , Default), new DataType(0  , Default), new DataType(0  , Default), new DataType(0  , Default), new DataType(0  , Default), new DataType(0  , Default), new DataType(0  , Default), new DataType(0  , Default) },
            { new DataType(1  , Default), new DataType(1  , Default), new DataType(7  , S2), new DataType(1  , Default), new DataType(0  , Default), new DataType(0  , Default), new DataType(1  , Default), new DataType(0  , Default), new DataType(0  , Default), new DataType(0  , Default), new DataType(0  , Default), new DataType(0  , Default), new DataType(0  , Default), new DataType(0  , Default), new DataType(0  , Default) },
            { new DataType(1  , Default), new DataType(1  , Default), new DataType(1  , Default), new DataType(1  , Default), new DataType(1  , Default), new DataType(0  , Default), new DataType(1  , Default), new DataType(0  , Default), new DataType(0  , Default), new DataType(0  , Default), new DataType(0  , Default), new DataType(0  , Default), new DataType(0  , Default), new DataType(0  , Default), new DataType(0  , Default) },
            { new DataType(1  , Default), new DataType(7  , S1), new DataType(1,S5), new DataType(1  , Default), new DataType(1  , Default), new DataType(1  , Default), new DataType(1  , Default), new DataType(5  , H1), new DataType(5  , H2), new DataType(1  , Default), new DataType(1  , Default), new DataType(5  , E2), new DataType(5  , A2), new DataType(1  , Default), new DataType(0  , Default) },
            { new DataType(1  , Default), new DataType(1  , Default), new DataType(1  , Default), new DataType(1  , Default), new DataType(1  , Default), new DataType(0  , Default), new DataType(0  , Default), new DataType(1  , Default), new DataType(0  , Default), new DataType(0  , Default), new DataType(0  , Default), new DataType(1  , Default), new DataType(0  , Default), new DataType(0  , Default), new DataType(0  , Default) },
            { new DataType(1  , Default), new DataType(1  , Default), new DataType(7  , S2), new DataType(1  , Default), new DataType(5  , H4), new DataType(0  , Default), new DataType(0  , Default), new DataType(1  , Default), new DataType(0  , Default), new DataType(0  , Default), new DataType(0  , Default), new DataType(1  , Default), new DataType(0  , Default), new DataType(0  , Default), new DataType(0  , Default) },
            { new DataType(1  , Default), new DataType(0  , Default), new DataType(0  , Default), new DataType(0  , Default), new DataType(0  , Default), new DataType(0  , Default), new DataType(0  , Default), new DataType(2  , S2), new DataType(0  , Default), new DataType(0  , Default), new DataType(1  , Default), new DataType(1  , Default), new DataType(1  , Default), new DataType(0  , Default), new DataType(0  , Default) },
            { new DataType(1  , Default), new DataType(0  , Default), new DataType(0  , Default), new DataType(0  , Default), new DataType(0  , Default), new DataType(0  , Default), new DataType(0  , Default), new DataType(0  , Default), new DataType(0  , Default), new DataType(1  , Default), new DataType(1  , Default), new DataType(9  , Default), new DataType(1  , Default), new DataType(0  , Default), new DataType(0  , Default) },
            { new DataType(1  , Default), new DataType(5  , E1), new DataType(5  , A1), new DataType(4  , H3), new DataType(0  , Default), new DataType(0  , Default), new DataType(0  , Default), new DataType(0  , Default), new DataType(0  , Default), new DataType(1  , Default), new DataType(1  , Default), new DataType(1  , Default), new DataType(1  , Default), new DataType(0  , Default), new DataType(0  , Default) }
        };
    }
}
