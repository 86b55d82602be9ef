/*
 * Returns integer build and repair times for a building template, given a survivor entity and the
 * meta context.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IBuildTimeService
    {
        int GetBuildTimeForBuildingAndSurvivor(MetaContext meta, TemplateId buildingTemplateId, CoreEntity survivorEntity);
        
        int GetRepairTimeForBuildingAndSurvivor(MetaContext metaContext, TemplateId buildingTemplateId, CoreEntity survivorEntity);
        
    }
}
