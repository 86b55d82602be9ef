/*
 * Stores an integer experience amount, unlike the float value in ExperienceComponent.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class ExperienceOnDeathComponent : IComponent 
    {
        public int experience;
    }
}
