/*
 * On each auto-defend AI pass, this system visits every survivor spot that has SaveSurvivorSpot
 * and a detection range and is currently Idle. For each one it queries the quad tree for live,
 * visible units with hitboxes inside the range. If any are found, the spot becomes Alarmed; spots
 * in other states are skipped.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class DetectEnemiesInRangeOfSurvivorSpotSystem : ReactiveSystem<CoreEntity>
	{
		private readonly CoreContext coreContext;
		private readonly IQuadTreeService quadTreeService;
		private readonly IGroup<CoreEntity> survivorSpotEntites;
		/// <summary>
		/// Reused for every query and cleared before each spot, because FilterPossibleTarget also
		/// reads it to reject entities already collected.
		/// </summary>
		private readonly List<CoreEntity> quadTreeBuffer;

		public DetectEnemiesInRangeOfSurvivorSpotSystem(CoreContext coreContext, IQuadTreeService quadTreeService)
			: base(coreContext)
		{
			this.coreContext = coreContext;
			this.quadTreeService = quadTreeService;
			quadTreeBuffer = new List<CoreEntity>();
			survivorSpotEntites = this.coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.SurvivorSpot, CoreMatcher.SaveSurvivorSpot, CoreMatcher.DetectionRange));
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.RunAutoDefendAI);
		}

		protected override bool Filter(CoreEntity entity)
		{
			// The tick check means detection runs only when the run flag coincides with an
			// exhausted AI tick.
			return coreContext.isAutoDefend && entity.isRunAutoDefendAI && coreContext.autoDefendAITick.value <= 0;
		}

		/// <summary>
		/// The buffer check keeps each unit counted once per query. Dead, hidden, non-unit and
		/// hitbox-less entities are excluded.
		/// </summary>
		private bool FilterPossibleTarget(CoreEntity possibleTarget)
		{
			return !quadTreeBuffer.Contains(possibleTarget)
			       && possibleTarget.hasHitbox
			       && !possibleTarget.isDead
			       && !possibleTarget.isHidden
			       && possibleTarget.isUnit;
		}

		protected override void Execute(List<CoreEntity> entities)
		{
			foreach (CoreEntity survivorSpot in survivorSpotEntites.GetEntities())
			{
				if (survivorSpot.survivorSpotState.value != SurvivorSpotStates.Idle)
				{
					continue;
				}

				quadTreeBuffer.Clear();
				quadTreeService.Query(quadTreeBuffer, new Bounds(survivorSpot.detectionRange.shape), FilterPossibleTarget);

				// A single valid unit in range is enough to raise the alarm.
				if (quadTreeBuffer.Count > 0)
				{
					survivorSpot.ReplaceSurvivorSpotState(SurvivorSpotStates.Alarmed);
				}
				else
				{
					survivorSpot.ReplaceSurvivorSpotState(SurvivorSpotStates.Idle);
				}
			}
		}
	}
}
