/*
 * Decides whether a village or a player counts as a stranger. Players need only the core context,
 * while villages also need the meta context.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    public interface IStrangerService
    {
        bool IsStrangerVillage(SVShared.VillageId villageId, CoreContext coreContext, MetaContext metaContext);
        bool IsStrangerPlayer(SVShared.PlayerId playerId, CoreContext coreContext);
    }
}
