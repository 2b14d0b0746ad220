/*
 * Like the coin tile, but forces each listed CellRote toward its lowered slot, for any box pose.
 */
using UnityEngine;

public class CellWithCoinClose : Cell
{
    public override void TriggerWithBox(bool isLie, Box box)
    {
        foreach (var coin in dataType.listRelated)
        {
            map.mapArr[(int) coin.y, (int) coin.x].thisGameObject.GetComponent<CellRote>().TriggerWithXCell(Map.CELL_COIN_CLOSE);
        }
    }
}
