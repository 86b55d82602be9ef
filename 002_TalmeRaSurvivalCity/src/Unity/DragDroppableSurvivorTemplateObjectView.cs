/*
 * Drag visual that shows the survivor template of the meta entity behind a dragged UI entity.
 * SetUp subscribes to that UI entity's drag-droppable meta info. On every change, and whenever the
 * dragged id is set, OnValueUpdated follows the UI entity to its meta entity and writes the
 * template id. It clears the text when nothing is dragged.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;
using UnityEngine.EventSystems;

namespace TalmeRa.SurvivalCity.Unity
{
    public class DragDroppableSurvivorTemplateObjectView : DragDroppableObjectViewBase<global::MetaEntity>,
        IDragDroppableMetaInfoStateListener
    {
        public StringViews SurvivorTemplateViews;


        protected override bool Filter(global::MetaEntity entity)
        {
            // Also requires survivor balance values, so the template id read in OnValueUpdated
            // exists.
            return base.Filter(entity) && entity.hasSurvivorBalanceValues;
        }

        protected override void SetUp(UIEntityId identifier, global::UIEntity listener)
        {
            // Cleared before subscribing, so a reused view does not keep showing the previous
            // survivor's template.
            SurvivorTemplateViews.Clear();
            listener.ReplaceDragDroppableMetaInfoStateListener(identifier, this);
        }

        public override void OnEventDrag(PointerEventData eventData, GameObject droppableElementGameObject)
        {
        }

        public override void OnEventEndDrag(PointerEventData eventData)
        {
        }

        protected override void OnValueUpdated()
        {
            if(DraggedEntityId != UIEntityId.Empty)
            {
                UIEntity dragEntity = Unity.UnityContexts.SharedInstance.UI.GetEntityWithId(DraggedEntityId);
                if (dragEntity == null)
                {
                    // UI entity no longer found: the text is left as it was.
                    return;
                }
                MetaEntity metaEntity = Unity.UnityContexts.SharedInstance.Contexts.meta.GetEntityWithId(dragEntity.dragDroppableMetaInfo.metaEntityId);
                // Meta entities that are missing or lack survivor data also leave the text
                // unchanged.
                if (Filter(metaEntity))
                {
                    SurvivorTemplateViews.Value = metaEntity.survivorBalanceValues.survivorTemplateId.value;
                }
            }else
            {
                SurvivorTemplateViews.Value = string.Empty;
            }
        }

        void IDragDroppableMetaInfoStateListener.DragDroppableMetaInfoChanged(MetaEntityId newMetaEntityId)
        {
            // The new id is not read from the argument; OnValueUpdated looks it up again through
            // the dragged UI entity.
            OnValueUpdated();
        }

        void IDragDroppableMetaInfoStateListener.DragDroppableMetaInfoRemoved()
        {
            SurvivorTemplateViews.Value = string.Empty;
        }
    }
}
