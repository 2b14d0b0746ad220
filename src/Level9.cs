/*
 * Defines a level as a 9-row by 15-column grid built in the constructor: a vertical band of normal
 * cells at columns 9 to 11 across all rows, crossed by rows 3 to 5, which also hold a left block
 * at columns 0 to 5 and cells at columns 12 to 14. Types use Map's CELL_* codes 0, 1, 3 and 9, and
 * only the start cell and the single type-3 cell carry point arrays.
 */
using UnityEngine;

/// <summary>
/// Adds only the constructor, which fills the inherited datas field.
/// </summary>
public class Level9 : Level {

	// Use this for initialization
	public	Level9()
	{
		// Plain cells share this null reference, so whatever reads cell points must accept null.
		Vector2[] emptyArr = null;
		// Given to the type-3 cell at row 4, column 4; read as (column, row), as Map does with new
		// Vector2(x, z), (10, 1) and (10, 7) are normal cells in the middle column of the band,
		// three rows above and three below row 4.
		Vector2[] CapPoint = {new Vector2(10, 1), new Vector2(10, 7) };
		// Held by row 4, column 1, three cells left of the type-3 cell; the target (9) is in the
		// same row at column 13.
		Vector2[] startPoints = { Vector2.zero };
		// Exactly 9 rows of 15 cells are required by these bounds; in rows 3 to 5, columns 6 to 8
		// are type 0, three empty cells per row between the left block and the band.
		datas = new DataType[9, 15] 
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
				new DataType(0, emptyArr),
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
				new DataType(0, emptyArr),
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
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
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
			    new DataType(3, CapPoint),
			    new DataType(1, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(9, emptyArr),
			    new DataType(1, emptyArr),
			},
    
		{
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
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			},
		};
	}

}
