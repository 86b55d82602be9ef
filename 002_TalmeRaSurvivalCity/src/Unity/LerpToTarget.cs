using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// Moves its object (the camera) smoothly to LerpTarget once StartLerp is called, over a fixed
    /// duration, and then calls the optional finish action. A new StartLerp restarts from the
    /// current position and replaces the finish action.
    /// </summary>
    public class LerpToTarget : MonoBehaviour
    {
        public float Duration = 0.5f;

        public Vector3 LerpTarget;

        private Vector3 startPosition;
        private float elapsed;
        private bool lerping;
        private System.Action onFinished;

        /// <summary>
        /// Moves to the target's x and y and keeps this object's own z (2D camera move).
        /// </summary>
        public void LerpTo2D(Transform target)
        {
            LerpTarget = new Vector3(target.position.x, target.position.y, transform.position.z);
            StartLerp();
        }

        public void StartLerp(System.Action onFinished = null)
        {
            startPosition = transform.position;
            elapsed = 0f;
            lerping = true;
            this.onFinished = onFinished;
        }

        private void Update()
        {
            if (!lerping)
            {
                return;
            }

            elapsed += Time.deltaTime;
            float t = Duration > 0f ? System.Math.Min(1f, elapsed / Duration) : 1f;
            // Smoothstep, so the move eases in and out.
            transform.position = Vector3.Lerp(startPosition, LerpTarget, t * t * (3f - 2f * t));
            if (t >= 1f)
            {
                lerping = false;
                var finished = onFinished;
                onFinished = null;
                finished?.Invoke();
            }
        }
    }
}
