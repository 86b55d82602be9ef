/*
 * Creates a lifted, selected building prototype entity from the balance values for a template,
 * plus one child entity per survivor spot. Each spot is tied to the prototype by id through
 * ChildOf and Dependency.
 */
using System.Numerics;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
  public class BuildingPrototypeFactory : IBuildingPrototypeFactory<CoreEntity, CoreContext>
  {
    private BuildingsBalanceValues buildingsBalanceValues;

    public BuildingPrototypeFactory(BuildingsBalanceValues buildingsBalanceValues)
    {
      this.buildingsBalanceValues = buildingsBalanceValues;
    }

    public CoreEntity Create(CoreContext context, TemplateId buildingTemplateId, Vector2 position)
    {
      var balanceValues = buildingsBalanceValues.buildings[buildingTemplateId];

      var prototypeEntity = context.CreateEntity();

      prototypeEntity.AddBuildingPrototype(buildingTemplateId);

      // Convert.ToInt32 rounds to the nearest integer with ties to even, so 2.6 becomes 3 and 2.5
      // becomes 2.
      prototypeEntity.AddGridPosition(new Int2(System.Convert.ToInt32(position.X), System.Convert.ToInt32(position.Y)));
      prototypeEntity.AddGridSize(balanceValues.meta.size);
      prototypeEntity.isLifted = true;
      prototypeEntity.isGridMovable = balanceValues.meta.movable;
      // Both flags start from the same balance value. The day systems later switch GridMovable,
      // while DayGridMovable keeps the configured value.
      prototypeEntity.isDayGridMovable = balanceValues.meta.movable;
      prototypeEntity.isGridRotatable = balanceValues.meta.rotatable;
      prototypeEntity.isSelectableAtDay = true;
      prototypeEntity.isSelected = true;
      prototypeEntity.AddSelectedLayer(SelectedLayerType.BuildingAndConstruction);
      prototypeEntity.AddResource(balanceValues.view.resource.assetPath);

      // A zero collider size means no input collider is configured, so none is added.
      if(balanceValues.session.inputColliderSize != Vector2.Zero)
      {
        prototypeEntity.AddLocalInputCollider(
          Shape2D.Rect(
            balanceValues.session.inputColliderOffset,
            balanceValues.session.inputColliderSize
          ),
          balanceValues.session.inputColliderTolerance
        );
      }

      for(int i = 0; i < balanceValues.session.survivorSpots.Length; i++)
      {
        var survivorSpot = balanceValues.session.survivorSpots[i];

        var survivorSpotPrototype = context.CreateEntity();
        survivorSpotPrototype.AddSurvivorSpotPrototype(
          survivorSpot.attackRangeMultiplier,
          survivorSpot.attackRange.direction,
          survivorSpot.attackRange.angle,
          survivorSpot.attackRange.offset);
        survivorSpotPrototype.AddChildOf(prototypeEntity.id.value);
        survivorSpotPrototype.AddDependency(prototypeEntity.id.value);
        // The direction is scaled by 0.017453292, which is π/180, so a direction of 90 gives a
        // rotation of about 1.5708.
        survivorSpotPrototype.AddLocalTransform(Transform2D.TR(
          survivorSpot.position,
          0.017453292f * survivorSpot.attackRange.direction));
      }

      return prototypeEntity;
    }
  }
}
