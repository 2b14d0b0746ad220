using UnityEngine;

/// <summary>
/// Base for every tile; a tile reacts in TriggerWithBox when the box lands on it.
/// </summary>
public abstract class Cell : MonoBehaviour
{
    protected Map bl;
    protected Vector2 pos;
    protected DataType dataType;
    protected TweenPosition tweenPos;

    protected virtual void Start()
    {
    }

    protected virtual void Update()
    {
    }

    public virtual void SetInitInfo(Map map, Vector2 pos, DataType dataType)
    {
        bl = map;
        this.pos = pos;
        this.dataType = dataType;

        tweenPos = GetComponent<TweenPosition>();
        // Tiles fly in from an offset, with later rows and columns taking longer: tile (2,3) takes
        // 0.2 + 5 * 0.1 = 0.7 s.
        tweenPos.to = CalculatePos((int) pos.x, (int) pos.y);
        tweenPos.from = tweenPos.to - map.distanceStartPoint;
        tweenPos.ResetToBeginning();
        tweenPos.duration = 0.2f + (pos.x + pos.y) * 0.1f;
    }

    public abstract void TriggerWithBox(bool isLie, Box box);

    /// <summary>
    /// Grid step of 2 units; grid y grows toward negative world z.
    /// </summary>
    public virtual Vector3 CalculatePos(int x, int y)
    {
        return new Vector3(
            bl.center_vector.x + (x - bl.startX) * Map.EDGE_SIZE,
            bl.center_vector.y,
            bl.center_vector.z + -(y - bl.startZ) * Map.EDGE_SIZE
            );
    }
}
