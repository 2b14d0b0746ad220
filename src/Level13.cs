/// <summary>
/// Stores one fixed grid of DataType cells, 10 rows by 13 columns, in the inherited datas member,
/// indexed datas[row, column]. A cell's Vector2 array, read as (column, row), points at another
/// cell of the grid. The links form two chains. Each code-4 cell names a code-5 cell, and that
/// code-5 cell names the cell directly above it. One chain loops back: its code-5 cell points up at
/// the other chain's code-4 cell.
/// </summary>
public class Level13 : Level
{

    /// <summary>
    /// Every instance builds the same grid, since nothing is passed in.
    /// </summary>
    public Level13()
    {
        // Typed null so var compiles. Cells without extra data receive it.
        var Default = null as UnityEngine.Vector2 [];
        // S1 belongs to the code-5 cell at (12, 2). It names (12, 1) just above, which is itself
        // the code-4 cell holding H2.
        var S1 = new[] { new UnityEngine.Vector2(12, 1) };
        // A1 sits on the code-4 cell at row 2, column 6 and points across the row to the code-5
        // cell at (12, 2).
        var A1 = new[] { new UnityEngine.Vector2(12, 2) };
        // H1 belongs to the code-5 cell at (6, 4) and names the code-1 cell (6, 3) directly above
        // it.
        var H1 = new[] { new UnityEngine.Vector2(6, 3) };
        // H2 sits on the code-4 cell at (12, 1) and points down to the code-5 cell at (6, 4).
        var H2 = new[] { new UnityEngine.Vector2(6, 4) };
        // p1 holds only Vector2.zero and is attached to the code-1 cell at row 6, column 2.
        var p1 = new[] { UnityEngine.Vector2.zero };

        // Thirteen entries per row keep the array rectangular, which the compiler enforces. The
        // only code-9 cell is at row 4, column 4.
        datas = new DataType[,] {
            { new DataType(0, Default), new DataType(0,  Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(1, Default) },
            { new DataType(0, Default), new DataType(0,  Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(1, Default), new DataType(1, Default), new DataType(1, Default), new DataType(0, Default), new DataType(0, Default), new DataType(1, Default), new DataType(1, Default), new DataType(4, H2) },
            { new DataType(0, Default), new DataType(0,  Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(1, Default), new DataType(4, A1), new DataType(1, Default), new DataType(1, Default), new DataType(1, Default), new DataType(1, Default), new DataType(1, Default), new DataType(5, S1) },
            { new DataType(0, Default), new DataType(0,  Default), new DataType(0, Default), new DataType(1, Default), new DataType(1, Default), new DataType(1, Default), new DataType(1, Default), new DataType(1, Default), new DataType(0, Default), new DataType(0, Default), new DataType(1, Default), new DataType(1, Default), new DataType(0, Default) },
            { new DataType(0, Default), new DataType(0,  Default), new DataType(0, Default), new DataType(1, Default), new DataType(9, Default), new DataType(1, Default), new DataType(5, H1), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(1, Default), new DataType(1, Default), new DataType(0, Default) },
            { new DataType(0, Default), new DataType(1,  Default), new DataType(1, Default), new DataType(1, Default), new DataType(1, Default), new DataType(1, Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(1, Default), new DataType(1, Default), new DataType(1, Default), new DataType(1, Default) },
            { new DataType(1, Default), new DataType(1,  Default), new DataType(1,p1), new DataType(1, Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(1, Default), new DataType(1, Default), new DataType(1, Default), new DataType(1, Default) },
            { new DataType(1, Default), new DataType(1,  Default), new DataType(1, Default), new DataType(1, Default), new DataType(0, Default), new DataType(0, Default), new DataType(1, Default), new DataType(1, Default), new DataType(1, Default), new DataType(1, Default), new DataType(1, Default), new DataType(0, Default), new DataType(0, Default) },
            { new DataType(0, Default), new DataType(0,  Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(1, Default), new DataType(1, Default), new DataType(1, Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default) },
            { new DataType(0, Default), new DataType(0,  Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(1, Default), new DataType(1, Default), new DataType(1, Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default) }
        };
    }
}
