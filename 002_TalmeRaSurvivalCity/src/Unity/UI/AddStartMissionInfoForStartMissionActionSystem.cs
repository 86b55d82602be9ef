/*
 * When a StartMissionAction is added or replaced, looks up the named mission in the core context.
 * It then writes the mission's difficulty and duration into the context-wide StartMissionInfo.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class AddStartMissionInfoForStartMissionActionSystem : ReactiveSystem<UIEntity>
	{
		UIContext uiContext;
		CoreContext coreContext;

		public AddStartMissionInfoForStartMissionActionSystem(UIContext uiContext, CoreContext coreContext) : base(uiContext)
		{
			this.uiContext = uiContext;
			this.coreContext = coreContext;
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.StartMissionAction);
		}

		protected override bool Filter(UIEntity entity)
		{
			return entity.hasStartMissionAction;
		}

		protected override void Execute(System.Collections.Generic.List<UIEntity> entities)
		{
			foreach (UIEntity entity in entities)
			{
				CoreEntity missionEntity = coreContext.GetEntityWithMission(entity.startMissionAction.missionId);
				// An unknown mission id leaves any existing StartMissionInfo as it was.
				if (missionEntity != null)
				{
					// The difficulty enum is stored as an int and the duration as a double of
					// total seconds. With several triggers in one batch, the last match wins
					// because the info is replaced.
					uiContext.ReplaceStartMissionInfo((int)missionEntity.availableMission.difficultyType, missionEntity.availableMission.duration.TotalSeconds);
				}
			}
		}
	}
}
