/*
 * Registers the wave systems in the order they run. The countdown comes before spawning, so a
 * delay that reaches zero spawns in the same run. A wave set Dead by the kill check is destroyed
 * only on a later run, because the destroy system comes first.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class WaveSpawnFeature : Feature
	{
		public WaveSpawnFeature (CoreContext coreContext, MetaContext metaContext)
		{
			Add (new TickDelayedWaveSpawnWithoutDependencyOnWaveSystem (coreContext));
			Add (new AddWaveSpawnOnDelayedWaveTimerFinishedSystem (coreContext));
			Add (new IncreaseTotalWavesSpawnedOnWaveSpawnAddedSystem (coreContext));
			Add (new LoadUnitGroupsForWaveSystem (coreContext, metaContext));
			Add (new CheckForWaveClearOnPartOfWaveDiedSystem (coreContext));
			Add (new DestroyDeadWaveSystem (coreContext));
			Add (new SetWaveToDeadIfAllEnemiesAreKilledSystem (coreContext));
			Add (new ReduceCooldownOfAllWavesWithoutDependencyAfterWaveDeathSystem (coreContext));
			Add (new RemoveDependencyOnDeadAddedSystem (coreContext));
			Add (new RemoveDependencyOnWaveOnWaveSpawnAddedSystem (coreContext));
			Add (new RemoveRemainingWaveSpawnComponentsOnWaveSpawnRemovedSystem (coreContext));
		}
	}
}
