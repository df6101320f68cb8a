// Small working replacement for the LeanTween library: scale tweens over the engine's frames.
using System;
using UnityEngine;

/// <summary>
/// Each tween is a behaviour that eases the target's scale each frame, then deactivates and calls
/// onComplete.
/// </summary>
public static class LeanTween
{
    public static LTDescr scale(GameObject gameObject, Vector3 to, float time)
    {
        var tween = new GameObject("tween").AddComponent<LTDescr>();
        (tween.target, tween.from, tween.to, tween.time) = (gameObject.transform, gameObject.transform.localScale, to, time);
        return tween;
    }
}

public class LTDescr : MonoBehaviour
{
    internal Transform target;
    internal Vector3 from, to;
    internal float time, elapsed;
    Func<float, float> ease;
    Action onComplete;

    public LTDescr setEaseOutQuint() { ease = t => 1 - MathF.Pow(1 - t, 5); return this; }
    public LTDescr setEaseInCubic() { ease = t => t * t * t; return this; }
    public LTDescr setOnComplete(Action action) { onComplete = action; return this; }

    void Update()
    {
        elapsed += Time.deltaTime;
        float t = MathF.Min(elapsed / time, 1), e = ease(t);
        target.localScale = from * (1 - e) + to * e;
        if (t < 1) return;
        gameObject.SetActive(false);
        onComplete?.Invoke();
    }
}
