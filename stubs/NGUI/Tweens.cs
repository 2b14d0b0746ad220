// Stand-in for NGUI's tweens: TweenPosition moves localPosition and TweenScale moves localScale.
using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// While enabled and after the delay, moves the value from from to to over duration, then
/// disables itself and calls its finish listeners. The clock starts at the first update after a
/// reset.
/// </summary>
public abstract class UITweener : MonoBehaviour
{
    public Vector3 from;
    public Vector3 to;
    public float duration = 1;
    public float delay;
    public UnityEvent onFinished = new UnityEvent();

    float elapsed;
    bool running;

    protected abstract Vector3 value { get; set; }

    public void ResetToBeginning()
    {
        elapsed = 0;
        running = false;
        value = from;
    }

    void Update()
    {
        if (running)
            elapsed += Time.deltaTime;
        running = true;
        if (elapsed < delay)
            return;
        float f = duration > 0 ? Mathf.Clamp01((elapsed - delay) / duration) : 1;
        value = Vector3.Lerp(from, to, f);
        if (f < 1)
            return;
        enabled = false;
        onFinished.Invoke();
    }
}

public class TweenPosition : UITweener
{
    protected override Vector3 value
    {
        get => transform.localPosition;
        set => transform.localPosition = value;
    }
}

public class TweenScale : UITweener
{
    protected override Vector3 value
    {
        get => transform.localScale;
        set => transform.localScale = value;
    }
}
