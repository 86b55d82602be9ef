/*
 * Command-context component pairing a membership TemplateId with its MembershipConfig. It is pure
 * data.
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
    public class  StartMembershipCommandComponent : Entitas.IComponent
    {
        public  TemplateId id;
        public  MembershipConfig config;
    }
}
