/*
 * Core-context component linking a survivor to a building entity. Its two field attributes mean
 * each building can be upgraded by at most one survivor.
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
    [GenerateStateListener]
    public class  SurvivorIsUpgradingComponent : Entitas.IComponent
    {
        /// <summary>
        /// PrimaryEntityIndex makes buildingEntityId a unique key, so adding a second survivor with
        /// the same building id makes Entitas throw.
        /// </summary>
        [PrimaryEntityIndex]
        [GenerateTargetListener]
        public  CoreEntityId buildingEntityId;
    }
}
