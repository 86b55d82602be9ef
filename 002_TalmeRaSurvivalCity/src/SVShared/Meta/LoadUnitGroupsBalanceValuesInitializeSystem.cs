/*
 * Creates one meta context entity per unit group during initialization, storing the group's id and
 * the template ids of its member units.
 */
using System.Linq;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class LoadUnitGroupsBalanceValuesInitializeSystem : IInitializeSystem
    {
        MetaContext context;
        readonly IUnitGroupsBalanceValuesProvider unitGroupsBalanceValuesProvider;

        public LoadUnitGroupsBalanceValuesInitializeSystem(MetaContext metaContext, IUnitGroupsBalanceValuesProvider unitGroupsBalanceValuesProvider)
        {
            this.context = metaContext;
            this.unitGroupsBalanceValuesProvider = unitGroupsBalanceValuesProvider;
        }
        public void Initialize()
        {
            var ungitGroupsBalanceValues = unitGroupsBalanceValuesProvider.UnitGroups;

            foreach (var pair in ungitGroupsBalanceValues.unitGroups)
            {
                // The group id comes from the value's own id field, and the dictionary key is not
                // used.
                var unitGroupId = new UnitGroupId {value = pair.Value.id};

                // Each member's path becomes a new TemplateId in the same order, and a group with
                // no units gets an empty array.
                var unitTemplateIds = pair.Value.units.Select(unit => new TemplateId(unit.path)).ToArray();

                context.CreateEntity().AddUnitGroupBalanceValues(unitGroupId, unitTemplateIds);
            }
        }
    }
}
