/*
 * One grid entry: a type code, optional related (x, y) coordinates, and thisGameObject, left null
 * until set after construction.
 */
using UnityEngine;

public class DataType
{
    public int type;
    public Vector2[] listRelated;

    public GameObject thisGameObject;

    public DataType(int type, Vector2[] listRelated)
    {
        this.type = type;
        this.listRelated = listRelated;
    }
}
