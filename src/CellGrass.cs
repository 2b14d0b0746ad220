/*
 * A standing non-square box destroys this tile and falls; any resting box plays the grass sound.
 */
using UnityEngine;

public class CellGrass : Cell
{
    public override void TriggerWithBox(bool isLie, Box box)
    {
        if (!isLie && !box.bSquare)
        {
            Destroy(gameObject);
            box.isStop = true;
            box.FallHole();
        }

        SoundManager.playOneShot(SoundManager.Instance.grass);
    }
}
