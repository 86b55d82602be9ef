// Stand-in for DOTween (DG.Tweening Tween, Tweener, Ease and the DO... shortcuts used): a tween sets
// its end value at once (the game hangs no OnComplete on one).
using System;
using UnityEngine;

namespace DG.Tweening
{
    /// <summary>The curve of a tween.</summary>
    public enum Ease
    {
        Linear,
        OutBounce
    }

    /// <summary>A tween; here it is complete as soon as it is made.</summary>
    public abstract class Tween
    {
        /// <summary>Stops the tween; it is complete already here.</summary>
        public void Kill()
        {
        }
    }

    /// <summary>A tween of one value.</summary>
    public sealed class Tweener : Tween
    {
    }

    /// <summary>Settings on a tween, chained.</summary>
    public static class TweenSettingsExtensions
    {
        public static Tweener SetEase(this Tweener tween, Ease ease)
        {
            return tween;
        }
    }

    /// <summary>The DO... tweens of engine objects.</summary>
    public static class ShortcutExtensions
    {
        /// <summary>Scales the transform to <paramref name="endValue"/> at once.</summary>
        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            target.localScale = endValue;
            return new Tweener();
        }
    }

    /// <summary>Tweens not bound to an object; a delayed call runs at once here, like every tween.</summary>
    public static class DOVirtual
    {
        public static Tween DelayedCall(float delay, Action callback)
        {
            callback();
            return new Tweener();
        }
    }
}
