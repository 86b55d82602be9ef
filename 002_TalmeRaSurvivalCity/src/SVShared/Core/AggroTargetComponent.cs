/*
 * Core-context component whose entityId has a non-unique EntityIndex. Many entities may share one
 * target, and a lookup returns all of them.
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
    public class  AggroTargetComponent : Entitas.IComponent
    {
        [EntityIndex]
        public  CoreEntityId entityId;
    }
}
