/*
 * Starts placing a purchased building in free space near the middle of the screen. On an active
 * purchase action, the template's balance values give the building size. The camera's screen
 * centre is turned into a world point and then into board cell coordinates, and the grid provider
 * finds space for that size near those cells. A start-purchase command carries the template id and
 * the chosen cell.
 */
using System.Collections.Generic;
using System.Numerics;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.Action
{
  public class CreateStartBuildingPurchaseCommandOnPurchaseBuildingActionSystem : ReactiveSystem<ActionEntity>
  {
    private ActionContext actionContext;
    private CoreContext coreContext;
    private CommandContext commandContext;
    private MetaContext metaContext;
    private IGameBoardTransformService gameBoardTransformService;
    private IGridSpaceProvider gridSpaceProvider;

    public CreateStartBuildingPurchaseCommandOnPurchaseBuildingActionSystem(ActionContext actionContext, CoreContext coreContext, CommandContext commandContext
      , MetaContext metaContext
      , IGameBoardTransformService gameBoardTransformService, IGridSpaceProvider gridSpaceProvider) : base(actionContext)
    {
      this.actionContext = actionContext;
      this.coreContext = coreContext;
      this.commandContext = commandContext;
      this.metaContext = metaContext;
      this.gameBoardTransformService = gameBoardTransformService;
      this.gridSpaceProvider = gridSpaceProvider;
    }

    protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
    {
      return context.CreateCollector(ActionMatcher.AllOf(
        ActionMatcher.PurchaseBuildingAction
        , ActionMatcher.Active
      ));
    }

    protected override bool Filter(ActionEntity entity)
    {
      return entity.hasPurchaseBuildingAction
        && entity.isActive;
    }

    protected override void Execute(List<ActionEntity> entities)
    {
      // Reads the unique purchase action on the context rather than the batch, so each execution
      // creates one command however many entities triggered it.
      var metaEntity = metaContext.GetEntityWithBuildingBalanceValues(actionContext.purchaseBuildingAction.templateId);
      var cameraComponent = coreContext.camera;
      // Half the pixel rect size is the screen centre: 1920 by 1080 gives 960 by 540. That point
      // is mapped to world space using the camera transform and orthographic size.
      Vector2 screenCenterPoint = Maths.ScreenToWorldPoint((Vector2)cameraComponent.pixelRect.Size * 0.5f, cameraComponent.transform, cameraComponent.pixelRect.Size, cameraComponent.orthographicSize);
      var boardCoordinates = gameBoardTransformService.WorldPosition2DToCellCoordinates(screenCenterPoint, coreContext.gameBoard.transform);
      Int2 spaceNearPosition = gridSpaceProvider.GetSpaceNearPosition(metaEntity.buildingBalanceValues.value.meta.size, boardCoordinates);

      // The integer cell found by the grid provider is converted to a vector for the command.
      commandContext.CreateEntity().AddStartBuildingPurchaseCommand(metaEntity.buildingBalanceValues.buildingTemplateId, spaceNearPosition.ToVector2());
    }
  }
}
