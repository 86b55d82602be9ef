/*
 * Groups the attack range systems: follow transform changes, rebuild on local range changes, and
 * remove the range when the local range goes.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class TransformAttackRangeShapeFeature : Feature
    {
        public TransformAttackRangeShapeFeature(CoreContext coreContext)
        {
            Add(new ChangeAttackRangeShapeWhenTransformOfEntityIsChangedSystem(coreContext));
            Add(new ChangeAttackRangeShapeOnLocalAttackRangeChangedSystem(coreContext));
            Add(new RemoveAttackRangeShapeOnLocalAttackRangeRemovedSystem(coreContext));
        }
    }
}
