/*
 * Shows the current language and sends language change requests. Clicks create a change language
 * action, and the views follow only the current language unique state, which clears them on
 * removal.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
	public class LocalizationBehaviour: UIListenerBaseBehaviour, ICurrentLanguageUniqueStateListener
	{
		public StringViews currentLanguageViews;

        public void ChangeLanguage(string language)
        {
            // The views are not changed here; they update when the current language state changes.
            UnityContexts.SharedInstance.Action.CreateEntity().AddChangeLocalizationLanguageAction(language);
        }

        protected override void BeforeInitialize()
		{
			currentLanguageViews.Clear();
        }

		protected override void Initialize(UIEntity listener)
		{
			listener.AddCurrentLanguageUniqueStateListener(this);
		}

		void ICurrentLanguageUniqueStateListener.CurrentLanguageChanged(string newValue)
		{
			currentLanguageViews.Value = newValue;
		}

		void ICurrentLanguageUniqueStateListener.CurrentLanguageRemoved()
		{
			currentLanguageViews.Clear();
		}
	}
}
