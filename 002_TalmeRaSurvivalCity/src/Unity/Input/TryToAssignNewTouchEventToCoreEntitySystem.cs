/*
 * Links each touch that starts on the game board, and not over UI, to a core entity by storing
 * that entity's id as TargetCoreEntity. The candidates are the core entities with an
 * InputCollider. They are sorted by the distance from each collider shape's offset to the touch,
 * with Lifted entities first on ties. The first shape reached at distance zero or less wins at
 * once. Otherwise the closest entity within its own tolerance is chosen, and a touch near none
 * gets no target.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Input
{
	public class TryToAssignNewTouchEventToCoreEntitySystem : ReactiveSystem<InputEntity>
	{
		IGroup<CoreEntity> inputCoreEntities;
		

		public TryToAssignNewTouchEventToCoreEntitySystem (InputContext inputContext, CoreContext coreContext) : base(inputContext)
		{
			inputCoreEntities = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.InputCollider));
		}

		protected override ICollector<InputEntity> GetTrigger (IContext<InputEntity> context)
		{
			return context.CreateCollector (InputMatcher.GameBoardTouchStart);
		}

		protected override bool Filter (InputEntity entity)
		{
			return entity.hasGameBoardTouchStart && !entity.hasTargetUI;
		}

		protected override void Execute (List<InputEntity> entities)
		{
			// The candidates are copied once per run and shared by every touch in the batch.
			CoreEntity[] coreEntities = inputCoreEntities.GetEntities();
			
			foreach (var entity in entities)
			{
				CoreEntity touchedEntity = GetBestTouchTarget(entity.gameBoardTouchStart, coreEntities);

				if(touchedEntity != null)
				{
					entity.AddTargetCoreEntity(touchedEntity.id.value);
				}
			}
		}

		private CoreEntity GetBestTouchTarget (GameBoardTouchStartComponent touchStartComponent, CoreEntity[] coreEntities)
		{
			// The touch is wrapped as a point shape so that Shape2D.GetDistance can measure it
			// against each collider shape.
			var touchShape = SVShared.Shape2D.Point(touchStartComponent.gameboardPosition);

			IEnumerable<CoreEntityTouchDistance> touchDistances = GetEntityTouchDistancesOrderedByDistance(touchStartComponent, coreEntities);

			var bestDistance = float.MaxValue;
			CoreEntity bestCandidate = null;

			foreach (var touchDistance in touchDistances)
			{
				var entity = touchDistance.coreEntity;
				var closestDistance = SVShared.Shape2D.GetDistance(entity.inputCollider.inputShape, touchShape);
					
				// Returning immediately means that among several colliders at distance zero or
				// less, the one earliest in the sorted order wins.
				if(closestDistance <= 0)
				{
					return entity;
				}

				// Each collider has its own tolerance: a touch 0.4 away passes a tolerance of 0.5
				// but not 0.3. An equal distance keeps the earlier candidate, because the
				// comparison is strict.
				if(closestDistance <= entity.inputCollider.tolerance && closestDistance < bestDistance)
				{
					bestDistance = closestDistance;
					bestCandidate = entity;
				}
			}

			return bestCandidate;
		}

		private IEnumerable<CoreEntityTouchDistance> GetEntityTouchDistancesOrderedByDistance(GameBoardTouchStartComponent touchStartComponent, CoreEntity[] coreEntities)
		{
			// The sort key is the distance to the shape offset: offsets at (0,0) and (2,0) with a
			// touch at (0.5,0) give 0.5 and 1.5.
			return coreEntities.Select(entity => {
					var distance = System.Numerics.Vector2.Distance(entity.inputCollider.inputShape.offset, touchStartComponent.gameboardPosition); 
					var touchDistance = new CoreEntityTouchDistance {
						coreEntity = entity,
						touchEntityDistance = distance};
					return touchDistance;}
					).OrderBy(touchDistance => touchDistance == null ? float.MaxValue : touchDistance.touchEntityDistance)
				.ThenBy(touchDistance => touchDistance.coreEntity.isLifted ? 0 : 1);
		}

		class CoreEntityTouchDistance
		{
			public CoreEntity coreEntity;
			public float touchEntityDistance;
		}
    }
}
