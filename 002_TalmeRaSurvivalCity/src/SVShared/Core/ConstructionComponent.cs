using Entitas;
using System.ComponentModel;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
using System.Numerics;
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Core-context component describing a construction by building id, template, class, and start
    /// and end GameTime. It carries three listener attributes.
    /// </summary>
    [Core]
    [GenerateGroupEventListener]
    [GenerateEventListener]
    [GenerateStateListener]
    public class  ConstructionComponent : Entitas.IComponent
    {
        /// <summary>
        /// PrimaryEntityIndex allows at most one construction entity per BuildingId; Entitas throws
        /// if a second entity adds the same id.
        /// </summary>
        [PrimaryEntityIndex]
        public  BuildingId buildingId;
        public  TemplateId buildingTemplateId;
        public  BuildingClass buildingClass;
        public  GameTime buildStartTime;
        public  GameTime buildEndTime;
    }
}
