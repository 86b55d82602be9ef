/*
 * Accuracy stat, extending IStatService. It checks whether a target has the stat, creates it from
 * a base value, and creates typed modifiers. Replace works from an existing modifier entity and a
 * target id, without a context.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IAccuracyStatService : IStatService
    {
        bool HasAccuracyStat(CoreContext coreContext, CoreEntity target);

        CoreEntity CreateAccuracyStat(CoreContext coreContext, CoreEntity target, float baseAccuracy);

        CoreEntity CreateAccuracyStatModifier(CoreContext coreContext, CoreEntity target, StatModifierType type, float value);

        CoreEntity ReplaceAccuracyStatModifier(CoreEntity modifierEntity, CoreEntityId targetEntityId, StatModifierType type, float value);
    }
}
