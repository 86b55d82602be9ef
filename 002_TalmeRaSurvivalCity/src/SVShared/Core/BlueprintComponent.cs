/*
 * Core-context component whose blueprintType has a PrimaryEntityIndex. At most one entity per
 * BlueprintType exists, and Entitas throws on a duplicate.
 */
using Entitas;
using System.ComponentModel;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
using System.Numerics;
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class  BlueprintComponent : Entitas.IComponent
    {
        [PrimaryEntityIndex]
        public  BlueprintType blueprintType;
    }
}
