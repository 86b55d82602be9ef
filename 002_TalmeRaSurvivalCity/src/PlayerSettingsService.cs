/*
 * Keeps player settings as entities in the shared UI context, one entity per key and value type.
 * Each entity holds a Temp value that edits write and a Save value that Load fills from a
 * PlayerViewSettings. The typed Get overloads read a key in a fixed order: the Temp value while
 * the entity is flagged dirty, then the Save value, then a legacy PlayerPrefs entry, and last the
 * caller's default. A PlayerPrefs hit is moved into the entity store through Change and its
 * PlayerPrefs key is deleted, so later reads find the entity instead. Every write goes through the
 * private Change, which updates or creates the entity, marks it dirty and raises the
 * change-player-settings flag in the action context.
 */
using System;
using UnityEngine;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity
{
    public class PlayerSettingsService : IPlayerSettingsService
    {
        public PlayerSettingsService()
        {
        }

        /// <summary>
        /// A dirty Temp value wins over the Save value, so readers see an unsaved edit. For
        /// example, after Load sets a key to true and Change sets it to false, this returns false
        /// until the dirty flag is cleared.
        /// </summary>
        public bool Get(string key, bool defaultValue)
        {
            var entity = Unity.UnityContexts.SharedInstance.UI.GetEntityWithPlayerSettingsBoolKey(key);
            if(entity != null && entity.isPlayerSettingsDirty && entity.hasPlayerSettingsBoolTemp)
            {
                return entity.playerSettingsBoolTemp.value;
            }
            // Reached when the entity is not dirty or has no Temp component. Change never writes
            // Save, so only Load or other code gives an entity this component.
            if (entity != null && entity.hasPlayerSettingsBoolSave)
            {
                return entity.playerSettingsBoolSave.value;
            }
            // Legacy path, used only when no entity exists for the key or the entity has neither a
            // usable Temp nor a Save value.
            if (PlayerPrefs.HasKey(key))
            {
                // PlayerPrefs has no bool type, so any nonzero int reads as true: 0 gives false,
                // while 1 or 2 give true.
                bool value = PlayerPrefs.GetInt(key) == 0 ? false : true;

                // Change stores the value as a dirty Temp, so the next call returns it from the
                // first branch. Deleting the PlayerPrefs key keeps this migration from running
                // again for the key.
                Change(key, PlayerSettingsValueType.Bool, value);
                PlayerPrefs.DeleteKey(key);
                return value;
            }
            // The default is not stored, so a key that is absent everywhere returns whatever
            // default each caller passes.
            return defaultValue;
        }

        /// <summary>
        /// Temp and Save start equal and the dirty flag is not set, so a loaded key reads from Save
        /// until it is changed.
        /// </summary>
        public void Load(UIContext uiContext, PlayerViewSettings playerSettings)
        {
            foreach (var boolEntry in playerSettings.bools)
            {
                var entity = uiContext.CreateEntity();
                entity.AddPlayerSettingsBoolKey(boolEntry.Key);
                entity.AddPlayerSettingsBoolTemp(boolEntry.Value);
                entity.AddPlayerSettingsBoolSave(boolEntry.Value);
            }
            // Each value type has its own key component, so the same key string can exist once as
            // a bool and once as a float without the two lookups meeting.
            foreach (var floatEntry in playerSettings.floats)
            {
                var entity = uiContext.CreateEntity();
                entity.AddPlayerSettingsFloatKey(floatEntry.Key);
                entity.AddPlayerSettingsFloatTemp(floatEntry.Value);
                entity.AddPlayerSettingsFloatSave(floatEntry.Value);
            }
            foreach (var intEntry in playerSettings.ints)
            {
                var entity = uiContext.CreateEntity();
                entity.AddPlayerSettingsIntKey(intEntry.Key);
                entity.AddPlayerSettingsIntTemp(intEntry.Value);
                entity.AddPlayerSettingsIntSave(intEntry.Value);
            }
            foreach (var stringEntry in playerSettings.strings)
            {
                var entity = uiContext.CreateEntity();
                entity.AddPlayerSettingsStringKey(stringEntry.Key);
                entity.AddPlayerSettingsStringTemp(stringEntry.Value);
                entity.AddPlayerSettingsStringSave(stringEntry.Value);
            }
        }

        /// <summary>
        /// Same lookup order as the bool overload, against the int key index. The legacy value is
        /// read with GetInt and kept as stored.
        /// </summary>
        public int Get(string key, int defaultValue)
        {
            var entity = Unity.UnityContexts.SharedInstance.UI.GetEntityWithPlayerSettingsIntKey(key);
            if (entity != null && entity.isPlayerSettingsDirty && entity.hasPlayerSettingsIntTemp)
            {
                return entity.playerSettingsIntTemp.value;
            }
            if (entity != null && entity.hasPlayerSettingsIntSave)
            {
                return entity.playerSettingsIntSave.value;
            }
            if (PlayerPrefs.HasKey(key))
            {
                int value = PlayerPrefs.GetInt(key);

                Change(key, PlayerSettingsValueType.Int, value);
                PlayerPrefs.DeleteKey(key);
                return value;
            }
            return defaultValue;
        }

        /// <summary>
        /// Same lookup order as the bool overload, against the float key index, reading the legacy
        /// value with GetFloat.
        /// </summary>
        public float Get(string key, float defaultValue)
        {
            var entity = Unity.UnityContexts.SharedInstance.UI.GetEntityWithPlayerSettingsFloatKey(key);
            if (entity != null && entity.isPlayerSettingsDirty && entity.hasPlayerSettingsFloatTemp)
            {
                return entity.playerSettingsFloatTemp.value;
            }
            if (entity != null && entity.hasPlayerSettingsFloatSave)
            {
                return entity.playerSettingsFloatSave.value;
            }
            if (PlayerPrefs.HasKey(key))
            {
                float value = PlayerPrefs.GetFloat(key);

                Change(key, PlayerSettingsValueType.Float, value);
                PlayerPrefs.DeleteKey(key);
                return value;
            }
            return defaultValue;
        }

        /// <summary>
        /// Same lookup order as the bool overload, against the string key index, reading the legacy
        /// value with GetString.
        /// </summary>
        public string Get(string key, string defaultValue)
        {
            var entity = Unity.UnityContexts.SharedInstance.UI.GetEntityWithPlayerSettingsStringKey(key);
            if (entity != null && entity.isPlayerSettingsDirty && entity.hasPlayerSettingsStringTemp)
            {
                return entity.playerSettingsStringTemp.value;
            }
            if (entity != null && entity.hasPlayerSettingsStringSave)
            {
                return entity.playerSettingsStringSave.value;
            }
            if (PlayerPrefs.HasKey(key))
            {
                string value = PlayerPrefs.GetString(key);

                Change(key, PlayerSettingsValueType.String, value);
                PlayerPrefs.DeleteKey(key);
                return value;
            }
            return defaultValue;
        }

        /// <summary>
        /// Each typed overload boxes its value with the matching type tag, so the unboxing cast in
        /// the private Change matches for these callers.
        /// </summary>
        public void Change(string key, bool value)
        {
            Change(key, PlayerSettingsValueType.Bool, value);
        }

        public void Change(string key, int value)
        {
            Change(key, PlayerSettingsValueType.Int, value);
        }

        public void Change(string key, float value)
        {
            Change(key, PlayerSettingsValueType.Float, value);
        }

        public void Change(string key, string value)
        {
            Change(key, PlayerSettingsValueType.String, value);
        }

        /// <summary>
        /// Writes only the Temp component, never Save. It updates an existing entity in place, or
        /// creates one with just a key and a Temp value. Either way it sets the dirty flag, so Get
        /// prefers the new value.
        /// </summary>
        private void Change(string key, PlayerSettingsValueType type, object value)
        {
            var actionContext = Unity.UnityContexts.SharedInstance.Action;
            // The action flag is one context-wide marker rather than one per key, so several
            // changes in a row leave it set just once.
            if (actionContext.isChangePlayerSettingsAction == false)
            {
                actionContext.isChangePlayerSettingsAction = true;
            }
            var uiContext = Unity.UnityContexts.SharedInstance.UI;
            switch (type)
            {
                case PlayerSettingsValueType.Bool:
                    {
                        var entity = uiContext.GetEntityWithPlayerSettingsBoolKey(key);
                        // Unboxing needs the exact boxed type: a boxed int passed with the Bool
                        // tag would throw InvalidCastException. The other three cases follow the
                        // same rule.
                        bool boolValue = (bool)value;
                        if (entity != null)
                        {   
                            entity.ReplacePlayerSettingsBoolTemp(boolValue);
                        }
                        else
                        {
                            entity = uiContext.CreateEntity();
                            entity.AddPlayerSettingsBoolKey(key);
                            entity.AddPlayerSettingsBoolTemp(boolValue);
                        }
                        entity.isPlayerSettingsDirty = true;
                        break;
                    }
                case PlayerSettingsValueType.Int:
                    {
                        var entity = uiContext.GetEntityWithPlayerSettingsIntKey(key);
                        int intValue = (int)value;
                        if (entity != null)
                        {
                            entity.ReplacePlayerSettingsIntTemp(intValue);
                        }
                        else
                        {
                            entity = uiContext.CreateEntity();
                            entity.AddPlayerSettingsIntKey(key);
                            entity.AddPlayerSettingsIntTemp(intValue);
                        }
                        entity.isPlayerSettingsDirty = true;
                        break;
                    }
                case PlayerSettingsValueType.String:
                    {
                        var entity = uiContext.GetEntityWithPlayerSettingsStringKey(key);
                        string stringValue = (string)value;
                        if (entity != null)
                        {
                            entity.ReplacePlayerSettingsStringTemp(stringValue);
                        }
                        else
                        {
                            entity = uiContext.CreateEntity();
                            entity.AddPlayerSettingsStringKey(key);
                            entity.AddPlayerSettingsStringTemp(stringValue);
                        }
                        entity.isPlayerSettingsDirty = true;
                        break;
                    }
                case PlayerSettingsValueType.Float:
                    {
                        var entity = uiContext.GetEntityWithPlayerSettingsFloatKey(key);
                        float floatValue = (float)value;
                        if (entity != null)
                        {
                            entity.ReplacePlayerSettingsFloatTemp(floatValue);
                        }
                        else
                        {
                            entity = uiContext.CreateEntity();
                            entity.AddPlayerSettingsFloatKey(key);
                            entity.AddPlayerSettingsFloatTemp(floatValue);
                        }
                        entity.isPlayerSettingsDirty = true;
                        break;
                    }
            }
        }

        /// <summary>
        /// Checks only the entity store. A key that exists only in legacy PlayerPrefs reports false
        /// until a Get call migrates it.
        /// </summary>
        public bool Has(string key, PlayerSettingsValueType type)
        {
            var uiContext = Unity.UnityContexts.SharedInstance.UI;
            switch (type)
            {
                case PlayerSettingsValueType.Bool:
                    {
                        var entity = uiContext.GetEntityWithPlayerSettingsBoolKey(key);
                        return entity != null;
                    }
                case PlayerSettingsValueType.Int:
                    {
                        var entity = uiContext.GetEntityWithPlayerSettingsIntKey(key);
                        return entity != null;
                    }
                case PlayerSettingsValueType.String:
                    {
                        var entity = uiContext.GetEntityWithPlayerSettingsStringKey(key);
                        return entity != null;
                    }
                case PlayerSettingsValueType.Float:
                    {
                        var entity = uiContext.GetEntityWithPlayerSettingsFloatKey(key);
                        return entity != null;
                    }
                // Any type value other than the four handled ones reports false.
                default:
                    return false;
            }
        }

        public void DeleteAll()
        {
        }
    }
}
