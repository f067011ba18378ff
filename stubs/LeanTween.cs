// Replacement for LeanTween, a tween library that no registry serves, written from the game's calls:
// scale and move tweens run frame by frame on the stand-in's player loop, with their ease curves.
using System;
using System.Collections.Generic;
using UnityEngine;

public enum LeanTweenType
{
    linear,
    easeOutBack,
    easeInBack
}

public static class LeanTween
{
    static List<Tween> tweens = new List<Tween>();

    public class Tween
    {
        internal GameObject target;
        internal bool scales;
        internal Vector3 from;
        internal Vector3 to;
        internal float time;
        internal float elapsed;
        internal LeanTweenType ease;

        public Tween setEase(LeanTweenType ease)
        {
            this.ease = ease;
            return this;
        }
    }

    public static Tween scale(GameObject gameObject, Vector3 to, float time)
    {
        return Add(new Tween { target = gameObject, scales = true, from = gameObject.transform.localScale, to = to, time = time });
    }

    public static Tween move(GameObject gameObject, Vector3 to, float time)
    {
        return Add(new Tween { target = gameObject, from = gameObject.transform.position, to = to, time = time });
    }

    public static void cancel(GameObject gameObject)
    {
        tweens.RemoveAll(tween => ReferenceEquals(tween.target, gameObject));
    }

    static Tween Add(Tween tween)
    {
        tweens.Add(tween);
        return tween;
    }

    // Called by the player loop once a frame.
    internal static void update(float deltaTime)
    {
        foreach (Tween tween in tweens.ToArray())
        {
            if (tween.target == null)
            {
                tweens.Remove(tween);
                continue;
            }
            tween.elapsed += deltaTime;
            float ratio = tween.elapsed >= tween.time - 1e-4f ? 1 : tween.elapsed / tween.time;
            Vector3 value = ratio == 1 ? tween.to : tween.from + (tween.to - tween.from) * Ease(tween.ease, ratio);
            if (tween.scales)
                tween.target.transform.localScale = value;
            else
                tween.target.transform.position = value;
            if (ratio == 1)
                tweens.Remove(tween);
        }
    }

    // The back curves pass their end (out) or first pull away from it (in) by this much.
    const float overshoot = 1.70158f;

    static float Ease(LeanTweenType ease, float t)
    {
        switch (ease)
        {
            case LeanTweenType.easeOutBack:
                t -= 1;
                return t * t * ((overshoot + 1) * t + overshoot) + 1;
            case LeanTweenType.easeInBack:
                return t * t * ((overshoot + 1) * t - overshoot);
            default:
                return t;
        }
    }
}
