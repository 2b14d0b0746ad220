/*
 * Base class for grid tiles: SetInitInfo stores placement and sets up a fly-in tween, and
 * subclasses react through TriggerWithBox when a box comes to rest on them.
 */
using UnityEngine;

public abstract class Cell : MonoBehaviour
{
    protected Map map;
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
        this.map = map;
        this.pos = pos;
        this.dataType = dataType;

        tweenPos = GetComponent<TweenPosition>();
        tweenPos.to = CalculatePos((int) pos.x, (int) pos.y);
        tweenPos.from = tweenPos.to - map.distanceStartPoint;
        tweenPos.ResetToBeginning();
        // Farther tiles land later: pos (3, 2) takes 0.2 + 0.5 = 0.7 s.
        tweenPos.duration = 0.2f + (pos.x + pos.y) * 0.1f;
    }

    public abstract void TriggerWithBox(bool isLie, Box box);

    /// <summary>
    /// Grid x runs along world +x and grid y along world -z.
    /// </summary>
    public virtual Vector3 CalculatePos(int x, int y)
    {
        return new Vector3(
            map.center_vector.x + (x - map.startX) * Map.EDGE_SIZE,
            map.center_vector.y,
            map.center_vector.z + -(y - map.startZ) * Map.EDGE_SIZE
            );
    }
}
