/*
 * Defines a level as an 8-row by 15-column grid built in the constructor, with Map's CELL_* codes
 * 0, 1, 4, 5 and 9 as cell types. Two special cells carry point arrays, the type-5 cell at row 6,
 * column 3 and the type-4 cell at row 4, column 9; the start cell carries startPoints and every
 * other cell a null array.
 */
using UnityEngine;

/// <summary>
/// Its only work is filling the inherited datas field in the constructor.
/// </summary>
public class Level8 : Level {

	// Use this for initialization
	public	Level8()
	{
		// Shared null reference for plain cells, so readers of a cell's points must handle null.
		Vector2[] emptyArr = null;
		// Given to the type-5 cell at row 6, column 3; read as (column, row), the order Map uses
		// in new Vector2(x, z), (2, 6) is its left neighbour at row 6, column 2, a normal cell.
		Vector2[] CapPoint = {  new Vector2(2, 6) };
        // Given to the type-4 cell at row 4, column 9; read the same way, (3, 6) is the position
        // of the type-5 cell, two rows down and six columns left, not a neighbour of the type-4
        // cell.
        Vector2[] CapPoint2 = { new Vector2(3, 6) };
		// Held by row 3, column 1; the target (9) is in the same row at column 13, with that row's
		// normal cells broken by type 0 at columns 9 to 11.
		Vector2[] startPoints = { Vector2.zero };
		// These bounds demand exactly 8 rows of 15 cells; a row with one cell more or fewer is a
		// compile error, and trailing commas after a row's last cell add nothing.
		datas = new DataType[8, 15] 
		{
            {
                new DataType(0, emptyArr),
                new DataType(0, emptyArr),
                new DataType(0, emptyArr),
                new DataType(0, emptyArr),
                new DataType(0, emptyArr),
                new DataType(0, emptyArr),
                new DataType(0, emptyArr),
                new DataType(0, emptyArr),
                new DataType(1, emptyArr),
                new DataType(1, emptyArr),
                new DataType(1, emptyArr),
                new DataType(1, emptyArr),
                new DataType(0, emptyArr),
                new DataType(0, emptyArr),
                new DataType(0, emptyArr)
            },
            {
                new DataType(0, emptyArr),
                new DataType(0, emptyArr),
                new DataType(0, emptyArr),
                new DataType(0, emptyArr),
                new DataType(0, emptyArr),
                new DataType(0, emptyArr),
                new DataType(0, emptyArr),
                new DataType(0, emptyArr),
                new DataType(1, emptyArr),
                new DataType(1, emptyArr),
                new DataType(1, emptyArr),
                new DataType(1, emptyArr),
                new DataType(0, emptyArr),
                new DataType(0, emptyArr),
                new DataType(0, emptyArr)
            },
			{
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			},
			{
			    new DataType(1, emptyArr),
			    new DataType(1, startPoints),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(9, emptyArr),
			    new DataType(1, emptyArr),
			},
			{
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(4, CapPoint2),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			},
			{
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			},
			{
			    new DataType(0, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(5, CapPoint),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			},
			{
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			}
    
		};
	}
}
