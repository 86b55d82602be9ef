/*
 * Command-context component carrying a whole RewardBag for the kill-goal collection, rather than
 * an identifier pointing to one.
 */
using Entitas;
using System.ComponentModel;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
using System.Numerics;
namespace TalmeRa.SurvivalCity.SVShared.Command
{
    [Command]
    [GenerateGroupEventListener]
    public class  CollectKillGoalRewardCommandComponent : Entitas.IComponent
    {
        public  RewardBag bag;
    }
}
