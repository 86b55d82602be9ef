/*
 * Forwards debug buttons to the cheat and debug GUI services when they exist. It also adjusts
 * simulation speed through an input entity created when the component is first enabled. A speed
 * change replaces a multiply modifier on that entity, and a reset sets the multiplier back to 1
 * instead of removing it.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using Entitas;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class DebugUI : MonoBehaviour
    {
        /// <summary>
        /// Id of the input entity that carries the speed modifier; it stays the same across disable
        /// and enable.
        /// </summary>
        InputEntityId entityId;
        public void SkipDay()
        {
            // When Singletons.Cheats is null the button does nothing, as with every cheat button
            // here.
            if (Singletons.Cheats != null)
            {
                Singletons.Cheats.CheatSkipDay();
            }
        }

        public void WinNight()
        {
            if (Singletons.Cheats != null)
            {
                Singletons.Cheats.WinNight();
            }
        }

        public void LooseNight()
        {
            if (Singletons.Cheats != null)
            {
                Singletons.Cheats.LooseNight();
            }
        }

        public void GrantResources()
        {
            if (Singletons.Cheats != null)
            {
                Singletons.Cheats.CheatGrantResources();
            }
        }

        public void GrantGold()
        {
            if (Singletons.Cheats != null)
            {
                Singletons.Cheats.CheatGrantGold();
            }
        }

        public void PlayTutorial()
        {
            if (Singletons.Cheats != null)
            {
                Singletons.Cheats.PlayTutorial();
            }
        }

        public void SkipTutorial()
        {
            if (Singletons.Cheats != null)
            {
                Singletons.Cheats.SkipTutorial();
            }
        }

        public void DeletePlayerAndRestartApp()
        {
            if (Singletons.Cheats != null)
            {
                Singletons.Cheats.DeletePlayerAndRestartApp();
            }
        }

        public void OpenDebugGUI()
        {
            if (Singletons.DebugGUI != null)
            {
                Singletons.DebugGUI.Open();
            }
        }


        void OnEnable()
        {
            // Creates the entity only while no id is stored, so re-enabling reuses the same entity
            // and its current modifier.
            if (entityId == InputEntityId.Empty)
            {
                entityId = UnityContexts.SharedInstance.Input.CreateEntity().id.value;
            }
        }

        /// <summary>
        /// Ignored when the entity is missing or disabled; otherwise the speed is applied as a
        /// multiply modifier that replaces any earlier one.
        /// </summary>
        public void ChangeSimulationSpeed(float speed)
        {
            var entity = UnityContexts.SharedInstance.Input.GetEntityWithId(entityId);
            if (entity != null && entity.isEnabled)
            {
                entity.ReplaceSimulationTimeModifier(ModifierType.Multiply, speed);
            }
        }

        public void ResetSimulationSpeed()
        {
            var entity = UnityContexts.SharedInstance.Input.GetEntityWithId(entityId);
            // Acts only when a modifier was set earlier. Writing 1 keeps the component but makes
            // the multiplier neutral.
            if (entity != null && entity.isEnabled && entity.hasSimulationTimeModifier)
            {
                entity.ReplaceSimulationTimeModifier(ModifierType.Multiply, 1f);
            }
        }
    }
}
