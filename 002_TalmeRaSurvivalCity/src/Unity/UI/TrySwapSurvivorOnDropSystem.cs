/*
 * Swaps two survivors between panel spots when one is dragged from a spot and dropped on a
 * survivor in another spot. It finds the drag with the same touch id and moves each survivor into
 * the other's spot. It then creates a SurvivorInSpotSwappedAction recording both survivors and
 * both spot ids, which FlagSurvivorInSpotSwappedActionWithDestroySystem later flags for
 * destruction.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class TrySwapSurvivorOnDropSystem : ReactiveSystem<UIEntity>
    {
        private readonly UIContext uiContext;
        /// <summary>
        /// A live group of current drags, searched by touch id for each drop.
        /// </summary>
        private readonly IGroup<UIEntity> beingDraggedGroup;

        public TrySwapSurvivorOnDropSystem(UIContext uiContext) : base(uiContext)
        {
            this.uiContext = uiContext;
            beingDraggedGroup = uiContext.GetGroup(UIMatcher.SurvivorBeingDraggedInfo);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.SurvivorDroppedOnPanelInfo);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasSurvivorDroppedOnPanelInfo;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                UIEntity droppedEntity = null;
                foreach (var beingDraggedEntity in beingDraggedGroup.GetEntities())
                {
                    // Besides the touch id, the target survivor must differ from the dragged one,
                    // so dropping a survivor onto itself finds no match.
                    if (beingDraggedEntity.survivorBeingDraggedInfo.touchId ==
                        entity.survivorDroppedOnPanelInfo.touchId &&
                        entity.survivorDroppedOnPanelInfo.survivorId !=
                        beingDraggedEntity.survivorBeingDraggedInfo.survivorId)
                    {
                        droppedEntity = beingDraggedEntity;
                        break;
                    }
                }

                // Drags that did not start in a panel spot, and drops back into the spot the drag
                // began in, change nothing.
                if (droppedEntity != null && droppedEntity.hasSurvivorDraggedFromPanelInfo &&
                    entity.survivorDroppedOnPanelInfo.toSurvivorPanelSpotId !=
                    droppedEntity.survivorDraggedFromPanelInfo.fromSurvivorPanelSpotId)
                {
                    var fromUiEntity = uiContext.GetEntityWithSurvivorPanelSpot(
                        droppedEntity.survivorDraggedFromPanelInfo.fromSurvivorPanelSpotId);
                    var toUiEntity = uiContext.GetEntityWithSurvivorPanelSpot(entity.survivorDroppedOnPanelInfo
                        .toSurvivorPanelSpotId);
                    // Both components are removed before either is added. The survivor id is a
                    // primary index key (queried through GetEntityWithSurvivorInPanelSpot), so
                    // giving one spot an id the other still held would clash.
                    fromUiEntity.RemoveSurvivorInPanelSpot();
                    toUiEntity.RemoveSurvivorInPanelSpot();

                    fromUiEntity.AddSurvivorInPanelSpot(entity.survivorDroppedOnPanelInfo.survivorId);
                    toUiEntity.AddSurvivorInPanelSpot(droppedEntity.survivorBeingDraggedInfo.survivorId);

                    // Example: survivor A is dragged from spot 2 onto survivor B in spot 5. Spot 2
                    // now shows B, spot 5 shows A, and the action records A, B, 2, 5.
                    uiContext.CreateEntity().AddSurvivorInSpotSwappedAction(
                        droppedEntity.survivorBeingDraggedInfo.survivorId,
                        entity.survivorDroppedOnPanelInfo.survivorId,
                        fromUiEntity.survivorPanelSpot.value,
                        toUiEntity.survivorPanelSpot.value);
                }
            }
        }
    }
}
