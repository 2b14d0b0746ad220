/*
 * Plain tile with no reaction to the box; one whose first related entry has x 0 spawns the
 * rectangular box on itself.
 */
using UnityEngine;

public class CellNormal : Cell
{
    public override void SetInitInfo(Map map, Vector2 pos, DataType dataType)
    {
        base.SetInitInfo(map, pos, dataType);
        if (dataType.listRelated != null && dataType.listRelated[0].x == 0)
        {
            map.boxs.LoadRectBox(CalculatePos((int) pos.x, (int) pos.y));
        }
    }

    public override void TriggerWithBox(bool isLie, Box box)
    {
    }
}
