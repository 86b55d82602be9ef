/*
 * Runs the movement systems in a fixed order. The order is walk speed upkeep, clearing direction
 * for dead units, computing walk directions toward pathfinding targets, clearing direction for
 * aiming units, turning units to face their walk direction or aim target, and finally adding the
 * walk force.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class MovementFeature : Feature
    {
        public MovementFeature(CoreContext coreContext, IFlowFieldGenerator flowFieldGenerator, IIntegrationFieldGenerator integrationFieldGenerator)
        {
            Add(new WalkSpeedFeature(coreContext));
            Add(new RemoveWalkDirectionForDeadUnitsSystem(coreContext));
            Add(new SetWalkDirectonOfLivingUnitWithTargetPerTickSystem(coreContext, flowFieldGenerator, integrationFieldGenerator));
            // This runs after the direction is computed, so an aiming unit loses the direction it
            // was just given before the force system reads it.
            Add(new RemoveWalkDirectionForUnitsWithAimTargetSystem(coreContext));
            Add(new SetRotationToWalkDirectionOfLivingUnitWithoutAimTarget(coreContext));
            Add(new SetRotationToDirectionToAimTargetOfLivingUnitWithAimTarget(coreContext));
            Add(new SetForceOfEntityWithWalkspeedAndWalkDirectionPerTickSystem(coreContext));
        }
    }
}
