/*
 * Finishing tile: when a standing non-square box rests on it, the first box in Boxs stops, and
 * Update shrinks its height and sinks it toward this tile's level each frame. Once the height is
 * small enough, the level advances, the map is reloaded and the box destroyed.
 */
using UnityEngine;

public class CellTarget : Cell
{
    private bool isFinish;

    private void Start()
    {
        map = FindObjectOfType<Map>();
    }

    protected override void Update()
    {
        base.Update();

        if (isFinish)
        {
            var box = map.boxs.currentBox[0].gameObject;
            Vector3 toScale = new Vector3(box.transform.localScale.x, 0, box.transform.localScale.z);
            Vector3 toPos = new Vector3(box.transform.localPosition.x,
                gameObject.transform.localPosition.y, box.transform.localPosition.z);
            box.transform.localScale = Vector3.Lerp(box.transform.localScale, toScale, 0.05f);
            box.transform.localPosition = Vector3.Lerp(box.transform.localPosition, toPos, 0.05f);

            // Each frame keeps 95% of the remaining scale, so a height of 2 passes 0.05 after 72
            // frames; the pace follows the frame rate, not time.
            if (box.transform.localScale.y <= 0.05f)
            {
                if (Map.level == map.CurLevel)
                {
                    map.CurLevel++;
                }

                Map.level++;
                map.Reload();
                map.UnLoad();

                Destroy(box);
                isFinish = false;
                SoundManager.playOneShot(SoundManager.Instance.right);
            }
        }
    }

    public override void TriggerWithBox(bool isLie, Box box)
    {
        if (!isLie && !box.bSquare)
        {
            isFinish = true;
            map.boxs.currentBox[0].GetComponent<Box>().isStop = true;
            SoundManager.playOneShot(SoundManager.Instance.fall);
        }
    }
}
