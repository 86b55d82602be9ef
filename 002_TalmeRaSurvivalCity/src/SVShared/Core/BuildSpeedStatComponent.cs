/*
 * Core-context component whose target has a PrimaryEntityIndex. Each target maps to at most one
 * entity, and Entitas throws on a duplicate.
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
    public class  BuildSpeedStatComponent : Entitas.IComponent
    {
        [PrimaryEntityIndex]
        public  CoreEntityId target;
    }
}
