/*
 * Identifies a mission by its MissionId, which PrimaryEntityIndex keeps unique per entity, and
 * names the mission and difficulty templates.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateEventListener]
    [GenerateStateListener]
    public class MissionComponent : IComponent
    {
        [PrimaryEntityIndex]
        public MissionId missionId;
        public TemplateId missionTemplateId;
        public TemplateId difficulty;
    }
}
