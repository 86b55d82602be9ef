/*
 * Emulates one touch with the left mouse button so touch-driven code can run with a mouse. Each
 * read of Touches polls Unity's mouse state and returns at most one touch, always with id 0. The
 * isDown flag turns presses into Began, then Moved or Stayed, then Ended.
 */
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    public class UnityMouseAsTouchInput : ITouchInput
    {
        /// <summary>
        /// True between a reported Began and its Ended; the only state kept between reads, so two
        /// reads in the same frame can report different states (Began, then Moved or Stayed).
        /// </summary>
        private bool isDown;

        public ITouchInfo[] Touches
        {
            get
            {
                // A release is reported only after a reported press; a release with no Began
                // yields an empty array on that frame.
                if (UnityEngine.Input.GetMouseButtonUp(0) && isDown)
                {
                    isDown = false;
                    return new TouchInfo[] { new TouchInfo(0, ((Vector2)UnityEngine.Input.mousePosition).Convert(), TouchState.Ended) };
                }

                // On the frame the button goes down, the first read reports Began and any further
                // read in that frame reports Moved or Stayed.
                if (UnityEngine.Input.GetMouseButtonDown(0))
                {
                    if (!isDown)
                    {
                        isDown = true;
                        return new TouchInfo[] { new TouchInfo(0, ((Vector2)UnityEngine.Input.mousePosition).Convert(), TouchState.Began) };
                    }
                    else
                    {
                        // Moved is chosen when either mouse axis changed this frame, otherwise
                        // Stayed.
                        if (UnityEngine.Input.GetAxis("Mouse X") != 0 || UnityEngine.Input.GetAxis("Mouse Y") != 0)
                            return new TouchInfo[] { new TouchInfo(0, ((Vector2)UnityEngine.Input.mousePosition).Convert(), TouchState.Moved) };
                        else
                            return new TouchInfo[] { new TouchInfo(0, ((Vector2)UnityEngine.Input.mousePosition).Convert(), TouchState.Stayed) };
                    }
                }

                // Handles the frames after the press while the button is held, and also produces
                // Began if the press frame was never read.
                if (UnityEngine.Input.GetKey(KeyCode.Mouse0))
                {
                    if (!isDown)
                    {
                        isDown = true;
                        return new TouchInfo[] { new TouchInfo(0, ((Vector2)UnityEngine.Input.mousePosition).Convert(), TouchState.Began) };
                    }
                    if (UnityEngine.Input.GetAxis("Mouse X") != 0 || UnityEngine.Input.GetAxis("Mouse Y") != 0)
                        return new TouchInfo[] { new TouchInfo(0, ((Vector2)UnityEngine.Input.mousePosition).Convert(), TouchState.Moved) };
                    else
                        return new TouchInfo[] { new TouchInfo(0, ((Vector2)UnityEngine.Input.mousePosition).Convert(), TouchState.Stayed) };
                }

                return new TouchInfo[0];
            }
        }

        /// <summary>
        /// The touch id is ignored because the emulated touch always uses id 0; the check uses the
        /// mouse pointer.
        /// </summary>
        public bool IsTouchOverUI(int touchId)
        {
            return UnityEngine.EventSystems.EventSystem.current.IsPointerOverGameObject();
        }
    }
}
