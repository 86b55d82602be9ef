namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// feature containing systems, that initialize and calculate the pathfindings lightfield,
    /// which makes lightfield enemies avoid walking into building lighting areas,
    /// and allows the spawning of lightfield enemies only outside of lighting areas
    /// </summary>
    public class LightFieldFeature : Feature
    {
        public LightFieldFeature(CoreContext coreContext, MetaContext metaContext, ISpawnNodeService spawnNodeService)
        {
            // Initialize comes before Calculate because both react to Night and Calculate expects
            // the light field to exist.
            Add(new InitializeLightFieldOnNightSystem(coreContext, metaContext));
            Add(new CalculateLightFieldOnNightSystem(coreContext, metaContext));
            // Creating spawn nodes has to come before finding spawn areas, since both react to
            // LightField.
            Add(new CreateSpawnNodesForLightFieldSystem(coreContext, metaContext, spawnNodeService));
            Add(new FindSpawnAreasForLightFieldSystem(coreContext, spawnNodeService));
        }
    }
}
