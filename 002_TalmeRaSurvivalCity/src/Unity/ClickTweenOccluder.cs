/*
 * Passes pointer down and up events on to another object's ClickTween, so pressing this object
 * animates that one.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace TalmeRa.SurvivalCity.Unity
{
    public class ClickTweenOccluder : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
    {
        public ClickTween clickTween;

        /// <summary>
        /// The casts are needed because ClickTween implements both handlers explicitly.
        /// </summary>
        void IPointerDownHandler.OnPointerDown(PointerEventData eventData)
        {
            ((IPointerDownHandler) clickTween).OnPointerDown(eventData);
        }

        void IPointerUpHandler.OnPointerUp(PointerEventData eventData)
        {
            ((IPointerUpHandler) clickTween).OnPointerUp(eventData);
        }
    }
}
