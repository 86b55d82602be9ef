/*
 * Command-context component holding a successful bool and a purchaseCount int. Unlike other
 * response components, it is filled directly and not through IResponseComponent.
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
    public class  RestorePurchasesResponseCommandComponent : Entitas.IComponent
    {
        public  bool successful;
        public  int purchaseCount;
    }
}
