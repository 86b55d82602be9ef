
/*
 * Keeps a meta entity that describes an available survivor's template and level config in step
 * with the level balance table. Create adds the config to a new entity, and Update swaps the level
 * on an existing one while keeping its template id. Both then call the shared helper. The helper
 * looks up the balance entry for the current level and either sets the experience needed for the
 * next level or marks the survivor as at max level.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public class SurvivorAvailableConfigFactory : ISurvivorAvailableConfigFactory
    {
        public MetaEntity Create(MetaContext metaContext, TemplateId templateId, LevelConfig level)
        {
            var entity = metaContext.CreateEntity();
            entity.AddSurvivorAvailableConfig(templateId, level);
            AddOrUpdateMaxExperienceAndLevelConfig(metaContext, entity, level);
            return entity;
        }

        
        public MetaEntity Update(MetaContext metaContext, MetaEntity configEntity, LevelConfig level)
        {
            var templateId = configEntity.survivorAvailableConfig.templateId;
            // Removing and re-adding keeps the template id read above and replaces only the level.
            configEntity.RemoveSurvivorAvailableConfig();
            configEntity.AddSurvivorAvailableConfig(templateId, level);
            AddOrUpdateMaxExperienceAndLevelConfig(metaContext, configEntity, level);
            return configEntity;
        }

        private void AddOrUpdateMaxExperienceAndLevelConfig(MetaContext metaContext, MetaEntity configEntity,
            LevelConfig level)
        {
            // The lookup uses the config's current level, so the experience cap comes from that
            // level's expForNextLevel entry.
            var nextLevelConfigEntity = metaContext.GetEntityWithSurvivorLevelBalanceValues(level.level);
            if (nextLevelConfigEntity != null)
            {
                configEntity.ReplaceSurvivorAvailableMaxExperienceConfig(
                    nextLevelConfigEntity.survivorLevelBalanceValues.expForNextLevel);
                configEntity.isSurvivorAvailableMaxLevelConfig = false;
            }
            else
            {
                // A level with no balance entry counts as max level. The experience cap is removed
                // only when present, so the removal is never attempted on an entity without it.
                configEntity.isSurvivorAvailableMaxLevelConfig = true;
                if (configEntity.hasSurvivorAvailableMaxExperienceConfig)
                {
                    configEntity.RemoveSurvivorAvailableMaxExperienceConfig();
                }
            }
        }
    }
}
