/*
 * Forces each listed CellRote back to its own spot, logging each coordinate, whenever a box rests
 * here.
 */
using UnityEngine;

public class CellWithCoinOpen : Cell
{
    public override void TriggerWithBox(bool isLie, Box box)
    {
        foreach (var coin in dataType.listRelated)
        {
            Debug.Log(coin);
            map.mapArr[(int) coin.y, (int) coin.x].thisGameObject.GetComponent<CellRote>().TriggerWithXCell(Map.CELL_COIN_OPEN);
        }
    }
}
