/*
 * Defines a level as a 9-row by 15-column grid of DataType cells built in the constructor. Each
 * cell's type number matches Map's CELL_* codes (0 none, 1 normal, 6 glass, 9 target), and its
 * point array is null for every cell except the one given startPoints. Rows are the first index
 * and columns the second, the same [z, x] order Map.LoadMap uses on its grid.
 */
using UnityEngine;

/// <summary>
/// Its only work is the constructor, which fills the inherited datas field.
/// </summary>
public class Level5 : Level {

	// Use this for initialization
	public	Level5()
	{
		// Most cells share this null reference rather than an empty array, so whatever reads a
		// cell's points must accept null.
		Vector2[] emptyArr = null;
		Vector2[] CapPoint = {new Vector2(1, 1) };
		Vector2[] CapPoint2 = { new Vector2(1, 1), new Vector2(2, 4) };
		// The single cell given this array is row 3, column 1; the target (9) sits at row 7,
		// column 6; glass cells form a band across rows 0 and 1 at columns 3 to 9 and a block
		// around columns 9 to 13 in rows 5 to 8.
		Vector2[] startPoints = { Vector2.zero };
		// With bounds in the new expression, C# requires exactly 9 rows of exactly 15 entries
		// each, so widening one row means changing the bounds and every other row or the file will
		// not compile; a trailing comma after a row's last entry adds no element. Normal cells
		// form a left block at columns 0 to 3 of rows 2 to 6 and smaller groups near the glass.
		datas = new DataType[9, 15] 
		{
			{
				new DataType(0, emptyArr),
				new DataType(0, emptyArr),
				new DataType(0, emptyArr),
				new DataType(6, emptyArr),
				new DataType(6, emptyArr),
				new DataType(6, emptyArr),
				new DataType(6, emptyArr),
				new DataType(6, emptyArr),
				new DataType(6, emptyArr),
				new DataType(6, emptyArr),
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
				new DataType(6, emptyArr),
				new DataType(6, emptyArr),
				new DataType(6, emptyArr),
				new DataType(6, emptyArr),
				new DataType(6, emptyArr),
				new DataType(6, emptyArr),
				new DataType(6, emptyArr),
				new DataType(0, emptyArr),
				new DataType(0, emptyArr),
				new DataType(0, emptyArr),
				new DataType(0, emptyArr),
				new DataType(0, emptyArr)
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
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr)
			},
			{
			    new DataType(1, emptyArr),
			    new DataType(1, startPoints),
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
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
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
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(6, emptyArr),
			    new DataType(6, emptyArr),
			    new DataType(6, emptyArr),
			    new DataType(6, emptyArr),
			    new DataType(6, emptyArr),
			    new DataType(0, emptyArr),
			},
			{
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(6, emptyArr),
			    new DataType(6, emptyArr),
			    new DataType(6, emptyArr),
			    new DataType(6, emptyArr),
			    new DataType(6, emptyArr),
			    new DataType(0, emptyArr),
			},
			{
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(9, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(0, emptyArr),
			    new DataType(6, emptyArr),
			    new DataType(6, emptyArr),
			    new DataType(1, emptyArr),
			    new DataType(6, emptyArr),
			    new DataType(0, emptyArr),
			},
			{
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
			    new DataType(6, emptyArr),
			    new DataType(6, emptyArr),
			    new DataType(6, emptyArr),
			    new DataType(6, emptyArr),
			    new DataType(0, emptyArr),
			}
		};
	}


}
