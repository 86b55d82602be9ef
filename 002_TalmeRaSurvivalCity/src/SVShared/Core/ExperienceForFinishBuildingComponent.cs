/*
 * Core component holding a float experience amount for finishing a building.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class ExperienceForFinishBuildingComponent : IComponent
    {
        public float value;
    }
}
