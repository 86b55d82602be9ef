/*
 * Creates a meta config entity for a survivor template at a level, and updates the level of an
 * existing one.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface ISurvivorAvailableConfigFactory
    {
        MetaEntity Create(MetaContext metaContext, TemplateId templateId, LevelConfig level);
        MetaEntity Update(MetaContext metaContext, MetaEntity configEntity, LevelConfig level);
    }
}
