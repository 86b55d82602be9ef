/*
 * Unique UI flag named for not cancelling a building purchase when a window opens.
 */
using Entitas.CodeGeneration.Attributes;

#pragma warning disable CS1591

namespace TalmeRa.SurvivalCity.Unity.UI
{
    [UI, Unique]
    public class DontCancelPurchaseBuildingOnWindowOpenInfoComponent : Entitas.IComponent
    {
    }
}
#pragma warning restore CS1591
