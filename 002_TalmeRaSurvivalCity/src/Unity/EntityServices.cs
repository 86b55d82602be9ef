/*
 * Static helpers that convert positions between screen, world and game-board space, and that
 * follow links between survivors, survivor spots and buildings in the core context. The core
 * context is fetched from UnityContexts.SharedInstance on each access. The transform service is
 * created on first use and then reused. Conversions chain into one another: screen to world to
 * board, and board to world to screen. Each relation lookup returns CoreEntityId.Empty, not null,
 * when an entity in the chain is missing or lacks the needed component.
 */
using System.Numerics;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity {
  public static class EntityServices {
    /// <summary>
    /// Created on first access through GameBoardTransformService and shared by all callers after
    /// that.
    /// </summary>
    static IGameBoardTransformService _gameBoardTransformService;

    /// <summary>
    /// Read again on every call, so the helpers always use the current shared contexts.
    /// </summary>
    static CoreContext CoreContext {
      get { return UnityContexts.SharedInstance.Contexts.core; }
    }

    static IGameBoardTransformService GameBoardTransformService {
      get {
        if (_gameBoardTransformService == null) {
          _gameBoardTransformService = new GameBoardTransformService ();
        }

        return _gameBoardTransformService;
      }
    }

    /// <summary>
    /// The projection uses the camera transform, the pixel rect size and the orthographic size.
    /// </summary>
    public static Vector2 GetWorldPositionForScreenPosition(Vector2 screenPosition) {
      var camera = CoreContext.camera;
      return Maths.ScreenToWorldPoint (
        screenPosition,
        camera.transform,
        (Vector2) camera.pixelRect.Size,
        camera.orthographicSize);
    }

    public static Vector2 GetGameBoardPositionForWorldPosition(Vector2 worldPosition) {
      return GameBoardTransformService.WorldPosition2DToCellCoordinates (
        worldPosition,
        CoreContext.gameBoard.transform);
    }

    public static Vector2 GetGameBoardPositionForScreenPosition(Vector2 screenPosition) {
      var worldPosition = GetWorldPositionForScreenPosition (screenPosition);
      return GetGameBoardPositionForWorldPosition (worldPosition);
    }

    /// <summary>
    /// Inverts the camera transform to get a camera-space point, then adds that offset, scaled by
    /// height divided by twice the orthographic size, to the centre of the pixel rect. Height is
    /// used for X as well, because the orthographic size spans half the vertical view. Example:
    /// width 1000, height 800, size 5 and camera X 2 give (5000 + 1600) / 5 / 2 = 660, which is the
    /// centre 500 plus 2 × 80.
    /// </summary>
    public static Vector2 GetScreenPositionForWorldPosition(Vector3 worldPosition) {
      var camera = CoreContext.camera;
      var inverse = camera.transform.Invert ();
      var cameraPoint = inverse.MultiplyPoint3x4 (worldPosition);
      var screenX = (camera.pixelRect.Width * camera.orthographicSize + cameraPoint.X * camera.pixelRect.Height) / camera.orthographicSize / 2f;
      var screenY = (camera.pixelRect.Height * camera.orthographicSize + cameraPoint.Y * camera.pixelRect.Height) / camera.orthographicSize / 2f;
      return new Vector2 (screenX, screenY);
    }

    /// <summary>
    /// Height is passed to the transform service as the elevation above the board.
    /// </summary>
    public static Vector3 GetWorldPositionForGameBoardPosition(Vector2 gameBoardPosition, float height = 0f) {
      return GameBoardTransformService.CellCoordinatesToWorldPosition (
        gameBoardPosition,
        height,
       CoreContext.gameBoard.transform);
    }

    public static Vector2 GetScreenPositionForGameBoardPosition(Vector2 gameBoardPosition, float height = 0f) {
      var camera = CoreContext.camera;
      var worldPosition = GetWorldPositionForGameBoardPosition (gameBoardPosition, height);
      return GetScreenPositionForWorldPosition (worldPosition);
    }

    /// <summary>
    /// The survivor is found through the StationedInSurvivorSpot index, keyed by the spot entity's
    /// id.
    /// </summary>
    public static CoreEntityId GetSurvivorForSurvivorSpot(CoreEntityId entityId) {
      var spotEntity = CoreContext.GetEntityWithId (entityId);
      if (spotEntity == null || !spotEntity.hasSurvivorSpot) {
        return CoreEntityId.Empty;
      }
      var survivorEntity = CoreContext.GetEntityWithStationedInSurvivorSpot (spotEntity.id.value);
      return survivorEntity != null ? survivorEntity.id.value : CoreEntityId.Empty;
    }

    /// <summary>
    /// Takes three steps: survivor, the spot it is stationed in, then the building that spot
    /// belongs to. A break at any step returns Empty.
    /// </summary>
    public static CoreEntityId GetBuildingForSurvivor(CoreEntityId entityId) {
      var survivorEntity = CoreContext.GetEntityWithId (entityId);
      if (survivorEntity == null || !survivorEntity.hasStationedInSurvivorSpot) {
        return CoreEntityId.Empty;
      }
      var spotEntity = CoreContext.GetEntityWithId (survivorEntity.stationedInSurvivorSpot.spotId);
      if (spotEntity == null || !spotEntity.hasPartOfBuilding) {
        return CoreEntityId.Empty;
      }
      // The spot stores a BuildingId, which is resolved to an entity through the Building index.
      var buildingEntity = CoreContext.GetEntityWithBuilding (spotEntity.partOfBuilding.buildingId);
      return buildingEntity == null ? CoreEntityId.Empty : buildingEntity.id.value;
    }

    public static CoreEntityId GetSurvivorSpotForSurvivor(CoreEntityId entityId) {
      var survivorEntity = CoreContext.GetEntityWithId (entityId);
      if (survivorEntity == null || !survivorEntity.hasStationedInSurvivorSpot) {
        return CoreEntityId.Empty;
      }
      var spotEntity = CoreContext.GetEntityWithId (survivorEntity.stationedInSurvivorSpot.spotId);
      return spotEntity == null ? CoreEntityId.Empty : spotEntity.id.value;
    }

    public static CoreEntityId GetBuildingForSurvivorSpot(CoreEntityId entityId) {
      var spotEntity = CoreContext.GetEntityWithId (entityId);
      if (spotEntity == null || !spotEntity.hasPartOfBuilding) {
        return CoreEntityId.Empty;
      }
      var buildingEntity = CoreContext.GetEntityWithBuilding (spotEntity.partOfBuilding.buildingId);
      return buildingEntity == null ? CoreEntityId.Empty : buildingEntity.id.value;
    }

    /// <summary>
    /// This method and the two below turn a domain id into the core entity id, or Empty when there
    /// is no match.
    /// </summary>
    public static CoreEntityId GetSurvivorSpotWithId(SurvivorSpotId spotId) {
      var spotEntity = CoreContext.GetEntityWithSurvivorSpot (spotId);
      return spotEntity != null ? spotEntity.id.value : CoreEntityId.Empty;
    }

    public static CoreEntityId GetSurvivorWithId(SurvivorId survivorId) {
      var survivorEntity = CoreContext.GetEntityWithSurvivor (survivorId);
      return survivorEntity != null ? survivorEntity.id.value : CoreEntityId.Empty;
    }

    public static CoreEntityId GetBuildingWithId(BuildingId buildingId) {
      var buildingEntity = CoreContext.GetEntityWithBuilding (buildingId);
      return buildingEntity != null ? buildingEntity.id.value : CoreEntityId.Empty;
    }
  }
}
