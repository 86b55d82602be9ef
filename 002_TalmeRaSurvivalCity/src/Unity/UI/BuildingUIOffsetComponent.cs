/*
 * UI-context Vector2 offset for a building's UI, marked for state-listener generation; it is not
 * unique, so each UI entity may carry its own offset.
 */
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using System.Numerics;

#pragma warning disable CS1591

namespace TalmeRa.SurvivalCity.Unity.UI
{
    [UI, Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateStateListener]
    public class BuildingUIOffsetComponent : Entitas.IComponent
    {
        public Vector2 value;
    }
}
#pragma warning restore CS1591
