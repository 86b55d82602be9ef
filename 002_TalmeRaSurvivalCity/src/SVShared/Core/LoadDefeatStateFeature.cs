/*
 * Collects the systems that apply a loaded defeat state to the core world: flagging lost buildings
 * and the main building dead, emitting the kill-goal command, then two further systems.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core {

    public class LoadDefeatStateFeature : Feature {
        
        public LoadDefeatStateFeature(CoreContext coreContext, CommandContext commandContext, MetaContext metaContext, StatisticsContext statisticsContext, IStatisticsService statisticsService, IDefeatService defeatService, IWeaponEquipService weaponEquipService)
        {
            // Systems execute in the order added, so the three SetupDefeatState reactions run
            // before the last two each frame.
            Add(new RemoveLostBuildingsOnSetupDefeatStateSystem(coreContext));
            Add(new RemoveMainBuildingOnSetupDefeatStateSystem(coreContext));
            Add(new CreateKillGoalResponseCommandOnSetupDefeatStateSystem(coreContext, commandContext));
            Add(new RemoveSetupDefeatStateOnDefeatSystem(coreContext));
            Add(new SetDefeatOnSetupDefeatStateSystem(coreContext, metaContext, defeatService));
        }
    }
}
