/*
 * Command-context component naming the shop loot case to buy by its TemplateId alone. It carries
 * no price or count.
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
    public class  BuyShopLootCaseCommandComponent : Entitas.IComponent
    {
        public TemplateId templateId;
    }
}
