/*
 * Server response with ids for the building, its template and a survivor, the same fields as
 * NewBuildingResponse.
 */
using JetBrains.Annotations;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class UpgradeBuildingResponse : IServerResponse
    {
        public BuildingId buildingId;
        public TemplateId templateId;
        public SurvivorId survivorId;
    }
}
