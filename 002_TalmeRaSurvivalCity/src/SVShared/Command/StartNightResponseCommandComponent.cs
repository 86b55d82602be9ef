/*
 * Command-context component holding a StartNightResponse in its public value field. The field is
 * filled through the IResponseComponent interface.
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
    public class  StartNightResponseCommandComponent : IResponseComponent<StartNightResponse>, Entitas.IComponent
    {
        public StartNightResponse value;

        /// <summary>
        /// The write-only setter lets code that holds only
        /// IResponseComponent&lt;StartNightResponse&gt; store the response into value.
        /// </summary>
        public StartNightResponse Value { set => this.value = value; }
    }
}
