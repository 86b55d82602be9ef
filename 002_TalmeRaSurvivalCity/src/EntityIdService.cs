/*
 * Looks up core entity ids for the main building and the main target in the shared core context.
 * GetMainBuilding takes the main target when it points at a building of main class, and otherwise
 * scans all building entities. GetMainTarget reads the main target without a check, so callers
 * test HasMainTarget first.
 */
using Entitas;
using UnityEngine;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;

public static class EntityIdService
{
    public static CoreEntityId GetMainBuilding()
    {
        var core = UnityContexts.SharedInstance.Contexts.core;
        
        if (core.hasMainTarget)
        {
            var entityId = core.mainTarget.entityId;
            var entity = core.GetEntityWithId(entityId);
            if (entity != null && entity.hasBuilding && entity.building.buildingClass == BuildingClass.MainBuilding)
            {
                return entityId;
            }
        }

        CoreEntity[] mainBuildings = UnityContexts.SharedInstance.Contexts.core.GetGroup(CoreMatcher.Building).GetEntities();
        foreach (var b in mainBuildings)
        {
            if (b.building.buildingClass == BuildingClass.MainBuilding)
            {
                return b.id.value;
            }
        }
        // Empty comes back when no building has the main class, including when there are no
        // buildings at all.
        return CoreEntityId.Empty;
    }

    public static bool HasMainTarget
    {
        get { return UnityContexts.SharedInstance.Contexts.core.hasMainTarget; }
    }

    public static CoreEntityId GetMainTarget()
    {
        return UnityContexts.SharedInstance.Contexts.core.mainTarget.entityId;
    }
}
