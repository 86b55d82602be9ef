/*
 * Drives the loading screen. Setup resets the progress state, recreates a UI listener entity
 * subscribed to the loading process, its completion flag and its total progress, and shows a
 * random localized hint. Progress updates only set a target; Update eases the displayed bar toward
 * it over lerpTime seconds and stops once loading is complete. RemoveTarget destroys the listener
 * and clears the hint.
 */
using System;
using I2.Loc;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;
using System.Linq;

namespace TalmeRa.SurvivalCity.Unity
{
	public class LoadingProcessUI : MonoBehaviour, ILoadingProcessCompletedUniqueStateListener, ILoadingProcessUniqueStateListener, ILoadingProgressBarTotalProgressUniqueStateListener
	{
		public BoolViews CompletedViews;
		public FloatViews ProgressViews;
		public BoolViews ActiveViews;
		public StringViews randomHintViews;

		private UIEntityId listenerEntityId;

		/// <summary>
		/// Seconds taken to ease toward each new target.
		/// </summary>
		private float lerpTime = 2.0f;
		private float currentLerpTime;
		private float currentProgress;
		private bool loadingProcessComplete;
		private float lerpStart;

		public void Setup()
		{
			ProgressViews.Value = 0.0f;
			ActiveViews.Value = true;
			gameObject.SetActive(true);
			this.loadingProcessComplete = false;
			this.currentProgress = 0.0f;
			this.lerpStart = 0.0f;
			this.currentLerpTime = 0.0f;

			var uiContext = UnityContexts.SharedInstance.UI;
			var listener = uiContext.GetEntityWithId(listenerEntityId);

			// A leftover listener from an earlier Setup is destroyed so subscriptions never stack.
			// This also clears the hint before a new one is picked.
			if (listener != null)
			{
				this.RemoveTarget();
				listener = null;
			}


            if (listener == null)
            {
                listener = uiContext.CreateEntity();
                listenerEntityId = listener.id.value;
            }

			listener.AddLoadingProcessCompletedUniqueStateListener(this);
			listener.AddLoadingProcessUniqueStateListener(this);
			listener.AddLoadingProgressBarTotalProgressUniqueStateListener(this);
            // Seeded from the clock's current millisecond, so the chosen hint varies between runs.
            var rnd = new RandomNumberService(DateTime.Now.Millisecond);
            // Picks among all localization terms whose key contains "hint_" and writes the term
            // key itself to the view.
            var terms = I2.Loc.LocalizationManager.GetTermsList().Where( term =>term.Contains("hint_")).ToArray() ;
            randomHintViews.Value = terms[rnd.GetRandomInteger(0, terms.Length)];
		}

		public void RemoveTarget()
		{
			var uiContext = UnityContexts.SharedInstance.UI;
			var listener = uiContext.GetEntityWithId(listenerEntityId);

			if (listener != null)
			{
				listener.Destroy();
            	listenerEntityId = UIEntityId.Empty;
			}
			
			randomHintViews.Clear();
		}

		public void IsLoadingProcessCompletedChanged(bool newValue)
		{
			CompletedViews.Value = newValue;
			loadingProcessComplete = newValue;
		}

		public void LoadingProcessChanged(int newCoreTickBuffer)
		{
			// Sets the easing origin to zero without resetting the elapsed time, so the following
			// frames interpolate from 0 toward the current target.
			lerpStart = 0.0f;
			ActiveViews.Value = true;
		}

		public void LoadingProcessRemoved()
		{
			ActiveViews.Value = false;
		}

		public void LoadingProgressBarTotalProgressChanged(float newProgress)
		{
			// A new target eases from the currently displayed value, not the old target. If the
			// bar shows 0.3 and the target is 0.8, it shows 0.55 after 1 of the 2 seconds.
			lerpStart = ProgressViews.Value;
			currentLerpTime = 0.0f;
			currentProgress = newProgress;
		}

		public void LoadingProgressBarTotalProgressRemoved()
		{
			ProgressViews.Value = 0.0f;
		}

		private void Update()
		{
			if(loadingProcessComplete)
			{
				return;
			}

			currentLerpTime += Time.deltaTime; 
 
			// The clamp holds the fraction at 1, so the bar rests on the target once the time is
			// up.
			if (currentLerpTime > lerpTime)                           
				currentLerpTime = lerpTime;                            

			ProgressViews.Value = Mathf.Lerp(lerpStart, currentProgress, currentLerpTime / lerpTime);
		}
	}
}
