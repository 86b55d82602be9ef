/*
 * Callbacks for construction data: building id, template, class, and build start and end GameTime
 * on change; nothing on removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IConstructionStateListener {
        void ConstructionChanged(BuildingId newBuildingId, TemplateId newBuildingTemplateId, BuildingClass newBuildingClass, GameTime newBuildStartTime, GameTime newBuildEndTime);
        void ConstructionRemoved();
    }
}
