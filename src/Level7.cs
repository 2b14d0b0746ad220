/*
 * Defines a level as a 10-row by 16-column grid built in the constructor, using only Map's CELL_*
 * codes 0 (none), 1 (normal) and 9 (target). Every cell's point array is null except the start
 * cell's, and rows are the first index, columns the second, matching the [z, x] order Map.LoadMap
 * uses.
 */
using UnityEngine;

/// <summary>
/// Adds nothing but the constructor, which fills the inherited datas field.
/// </summary>
public class Level7 : Level {

	// Use this for initialization
	public	Level7()
	{
		// Every cell but one shares this null reference in place of a point array, so code reading
		// cell points must accept null.
		Vector2[] emptyArr = null;
		Vector2[] CapPoint = {new Vector2(1, 1) };
		Vector2[] CapPoint2 = { new Vector2(1, 1), new Vector2(2, 4) };
		// Placed on row 3, column 0, the left end of the run of normal cells at columns 0 to 5 in
		// that row; only this one cell holds the array.
		Vector2[] startPoints = { Vector2.zero };
		// This grid is one column wider than the 15-column levels, so its bounds read 10 by 16 and
		// every row must list exactly 16 cells, or the initializer fails to compile; trailing
		// commas after row ends add no element. The target is at row 4, column 14, in a right-hand
		// cluster over columns 11 to 15 of rows 3 to 5; other normal cells form an upper group
		// around columns 5 to 12 of rows 0 to 2 and a lower group around columns 4 to 10 of rows 4
		// to 9.
		datas = new DataType[10, 16] 
		{
			{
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
				new DataType(1, emptyArr),
				new DataType(0, emptyArr),
				new DataType(0, emptyArr),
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
				new DataType(1, emptyArr),
				new DataType(0, emptyArr),
				new DataType(0, emptyArr),
				new DataType(1, emptyArr),
				new DataType(1, emptyArr),
				new DataType(1, emptyArr),
				new DataType(0, emptyArr),
				new DataType(0, emptyArr),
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
				new DataType(1, emptyArr),
				new DataType(0, emptyArr),
				new DataType(0, emptyArr),
				new DataType(1, emptyArr),
				new DataType(1, emptyArr),
				new DataType(1, emptyArr),
				new DataType(1, emptyArr),
				new DataType(1, emptyArr),
				new DataType(0, emptyArr),
				new DataType(0, emptyArr),
				new DataType(0, emptyArr)
			},
    
		{
			    new DataType(1, startPoints),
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
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			},
    
		{
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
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
			    new DataType(9, emptyArr),
			    new DataType(1, emptyArr),
			},
    
		{
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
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
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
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
			},
    
		{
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
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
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
