/*
 * Sets the UI language from two kinds of action. When saved player settings are loaded, the
 * language is read from the settings strings under the service's language key, falling back to the
 * service's system language. When the player picks a language, it is applied, saved back under
 * that same key and pushed to the UI context. In both paths a language the service does not have
 * is ignored and nothing changes.
 */
using System.Collections.Generic;
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.Action
{
	public class ChangeLocalizationLanguageSystem: ReactiveSystem<ActionEntity>
	{
		readonly UIContext uiContext;
		readonly ILocalizationService localizationService;
		readonly IPlayerSettingsService playerSettingsService;

		public ChangeLocalizationLanguageSystem(ActionContext actionContext, UIContext uiContext, ILocalizationService localizationService, IPlayerSettingsService playerSettingsService) : base(actionContext)
		{
			this.uiContext = uiContext;
			this.localizationService = localizationService;
			this.playerSettingsService = playerSettingsService;
		}

		protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
		{
			return context.CreateCollector(ActionMatcher.AllOf(
				ActionMatcher.ChangeLocalizationLanguageAction,
				ActionMatcher.Active
				));
		}

		protected override bool Filter(ActionEntity entity)
		{
			return entity.isActive && entity.hasChangeLocalizationLanguageAction;
		}

		protected override void Execute(List<ActionEntity> entities)
		{
			foreach (var action in entities)
			{
				var languageKey = action.changeLocalizationLanguageAction.value;
				if (localizationService.HasLanguage(languageKey))
				{
					localizationService.ChangeLanguage(languageKey);

					// Saving under localizationService.LanguageKey matches the key the load system
					// reads, so the choice is picked up again on the next settings load.
					playerSettingsService.Change (localizationService.LanguageKey, languageKey);
					// Replace writes the unique current-language component whether or not one
					// already exists.
					uiContext.ReplaceCurrentLanguage(languageKey);
				}
			}
		}
	}
	
	public class LocalizationFeature: Feature
	{
		public LocalizationFeature(ActionContext actionContext, UIContext uiContext, ILocalizationService localizationService, IPlayerSettingsService playerSettingsService)
		{
			// Added before the change system, so if both actions arrive in the same frame the
			// loaded language is applied first and the requested change then overrides it.
			Add(new SetLocalizationLanguageOnLoadPlayerSettingsSystem(actionContext, uiContext, localizationService));
			Add(new ChangeLocalizationLanguageSystem(actionContext, uiContext, localizationService, playerSettingsService));
		}
	}

	public class SetLocalizationLanguageOnLoadPlayerSettingsSystem: ReactiveSystem<ActionEntity>
    {
        readonly UIContext uiContext;
        readonly ILocalizationService localizationService;

        public SetLocalizationLanguageOnLoadPlayerSettingsSystem(ActionContext actionContext, UIContext uiContext, ILocalizationService localizationService) : base(actionContext)
        {
            this.uiContext = uiContext;
            this.localizationService = localizationService;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(
                ActionMatcher.LoadPlayerSettingsAction,
                ActionMatcher.Active
            ));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.hasLoadPlayerSettingsAction;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var action in entities)
            {
                var strings = action.loadPlayerSettingsAction.value.strings;
                // Example: if the strings hold an entry under LanguageKey, that entry is used; if
                // they hold no such entry, the service's SystemLanguage is tried instead.
                var languageKey = strings.ContainsKey(localizationService.LanguageKey) ? strings[localizationService.LanguageKey] : localizationService.SystemLanguage;
                // An unknown key leaves both the service and the UI context untouched.
                if (localizationService.HasLanguage(languageKey))
                {
                    localizationService.ChangeLanguage (languageKey);
                    uiContext.SetCurrentLanguage(languageKey);
                }
            }
        }
    }
}
