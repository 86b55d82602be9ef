/*
 * Data-free tutorial-context flag named for destruction; its presence on an entity is its only
 * content.
 */
using Entitas.CodeGeneration.Attributes;

#pragma warning disable CS1591

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    [Tutorial]
    public class DestroyComponent : Entitas.IComponent
    {
    }
}
#pragma warning restore CS1591
