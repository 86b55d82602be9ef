/*
 * Turns a change-player-settings action into at most one save command per action, holding only the
 * settings whose edited value differs from the last saved one. Four UI groups, one per value type,
 * are scanned; an entity with a temp value goes into the payload when it has no saved value or its
 * saved value differs, and its saved value is then updated and its dirty flag cleared. Because
 * saved values are updated in place, a second action in the same batch finds nothing changed and
 * yields no command. ChangePlayerSettingsActionFeature only wraps this system.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class ChangePlayerSettingsActionFeature : Feature
    {
        public ChangePlayerSettingsActionFeature(ActionContext  actionContext, UIContext uiContext, CommandContext commandContext)
        {
            Add(new ValidatePlayerSettingsActionSystem(actionContext, uiContext, commandContext));
        }
    }
    public class ValidatePlayerSettingsActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly CommandContext commandContext;
        /// <summary>
        /// Each group matches on the key component alone, so entities without a temp value are
        /// still scanned and then skipped.
        /// </summary>
        private readonly IGroup<UIEntity> boolGroup;
        private readonly IGroup<UIEntity> stringGroup;
        private readonly IGroup<UIEntity> intGroup;
        private readonly IGroup<UIEntity> floatGroup;

        public ValidatePlayerSettingsActionSystem(ActionContext actionContext, UIContext uiContext, CommandContext commandContext) : base(actionContext)
        {
            this.commandContext = commandContext;

            // Built once in the constructor; Entitas keeps each group current as UI entities gain
            // or lose key components.
            boolGroup = uiContext.GetGroup(UIMatcher.PlayerSettingsBoolKey);
            stringGroup = uiContext.GetGroup(UIMatcher.PlayerSettingsStringKey);
            intGroup = uiContext.GetGroup(UIMatcher.PlayerSettingsIntKey);
            floatGroup = uiContext.GetGroup(UIMatcher.PlayerSettingsFloatKey);
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.ChangePlayerSettingsAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            // Rechecks the trigger components because a collected entity may have lost them before
            // Execute runs.
            return entity.isActive && entity.isChangePlayerSettingsAction;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var actionEntity in entities)
            {
                // A fresh payload per action, so values never carry over from one action to the
                // next.
                var playerSettings = new PlayerViewSettings();
                UpdateBools(playerSettings);
                UpdateStrings(playerSettings);
                UpdateInts(playerSettings);
                UpdateFloats(playerSettings);

                // Nothing is sent when no key changed, for example when every temp value equals
                // its saved value.
                if (!IsEmpty(playerSettings))
                {
                    // The saved components were already updated above, before this command exists,
                    // not once it is processed.
                    commandContext.CreateEntity().AddSavePlayerSettingsCommand(playerSettings);
                }
            }
        }

        private bool IsEmpty(PlayerViewSettings settings)
        {
            return settings.bools.Count == 0 && settings.floats.Count == 0 && settings.ints.Count == 0 && settings.strings.Count == 0;
        }

        private void UpdateBools(PlayerViewSettings playerSettings)
        {
            // Example: a key with temp true and saved false is added as true, saved becomes true
            // and dirty is cleared; temp true with no saved value takes the else branch and adds
            // the saved component instead; an entity with no temp value is skipped.
            foreach (var settingsEntity in boolGroup)
            {
                if (settingsEntity.hasPlayerSettingsBoolTemp)
                {
                    if (settingsEntity.hasPlayerSettingsBoolSave)
                    {
                        // Only a real difference counts; a temp value set back to the saved one
                        // adds nothing and leaves the dirty flag as it was.
                        if (settingsEntity.playerSettingsBoolTemp.value != settingsEntity.playerSettingsBoolSave.value)
                        {
                            playerSettings.bools.Add(settingsEntity.playerSettingsBoolKey.value, settingsEntity.playerSettingsBoolTemp.value);
                            // Replace rather than Add because the saved component already exists
                            // on this path.
                            settingsEntity.ReplacePlayerSettingsBoolSave(settingsEntity.playerSettingsBoolTemp.value);
                            settingsEntity.isPlayerSettingsDirty = false;
                        }
                    }
                    else
                    {
                        playerSettings.bools.Add(settingsEntity.playerSettingsBoolKey.value, settingsEntity.playerSettingsBoolTemp.value);
                        // Add is used because this branch runs only when no saved component exists
                        // yet.
                        settingsEntity.AddPlayerSettingsBoolSave(settingsEntity.playerSettingsBoolTemp.value);
                        settingsEntity.isPlayerSettingsDirty = false;
                    }
                }
            }
        }

        private void UpdateStrings(PlayerViewSettings playerSettings)
        {
            foreach (var settingsEntity in stringGroup)
            {
                if (settingsEntity.hasPlayerSettingsStringTemp)
                {
                    if (settingsEntity.hasPlayerSettingsStringSave)
                    {
                        // String != compares contents, so an equal string held in a different
                        // instance counts as unchanged.
                        if (settingsEntity.playerSettingsStringTemp.value != settingsEntity.playerSettingsStringSave.value)
                        {
                            playerSettings.strings.Add(settingsEntity.playerSettingsStringKey.value, settingsEntity.playerSettingsStringTemp.value);
                            settingsEntity.ReplacePlayerSettingsStringSave(settingsEntity.playerSettingsStringTemp.value);
                            settingsEntity.isPlayerSettingsDirty = false;
                        }
                    }
                    else
                    {
                        playerSettings.strings.Add(settingsEntity.playerSettingsStringKey.value, settingsEntity.playerSettingsStringTemp.value);
                        settingsEntity.AddPlayerSettingsStringSave(settingsEntity.playerSettingsStringTemp.value);
                        settingsEntity.isPlayerSettingsDirty = false;
                    }
                }
            }
        }

        private void UpdateInts(PlayerViewSettings playerSettings)
        {
            foreach (var settingsEntity in intGroup)
            {
                if (settingsEntity.hasPlayerSettingsIntTemp)
                {
                    if (settingsEntity.hasPlayerSettingsIntSave)
                    {
                        if (settingsEntity.playerSettingsIntTemp.value != settingsEntity.playerSettingsIntSave.value)
                        {
                            playerSettings.ints.Add(settingsEntity.playerSettingsIntKey.value, settingsEntity.playerSettingsIntTemp.value);
                            settingsEntity.ReplacePlayerSettingsIntSave(settingsEntity.playerSettingsIntTemp.value);
                            settingsEntity.isPlayerSettingsDirty = false;
                        }
                    }
                    else
                    {
                        playerSettings.ints.Add(settingsEntity.playerSettingsIntKey.value, settingsEntity.playerSettingsIntTemp.value);
                        settingsEntity.AddPlayerSettingsIntSave(settingsEntity.playerSettingsIntTemp.value);
                        settingsEntity.isPlayerSettingsDirty = false;
                    }
                }
            }
        }

        private void UpdateFloats(PlayerViewSettings playerSettings)
        {
            foreach (var settingsEntity in floatGroup)
            {
                if (settingsEntity.hasPlayerSettingsFloatTemp)
                {
                    if (settingsEntity.hasPlayerSettingsFloatSave)
                    {
                        // Floats are compared exactly, so even a tiny difference such as 0.5
                        // against 0.5001 is sent as a change.
                        if (settingsEntity.playerSettingsFloatTemp.value != settingsEntity.playerSettingsFloatSave.value)
                        {
                            playerSettings.floats.Add(settingsEntity.playerSettingsFloatKey.value, settingsEntity.playerSettingsFloatTemp.value);
                            settingsEntity.ReplacePlayerSettingsFloatSave(settingsEntity.playerSettingsFloatTemp.value);
                            settingsEntity.isPlayerSettingsDirty = false;
                        }
                    }
                    else
                    {
                        playerSettings.floats.Add(settingsEntity.playerSettingsFloatKey.value, settingsEntity.playerSettingsFloatTemp.value);
                        settingsEntity.AddPlayerSettingsFloatSave(settingsEntity.playerSettingsFloatTemp.value);
                        settingsEntity.isPlayerSettingsDirty = false;
                    }
                }
            }
        }
    }
}
