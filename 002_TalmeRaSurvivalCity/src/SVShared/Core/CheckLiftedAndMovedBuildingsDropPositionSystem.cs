/*
 * Marks a lifted building whose transform was added or replaced as being at an invalid drop
 * position when the grid space service rejects its spot. The spot is the grid cell derived from
 * its world position and size. It is checked against the buildable area from the meta grid balance
 * values, the board size and every entity with a grid position and size.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
  public class CheckLiftedAndMovedBuildingsDropPositionSystem : ReactiveSystem<CoreEntity>
  {
    private readonly MetaContext metaContext;
    private CoreContext coreContext;
    private IGroup<CoreEntity> gridElementsGroup;
    private IGridSpaceService gridSpaceService;

    public CheckLiftedAndMovedBuildingsDropPositionSystem(MetaContext metaContext, CoreContext coreContext, IGridSpaceService gridSpaceService) : base(coreContext)
    {
      this.metaContext = metaContext;
      this.coreContext = coreContext;
      this.gridElementsGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.GridPosition,
        CoreMatcher.GridSize));
      this.gridSpaceService = gridSpaceService;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
      return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.Lifted, CoreMatcher.Transform));
    }

    protected override bool Filter(CoreEntity entity)
    {
      return entity.isLifted && entity.hasTransform;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
      foreach (var entity in entities)
      {
        var gridBalanceValues = metaContext.gridBalanceValues;

        // The flag is the negation of validity and is rewritten on every move. An entity without
        // GridSize is converted with size zero.
        entity.isAtInvalidDropPosition = !gridSpaceService.IsValidBuildingPosition(
          gridBalanceValues.buildableOffset,
          gridBalanceValues.buildableSize,
          entity,
          coreContext.gameBoard.gridSize,
          gridSpaceService.GetGridPositionForPositionAndGridSize(entity.transform.value.Position, entity.hasGridSize ? entity.gridSize.value : Int2.Zero),
          gridElementsGroup);
      }
    }
  }
}
