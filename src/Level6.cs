/*
 * Defines a level as a 10-row by 15-column grid of DataType cells whose types use Map's CELL_*
 * codes: mostly 0 and 1, with four type-5 cells, two type-2 cells, the start cell and one target
 * (9). Only the special cells carry point arrays, and each array lists positions that, read as
 * (column, row) like Map's new Vector2(x, z), fall on other cells of this same grid.
 */
using UnityEngine;

/// <summary>
/// Its only work is the constructor filling the inherited datas field.
/// </summary>
public class Level6 : Level {

	// Use this for initialization
	public	Level6()
	{
		// Plain cells share this null reference, so a reader of a cell's points has to accept
		// null.
		Vector2[] emptyArr = null;
		// Given to the type-5 cell at row 1, column 5; (4, 1) is its left neighbour, a normal
		// cell, and Vector2.zero names row 0, column 0, which is type 0.
		Vector2[] CapPoint = { new Vector2(4, 1), Vector2.zero};
		// Given to the type-5 cell at row 1, column 6; (7, 1) is its right neighbour, again paired
		// with Vector2.zero.
		Vector2[] CapPoint2 = {  new Vector2(7, 1), Vector2.zero };
		// Given to the type-5 cell at row 8, column 5, naming only its left neighbour, with no
		// Vector2.zero entry.
		Vector2[] CapPoint3 = { new Vector2(4, 8)};
		// Given to the type-5 cell at row 8, column 6, naming only its right neighbour.
		Vector2[] CapPoint4 = { new Vector2(7, 8) };
		// Given to the type-2 cell at row 1, column 8; (5, 1) and (6, 1) are exactly the two
		// type-5 cells of row 1.
		Vector2[] CapPoint5 = { new Vector2(5, 1), new Vector2(6, 1)};
		// Given to the type-2 cell at row 6, column 14; it names the two type-5 cells of row 8,
		// two rows below and eight columns to the left.
		Vector2[] CapPoint6 = { new Vector2(5, 8), new Vector2(6, 8)};
		Vector2[] CapPoint7 = {  new Vector2(1, 1), new Vector2(2, 4)};
		// The one cell holding it is row 1, column 13; the target (9) is at row 8, column 1.
		Vector2[] startPoints = { Vector2.zero };
		// C# requires exactly 10 rows of 15 entries for these bounds; the trailing comma after
		// each row's last cell and after the last row adds no element.
		datas = new DataType[10, 15] 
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
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			},
			{
			    new DataType(0, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(5, CapPoint),
			    new DataType(5, CapPoint2),
			    new DataType(1, emptyArr),
			    new DataType(2, CapPoint5),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, startPoints),
			    new DataType(1, emptyArr),
			},
{
			    new DataType(0, emptyArr),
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
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			},
    
		{
			    new DataType(0, emptyArr),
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
			    new DataType(1, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			},
    
		{
			    new DataType(0, emptyArr),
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
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			},
    
		{
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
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
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(2, CapPoint6),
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
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			},
    
		{
			    new DataType(1, emptyArr),
			    new DataType(9, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(5, CapPoint3),
			    new DataType(5, CapPoint4),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			},
    
		{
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
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			},
		};
	}


}
