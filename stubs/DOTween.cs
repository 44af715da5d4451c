// Stand-in for the DOTween plug-in (DG.Tweening), not its code: DOLocalMove moves a transform's
// localPosition in a straight line over the duration on the engine's frame loop.
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        static Tweens tweens;

        // Reaches endValue exactly after duration seconds; 0 moves it at once.
        public static void DOLocalMove(this Transform target, Vector3 endValue, float duration)
        {
            if (duration <= 0)
            {
                target.localPosition = endValue;
                return;
            }
            if (tweens == null)
            {
                GameObject runner = new GameObject("[DOTween]");
                Object.DontDestroyOnLoad(runner);
                tweens = runner.AddComponent<Tweens>();
            }
            tweens.Add(target, endValue, duration);
        }
    }

    class Tweens : MonoBehaviour
    {
        class Tween
        {
            public Transform target;
            public Vector3 from;
            public Vector3 to;
            public float start;
            public float duration;
        }

        readonly List<Tween> running = new List<Tween>();

        public void Add(Transform target, Vector3 to, float duration)
        {
            // A new move on a transform takes over from the one it had.
            running.RemoveAll(t => t.target == target);
            running.Add(new Tween { target = target, from = target.localPosition, to = to, start = Time.time, duration = duration });
        }

        void Update()
        {
            foreach (Tween t in running.ToArray())
            {
                float k = (Time.time - t.start) / t.duration;
                if (t.target == null || k >= 1f)
                {
                    running.Remove(t);
                    k = 1f;
                }
                if (t.target != null)
                {
                    t.target.localPosition = new Vector3(
                        t.from.x + (t.to.x - t.from.x) * k,
                        t.from.y + (t.to.y - t.from.y) * k,
                        t.from.z + (t.to.z - t.from.z) * k);
                }
            }
        }
    }
}
