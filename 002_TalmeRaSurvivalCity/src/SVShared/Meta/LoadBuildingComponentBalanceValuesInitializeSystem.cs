/*
 * Attaches component-specific balance data to existing building entities. Among the parts listed
 * under each building's buildingParts, only those whose runtime type is exactly Repairable are
 * added, as a Repairable component.
 */
using Entitas;
using System;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class LoadBuildingComponentBalanceValuesInitializeSystem : IInitializeSystem
    {
        private MetaContext metaContext;
        private IBuildingsBalanceValuesProvider buildingBalanceValuesProvider;

        public LoadBuildingComponentBalanceValuesInitializeSystem(MetaContext metaContext, IBuildingsBalanceValuesProvider buildingsBalanceValuesProvider)
        {
            this.metaContext = metaContext;
            this.buildingBalanceValuesProvider = buildingsBalanceValuesProvider;
        }

        public void Initialize()
        {
            foreach (var item in buildingBalanceValuesProvider.BuildingsBalanceValues.buildings)
            {
                // Expects the entity created by the building loader, which runs earlier in the
                // same building feature.
                var entity = metaContext.GetEntityWithBuildingBalanceValues(item.Key);

                foreach (BuildingBalanceValuesPart part in item.Value.meta.buildingParts.components)
                {
                    Type partType = part.GetType();

                    // This is an exact type match, so a subclass of Repairable is skipped.
                    if (partType.Equals(typeof(Repairable)))
                    {
                        entity.AddRepairable((Repairable)part);
                    }
                }
            }
        }
    }
}
