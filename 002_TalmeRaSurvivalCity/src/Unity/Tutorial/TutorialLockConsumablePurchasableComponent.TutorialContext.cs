/*
 * Tutorial lock on buying one consumable, named by its core entity id; it is not unique, so
 * several locks may exist at once.
 */
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

#pragma warning disable CS1591

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    [Tutorial]
    public class TutorialLockConsumablePurchasableComponent : Entitas.IComponent
    {
        public CoreEntityId target;
    }
}
#pragma warning restore CS1591
