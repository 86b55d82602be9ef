/*
 * Command-context component carrying what is needed to add a survivor: its TemplateId, its
 * IntStatValues and its LevelConfig. It holds data and no logic.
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
    public class  AddSurvivorCommandComponent : Entitas.IComponent
    {
        public  TemplateId survivorTemplateId;
        public  IntStatValues survivorStats;
        public  LevelConfig survivorLevel;
    }
}
