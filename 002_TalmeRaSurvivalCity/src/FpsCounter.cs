/*
 * Shows a frame-rate label whose color depends on thresholds. The shared UI context's isShowFps
 * flag hides or shows it, and the text refreshes every UpdateInterval seconds of scaled time.
 */
using UnityEngine;
using UnityEngine.UI;

namespace TalmeRa.SurvivalCity
{
    public class FpsCounter : MonoBehaviour
    {
        public Text textGo;
        public float UpdateInterval = 1;
        private float timeleft;
        float deltaTime;
        private UIContext uiContext;
        const int yellowFps = 25;
        const int redFps = 15;

        void Start()
        {
            uiContext = Unity.UnityContexts.SharedInstance.UI;
        }
        void Update()
        {
            if (textGo == null)
            {
                return;
            }

            if (!uiContext.isShowFps)
            {
                if (textGo.gameObject.activeSelf)
                {
                    textGo.gameObject.SetActive(false);
                }
                return;
            }
            else
            {
                if (!textGo.gameObject.activeSelf)
                {
                    textGo.gameObject.SetActive(true);
                }
            }

            // Moving average over unscaled frame time with weight 0.1: from 0.016, a 0.026 s frame
            // gives 0.017. The average starts at 0, and timeleft starts at 0, so the first 0.016 s
            // frame yields 0.0016 and is shown at once as 625 FPS.
            deltaTime += (Time.unscaledDeltaTime - deltaTime) * 0.1f;

            timeleft -= Time.deltaTime;
            if (timeleft <= 0)
            {
                float msec = deltaTime * 1000;
                float fps = 1.0f / deltaTime;
                string text = string.Format("{0:####} FPS ({1:0.0}ms)", fps, msec);

                // Example: an average of 0.05 s is 20 FPS, which is below 25 but not below 15, so
                // the label turns yellow.
                if (fps < redFps)
                {
                    textGo.color = Color.red;
                }
                else if (fps < yellowFps)
                {
                    textGo.color = Color.yellow;
                }
                else
                {
                    textGo.color = Color.green;
                }

                textGo.text = text;
                timeleft = UpdateInterval;
            }
        }
    }

}
