/*
 * Maps Unity's native touches to the program's touch type. Each read of Touches wraps every
 * current Unity touch in a TouchInfo. That TouchInfo carries the finger id, the converted position
 * and a state derived from the touch phase.
 */
using System.Linq;
using SystemNumerics = System.Numerics;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    public class UnityTouchInput : ITouchInput
    {
        public UnityTouchInput()
        { }

        /// <summary>
        /// Canceled maps to Ended so an interrupted touch still finishes; any other unlisted phase
        /// falls back to Stayed.
        /// </summary>
        private static TouchState GetTouchStateFromTouchPhase(UnityEngine.TouchPhase touchPhase)
        {
            switch (touchPhase)
            {
                case UnityEngine.TouchPhase.Began:
                    return TouchState.Began;
                case UnityEngine.TouchPhase.Canceled:
                case UnityEngine.TouchPhase.Ended:
                    return TouchState.Ended;
                case UnityEngine.TouchPhase.Moved:
                    return TouchState.Moved;
                case UnityEngine.TouchPhase.Stationary:
                    return TouchState.Stayed;

                default:
                    return TouchState.Stayed;
            }
        }

        public bool IsTouchOverUI(int touchId)
        {
            // The finger id is passed on, so the UI check applies to that particular touch.
            return UnityEngine.EventSystems.EventSystem.current.IsPointerOverGameObject(touchId);
        }

        public ITouchInfo[] Touches
        {
            get
            {
                // A new array is built on every read; with no touches it is empty.
                ITouchInfo[] touchInfos = UnityEngine.Input.touches.Select(touch =>
                        (ITouchInfo)new TouchInfo(touch.fingerId, touch.position.Convert(), GetTouchStateFromTouchPhase(touch.phase))
                ).ToArray();

                return touchInfos;
            }
        }
    }
}
