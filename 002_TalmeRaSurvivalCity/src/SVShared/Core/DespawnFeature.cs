/*
 * Runs the despawn chain in order: dead entities get the Despawn flag, their DespawnTime is
 * counted down on each Tick, and they are flagged Destroy once the value drops below 1.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class DespawnFeature : Feature
    {
        public DespawnFeature(CoreContext coreContext) : base()
        {
            Add(new FlagEntityAsDespawnOnDeadAddedSystem(coreContext));
            Add(new TickDespawnTimeOnDeadUnitsSystem(coreContext));
            Add(new DespawnEntitiesWithLessThanOneTimeRemainingSystem(coreContext));
        }
    }
}
