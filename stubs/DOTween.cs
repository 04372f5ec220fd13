/*
 * Stand-in for DOTween (DG.Tweening), which no registry serves: DOLocalMove moves a transform's
 * localPosition in a straight line over game time, as a coroutine of the engine stand-in's frame
 * loop; a duration of 0 moves it at once.
 */
using System;
using System.Collections;
using UnityEngine;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        public static void DOLocalMove(this Transform target, Vector3 endValue, float duration)
        {
            if (duration <= 0f)
                target.localPosition = endValue;
            else
                Engine.Run(target, Move(target, endValue, duration));
        }

        static IEnumerator Move(Transform target, Vector3 to, float duration)
        {
            Vector3 from = target.localPosition;
            for (float time = 0f; time < duration;)
            {
                yield return null;
                time += Time.deltaTime;
                float k = Math.Min(1f, time / duration);
                target.localPosition = new Vector3(from.x + (to.x - from.x) * k, from.y + (to.y - from.y) * k,
                    from.z + (to.z - from.z) * k);
            }
        }
    }
}
