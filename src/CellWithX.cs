/*
 * A standing non-square box toggles every CellRote listed in listRelated with the CELL_X state;
 * other poses do nothing.
 */
using UnityEngine;

public class CellWithX : Cell
{
    public override void TriggerWithBox(bool isLie, Box box)
    {
        if (!isLie && !box.bSquare)
        {
            foreach (var cell in dataType.listRelated)
            {
                map.mapArr[(int) cell.y, (int) cell.x].thisGameObject.GetComponent<CellRote>().TriggerWithXCell(Map.CELL_X);
            }
        }
    }
}
