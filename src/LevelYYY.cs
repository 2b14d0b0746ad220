/*
 * Defines a level whose constructor sets datas to an empty two-dimensional grid with both lengths
 * zero.
 */
using UnityEngine;

public class LevelYYY : Level {
	
	// Use this for initialization
	public	LevelYYY()
	{
		Vector2[] emptyArr = null;
		Vector2[] CapPoint = {new Vector2(1, 1) };
		Vector2[] CapPoint2 = { new Vector2(1, 1), new Vector2(2, 4) };
		Vector2[] startPoints = { Vector2.zero };
		datas=new DataType[,]{
		};
	}
	
}
