/*
 * Core-context component holding a newTarget CoreEntityId. Unlike AggroTargetComponent, its field
 * has no index.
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
    public class  RedirectAggroTargetComponent : Entitas.IComponent
    {
        public  CoreEntityId newTarget;
    }
}
