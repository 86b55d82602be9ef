/*
 * Orders survivor detail UI entries for sorting: unlocked before locked, active before inactive,
 * and active survivors by ascending panel spot. Each entry is resolved to its core entity through
 * survivorDetailsSurvivor.coreEntityId, so both arguments need that component and a matching core
 * entity.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    public class SurvivorDetailsUIComparer : IComparer<UIEntity>
    {
        readonly CoreContext core;
        readonly UIContext uiContext;

        public SurvivorDetailsUIComparer(CoreContext core, UIContext uIContext)
        {
            this.core = core;
            uiContext = uIContext;
        }

        public int Compare(UIEntity current, UIEntity next)
        {
            var currentCore = core.GetEntityWithId(current.survivorDetailsSurvivor.coreEntityId);
            var nextCore = core.GetEntityWithId(next.survivorDetailsSurvivor.coreEntityId);

            var currentCoreIsUnlocked = currentCore.isSurvivorUnlocked;
            // A survivor counts as active when a core entity holds the active survivor for this
            // id.
            var currentCoreIsActive = core.GetEntityWithActiveSurvivor(current.survivorDetailsSurvivor.coreEntityId) != null;
            var nextCoreIsUnlocked = nextCore.isSurvivorUnlocked;
            var nextCoreIsActive = core.GetEntityWithActiveSurvivor(next.survivorDetailsSurvivor.coreEntityId) != null;

            // The same core entity on both sides compares equal before any other rule is checked.
            if (currentCore.id.Equals(nextCore.id))
            {
                return 0;
            }

            // current is unlocked or active and next is not, current is put before next
            if (currentCoreIsUnlocked && !nextCoreIsUnlocked || currentCoreIsActive && !nextCoreIsActive)
            {
                return -1;
            }

            // current and next are active
            if (currentCoreIsActive && nextCoreIsActive)
            {
                var currentCorePick = core.GetEntityWithActiveSurvivor(current.survivorDetailsSurvivor.coreEntityId);
                // Finds the UI entity occupying the panel spot for this survivor's id and reads
                // its numeric spot.
                var currentPanelSpot = uiContext.GetEntityWithSurvivorInPanelSpot(currentCorePick.survivor.survivorId).survivorPanelSpot.value.value;
                var nextCorePick = core.GetEntityWithActiveSurvivor(next.survivorDetailsSurvivor.coreEntityId);
                var nextPanelSpot = uiContext.GetEntityWithSurvivorInPanelSpot(nextCorePick.survivor.survivorId).survivorPanelSpot.value.value;
                // Example with equal lock states: spots 1 and 2 give -1, and equal spots also give
                // -1; spots 2 and 1 fall through and end at 1.
                if (currentPanelSpot <= nextPanelSpot)
                {
                    return -1;
                }
            }
 
            // Two inactive survivors that are equally locked or unlocked are ranked equal.
            if (!currentCoreIsActive && !nextCoreIsActive && currentCoreIsUnlocked == nextCoreIsUnlocked)
            {
                return 0;
            }

            // Every remaining case puts current after next.
            return 1;
        }
    }
}
