/*
 * Wraps the single system that pushes changed total cooldown stat values onto their target
 * entities.
 */
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class TotalCooldownStatFeature : Feature
    {
        public TotalCooldownStatFeature(CoreContext coreContext)
        {
            Add(new TotalCooldownStatChangedSystem(coreContext));
        }
    }
}
