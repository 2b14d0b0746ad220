/*
 * When any box rests here, toggles each CellRote named in listRelated, reading each (x, y) as
 * Map.mapArr[y, x].
 */
using UnityEngine;

public class CellWithCoin : Cell
{
    public override void TriggerWithBox(bool isLie, Box box)
    {
        foreach (var coin in dataType.listRelated)
        {
            map.mapArr[(int) coin.y, (int) coin.x].thisGameObject.GetComponent<CellRote>().TriggerWithXCell(Map.CELL_COIN);
        }
    }
}
