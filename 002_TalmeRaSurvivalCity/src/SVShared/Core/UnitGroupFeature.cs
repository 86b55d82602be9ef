/*
 * Registers four systems that handle unit groups, in the order they run; the first shortens
 * waiting group delays once no living unit remains, and the last also gets the random number and
 * spawn node services.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class UnitGroupFeature : Feature
	{
		public UnitGroupFeature (CoreContext coreContext, MetaContext metaContext, IRandomNumberService randomNumberService, ISpawnNodeService spawnNodeService)
		{
			Add (new UpdateUnitGroupSpawnDelaysOnLastUnitFlaggedDeadSystem (coreContext));
			Add (new TickDelayedUnitGroupSystem (coreContext));
			Add (new AddUnitGroupOnDelayedUnitGroupTimerFinishedSystem (coreContext));
			Add (new LoadSpawnerForUnitGroupSystem (coreContext, metaContext, randomNumberService, spawnNodeService));
		}
	}
}
