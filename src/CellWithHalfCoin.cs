/*
 * A standing non-square box splits into two square halves at listRelated[0] and [1]; needs at
 * least two entries.
 */
using UnityEngine;

public class CellWithHalfCoin : Cell
{
    public override void TriggerWithBox(bool isLie, Box box)
    {
        if (!isLie && !box.bSquare)
        {
            map.boxs.LoadSquareBox(CalculatePos((int) dataType.listRelated[0].x, (int) dataType.listRelated[0].y),
                CalculatePos((int) dataType.listRelated[1].x, (int) dataType.listRelated[1].y));
        }
    }
}
