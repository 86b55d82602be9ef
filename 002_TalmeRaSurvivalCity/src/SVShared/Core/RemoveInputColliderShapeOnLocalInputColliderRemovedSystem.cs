/*
 * Removes InputCollider when LocalInputCollider is removed, clearing the derived shape and its
 * tolerance together.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core {

    public class RemoveInputColliderShapeOnLocalInputColliderRemovedSystem : ReactiveSystem<CoreEntity> {

        public RemoveInputColliderShapeOnLocalInputColliderRemovedSystem(CoreContext coreContext) : base(coreContext) {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            // Collects only the Removed event of the local component; adds and replacements are
            // handled by the change systems.
            return context.CreateCollector(CoreMatcher.LocalInputCollider.Removed());
        }

        protected override bool Filter(CoreEntity entity) {
            // Entities already lacking InputCollider are skipped, since removing it again would
            // fail.
            return 
                !entity.hasLocalInputCollider
                && entity.hasInputCollider;    
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach (var entity in entities) {
                entity.RemoveInputCollider();
            }
        }
    }
}
