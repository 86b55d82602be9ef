/*
 * Wraps ChangePlayerSettingsActionFeature, which itself wraps the settings validation system, so
 * settings actions run through one nested feature.
 */
namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class PlayerSettingsActionFeature : Feature
    {
        public PlayerSettingsActionFeature(ActionContext actionContext, UIContext uiContext, CommandContext commandContext)
        {
            Add(new ChangePlayerSettingsActionFeature(actionContext, uiContext, commandContext));
        }
    }
}
