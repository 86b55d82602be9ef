/*
 * When an AssignSurvivorInfo appears while night preparation is active, creates one
 * assigned-survivor UI entity for each allowed slot. Each new entity depends on the triggering
 * entity. Slots are filled in group order from core survivors that are marked available for the
 * night, and the remaining slots hold SurvivorId.Empty.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CreateAssignedSurvivorInfosForAssignSurvivorInfoOfNightPreparationSystem : ReactiveSystem<UIEntity>
	{
		UIContext context;
		/// <summary>
		/// Built once in the constructor; it tracks core entities that have both Survivor and
		/// AvailableForNight.
		/// </summary>
		IGroup<CoreEntity> availableSurvivorGroup;

		public CreateAssignedSurvivorInfosForAssignSurvivorInfoOfNightPreparationSystem(UIContext uiContext, CoreContext coreContext) : base(uiContext)
		{
			context = uiContext;
			availableSurvivorGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Survivor, CoreMatcher.AvailableForNight));
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.AssignSurvivorInfo);
		}

		protected override bool Filter(UIEntity entity)
		{
			// Besides the entity's own component, this needs the context-wide NightPreparationInfo
			// flag, so infos added outside night preparation are ignored.
			return entity.hasAssignSurvivorInfo && context.isNightPreparationInfo;
		}

		protected override void Execute(System.Collections.Generic.List<UIEntity> entities)
		{
			// The snapshot is taken once per run, so every triggering entity fills its slots from
			// the same leading survivors.
			CoreEntity[] availableSurvivors = availableSurvivorGroup.GetEntities();
			foreach (var e in entities)
			{
				for (int i = 0; i < e.assignSurvivorInfo.maxAmount; i++)
				{
					var assignedSurvivorInfoEntity = context.CreateEntity();
					// Example: maxAmount 3 with two available survivors gives slots 0 and 1 those
					// survivors' ids, and slot 2 gets SurvivorId.Empty. A maxAmount of 0 creates
					// nothing.
					if (availableSurvivors.Length > i)
					{
						assignedSurvivorInfoEntity.AddAssignedSurvivorInfo(availableSurvivors[i].survivor.survivorId);
					}
					else
					{
						assignedSurvivorInfoEntity.AddAssignedSurvivorInfo(SurvivorId.Empty);
					}
					assignedSurvivorInfoEntity.AddDependency(e.id.value);
				}
			}
		}
	}
}
