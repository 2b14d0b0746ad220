/*
 * A tile that toggles between its own grid spot and a slot at listRelated[0] lowered by its own
 * height; isTrigger is true while it sits in that lowered slot. SetInitInfo picks the start: a
 * two-entry list starts at home, any other length in the lowered slot. TriggerWithXCell, called by
 * the coin and X tiles, may force the next target, then ChangePos moves the tile and ChangeColor
 * flashes it; a box resting on it does nothing.
 */
using UnityEngine;
using System.Collections;

public class CellRote : Cell
{
    private Color defaultColor;
    /// <summary>
    /// Starts true to match the lowered start; SetInitInfo clears it for two-entry lists.
    /// </summary>
    private bool isTrigger = true;

    public override void SetInitInfo(Map map, Vector2 pos, DataType dataType)
    {
        base.SetInitInfo(map, pos, dataType);
        Vector2 pos_trigger = dataType.listRelated[0];
        if (dataType.listRelated.Length == 2)
        {
            isTrigger = false;
            tweenPos.to = CalculatePos((int) pos.x, (int) pos.y);
        }
        else
        {
            tweenPos.to = CalculatePos((int) pos_trigger.x, (int) pos_trigger.y) -
                          new Vector3(0, gameObject.transform.localScale.y, 0);
        }

        // Redone because the base call set the tween for its own spot; the fly-in duration follows
        // listRelated[0], e.g. (2, 5) gives 1.2 s.
        tweenPos.from = tweenPos.to - map.distanceStartPoint;
        tweenPos.ResetToBeginning();
        tweenPos.duration = 0.5f + (pos_trigger.x + pos_trigger.y) * 0.1f;

        defaultColor = gameObject.GetComponent<MeshRenderer>().materials[0].color;
    }

    public override void TriggerWithBox(bool isLie, Box box)
    {
    }

    protected override void Update()
    {
        base.Update();
    }

    /// <summary>
    /// State 7 forces the next toggle to go to the hidden slot and 8 forces it home; 2 and other
    /// values just toggle.
    /// </summary>
    public void TriggerWithXCell(int state)
    {
        switch (state)
        {
            case Map.CELL_COIN:
                break;
            case Map.CELL_COIN_CLOSE:
                isTrigger = false;
                break;
            case Map.CELL_COIN_OPEN:
                isTrigger = true;
                break;
        }
        SoundManager.playOneShot(SoundManager.Instance.rotate);
        StartCoroutine(ChangePos());
        StartCoroutine(ChangeColor());
    }

    /// <summary>
    /// Going down, it first snaps home and then, 0.05 s later, to the lowered slot, so it briefly
    /// shows at home; going home is a single move.
    /// </summary>
    private IEnumerator ChangePos()
    {
        yield return new WaitForSeconds(0.02f);
        if (isTrigger)
        {
            gameObject.transform.position = CalculatePos((int)pos.x, (int)pos.y);
            isTrigger = false;
        }
        else
        {
            Vector2 pos_trigger = dataType.listRelated[0];
            gameObject.transform.position = CalculatePos((int)pos.x, (int)pos.y);
            yield return new WaitForSeconds(0.05f);
            gameObject.transform.position = CalculatePos((int)pos_trigger.x, (int)pos_trigger.y) - new Vector3(0, gameObject.transform.localScale.y, 0);
            isTrigger = true;
        }
    }

    private IEnumerator ChangeColor()
    {
        for (int i = 0; i < 3; i++)
        {
            gameObject.GetComponent<MeshRenderer>().materials[0].color = Color.green;
            yield return new WaitForSeconds(0.02f);
            gameObject.GetComponent<MeshRenderer>().materials[0].color = defaultColor;
            yield return new WaitForSeconds(0.02f);
        }

        gameObject.GetComponent<MeshRenderer>().materials[0].color = defaultColor;
    }
}
