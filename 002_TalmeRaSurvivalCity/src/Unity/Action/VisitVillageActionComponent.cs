/*
 * Action requesting a visit to a village, giving a player id, the village id and the requested
 * village type.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    [Action]
    public class VisitVillageActionComponent : Entitas.IComponent
    {
        public PlayerId playerId;
        public VillageId villageId;
        public VillageType requestVillageType;
    }
}
