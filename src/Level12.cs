/// <summary>
/// Builds one fixed grid of DataType cells, 10 rows by 12 columns, in the inherited datas member,
/// indexed datas[row, column]. Read as (column, row), the Vector2 entries point at cells of this
/// grid. Two code-5 cells stacked in column 4 each name their left neighbor. The single code-7 cell
/// lists both of them.
/// </summary>
public class Level12 : Level
{
    /// <summary>
    /// The constructor takes no input, so every instance gets an identical grid.
    /// </summary>
    public Level12()
    {
        // The cast lets var infer Vector2[]. Cells without extra data get null rather than an
        // empty array.
        var Default = null as UnityEngine.Vector2 [];
        var S1 = new[] { new UnityEngine.Vector2(1, 1) };
        // A serves the code-5 cell at (4, 0) and B the one at (4, 1). Each starts with its left
        // neighbor, (3, 0) or (3, 1), both code-1 cells, and ends with Vector2.zero as a second
        // entry.
        var A =  new[] { new UnityEngine.Vector2(3, 0), UnityEngine.Vector2.zero };
        var B  = new[] { new UnityEngine.Vector2(3, 1), UnityEngine.Vector2.zero };
        // R1 names exactly those two code-5 cells, (4, 0) then (4, 1). Only the code-7 cell at row
        // 6, column 6 receives it.
        var R1 = new[] { new UnityEngine.Vector2(4, 0), new UnityEngine.Vector2(4, 1) };
        // p1 holds only Vector2.zero and goes to the code-1 cell at row 5, column 0.
        var p1 = new[] { UnityEngine.Vector2.zero };
        // Each row needs twelve entries for the rectangular array to compile. C# accepts the comma
        // after the final row. The only code-9 cell is at row 1, column 2.
        datas = new DataType[,] {
            { new DataType(0, Default), new DataType(1,  Default), new DataType(1, Default), new DataType(1, Default), new DataType(5, A), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default) },
            { new DataType(0, Default), new DataType(1,  Default), new DataType(9, Default), new DataType(1, Default), new DataType(5, B), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default) },
            { new DataType(0, Default), new DataType(1,  Default), new DataType(1, Default), new DataType(1, Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default) },
            { new DataType(0, Default), new DataType(1,  Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(1, Default), new DataType(1, Default), new DataType(1, Default), new DataType(1, Default), new DataType(1, Default), new DataType(1, Default), new DataType(0, Default) },
            { new DataType(0, Default), new DataType(1,  Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(1, Default), new DataType(1, Default), new DataType(0, Default), new DataType(0, Default), new DataType(1, Default), new DataType(1, Default), new DataType(0, Default) },
            { new DataType(1, p1), new DataType(1,  Default), new DataType(1, Default), new DataType(1, Default), new DataType(1, Default), new DataType(1, Default), new DataType(1, Default), new DataType(0, Default), new DataType(0, Default), new DataType(1, Default), new DataType(1, Default), new DataType(1, Default) },
            { new DataType(0, Default), new DataType(0,  Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(1, Default), new DataType(7,  R1), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(1, Default) },
            { new DataType(0, Default), new DataType(0,  Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(1, Default), new DataType(1, Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(1, Default) },
            { new DataType(0, Default), new DataType(0,  Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(1, Default), new DataType(1, Default), new DataType(1, Default), new DataType(1, Default), new DataType(1, Default), new DataType(1, Default), new DataType(1, Default) },
            { new DataType(0, Default), new DataType(0,  Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(0, Default), new DataType(1, Default), new DataType(1, Default), new DataType(1, Default), new DataType(0, Default) },
        };
    }
}
