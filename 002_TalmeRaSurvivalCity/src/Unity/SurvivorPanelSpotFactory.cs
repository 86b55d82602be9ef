/*
 * Creates a UI entity that places one survivor in one survivor panel spot. The entity is flagged
 * to be destroyed when a village is visited.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
    public class SurvivorPanelSpotFactory : ISurvivorPanelSpotFactory
    {
        public SurvivorPanelSpotFactory()
        {

        }

        public UIEntity Create(UIContext context, SurvivorId survivorId, SurvivorPanelSpotId survivorPanelSpotId)
        {
            UIEntity spotEntity = context.CreateEntity();
            spotEntity.AddSurvivorPanelSpot(survivorPanelSpotId);
            spotEntity.AddSurvivorInPanelSpot(survivorId);
            spotEntity.isDestroyOnVisitVillage = true;

            return spotEntity;
        }
    }
}
