/*
 * Gives a pressed object a DOTween scale squeeze: press shrinks it from initialSize by toMultiply,
 * release scales it to initialSize times fromMultiply, and each new tween kills the previous one.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;

namespace TalmeRa.SurvivalCity.Unity
{
    public class ClickTween : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
    {
        public ClickTweenSettings settings;
        public Vector3 initialSize = Vector3.one;
        private Tweener tweener;

        void IPointerDownHandler.OnPointerDown(PointerEventData eventData)
        {
            CleanTweener();

            // Snapping back first means a quick second press shrinks to 0.96 of initialSize with
            // default settings, not 0.96 of an already shrunk scale.
            transform.localScale = initialSize;
            tweener = transform.DOScale(transform.localScale * settings.toMultiply, settings.toSeconds).SetEase(settings.toEase);
        }

        void IPointerUpHandler.OnPointerUp(PointerEventData eventData)
        {
            CleanTweener();
            
            tweener = transform
                .DOScale(initialSize * settings.fromMultiply, settings.fromSeconds)
                .SetEase(settings.fromEase);
        }

        void OnDisable()
        {
            CleanTweener();
            if (initialSize != Vector3.zero)
                transform.localScale = initialSize;
        }

        private void CleanTweener()
        {
            if (tweener != null)
                tweener.Kill();
        }
    }
}
