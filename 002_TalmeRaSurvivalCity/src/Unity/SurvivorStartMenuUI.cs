/*
 * Runs the survivor start menu. It keeps one item view for each meta entity that has both a start
 * menu item and balance values. It counts the survivors dropped into slots and enables the confirm
 * button only when that count equals the maximum. Confirming creates an action entity, and
 * separate trigger views fire when the set-start-survivors request command appears and when the
 * response command appears. Clicking the background, or any pointer click delivered to this
 * object, clears the drag-and-drop selection.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
using TalmeRa.SurvivalCity.Unity.UI;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Entitas;
using System;

namespace TalmeRa.SurvivalCity.Unity
{
    public class SurvivorStartMenuUI : MetaEntityGroupStateView<SurvivorStartMenuItemUI>,
        ISurvivorStartMenuItemEventListener,
        IAssignSurvivorInfoUniqueStateListener,
        IDroppableElementValueEventListener,
        ISetStartSurvivorsAndRequestStatsCommandGroupEventListener,
        IStartSurvivorsResponseCommandGroupEventListener,
        IPointerClickHandler
    {
        public Transform SurvivorStartMenuItemParent;

        public IntViews MaxSurvivorCountViews;
        public IntViews CurrentAssignedSurvivorViews;
        public BoolViews ButtonActiveViews;
        public TriggerViews RequestSendedViews;
        public TriggerViews ResponseReceivedViews;

        protected override IMatcher<MetaEntity> GetMatcher()
        {
            // An item view appears only for a meta entity holding both components, so a start menu
            // item without balance values gets no view.
            return MetaMatcher.AllOf(MetaMatcher.SurvivorStartMenuItem, MetaMatcher.SurvivorBalanceValues);
        }

        protected override void InitializeListener(UIEntity listener)
        {
            // The views are cleared before the listeners are registered, so counts from an earlier
            // setup do not linger.
            MaxSurvivorCountViews.Clear();
            CurrentAssignedSurvivorViews.Clear();
            ButtonActiveViews.Clear();

            // Replace, unlike Entitas Add, does not fail when the component is already present, so
            // repeated initialization simply rebinds this view.
            listener.ReplaceSurvivorStartMenuItemEventListener(this);
            listener.ReplaceAssignSurvivorInfoUniqueStateListener(this);
            listener.ReplaceDroppableElementValueEventListener(this);
            listener.ReplaceSetStartSurvivorsAndRequestStatsCommandGroupEventListener(this);
            listener.ReplaceStartSurvivorsResponseCommandGroupEventListener(this);

            // The assigned count is seeded from the droppable elements that exist now, instead of
            // waiting for the first change event.
            CurrentAssignedSurvivorViews.Value = UnityContexts.SharedInstance.UI.GetEntities(UIMatcher.DroppableElementValue).Length;
            // The button state is recomputed in AssignSurvivorInfoChanged and on every drop
            // change, so it follows whichever value arrives last.
            ButtonActiveViews.Value = CurrentAssignedSurvivorViews.Value == MaxSurvivorCountViews.Value;
        }

        void IAssignSurvivorInfoUniqueStateListener.AssignSurvivorInfoChanged(int newMinAmount, int newMaxAmount)
        {
            // Only the maximum is used and newMinAmount is ignored, so the button needs an exact
            // match: 3 of 3 enables it, while 2 of 3 does not.
            MaxSurvivorCountViews.Value = newMaxAmount;

            ButtonActiveViews.Value = CurrentAssignedSurvivorViews.Value == MaxSurvivorCountViews.Value;
        }

        void IAssignSurvivorInfoUniqueStateListener.AssignSurvivorInfoRemoved()
        { }

        void ISurvivorStartMenuItemEventListener.SurvivorStartMenuItemAddedOrRemoved(System.Collections.Generic.ICollection<MetaEntityId> metaEntities)
        {
            ComponentAddedOrRemoved(metaEntities);
        }

        void IDroppableElementValueEventListener.DroppableElementValueAddedOrRemoved(ICollection<UIEntityId> uIEntities)
        {
            // The size of the reported collection becomes the new assigned count, and the button
            // state is recomputed from it.
            CurrentAssignedSurvivorViews.Value = uIEntities.Count;
            ButtonActiveViews.Value = CurrentAssignedSurvivorViews.Value == MaxSurvivorCountViews.Value;
        }

        protected override Transform UseAsParent
        {
            get { return SurvivorStartMenuItemParent; }
        }

        public void OnSelectSurvivorsClick()
        {
            // While the button state is false the click does nothing, so an assigned count
            // different from the maximum creates no action.
            if (ButtonActiveViews.Value)
            {
                var confirmSelectionEntity = UnityContexts.SharedInstance.Action.CreateEntity().isConfirmSurvivorStartSelectionAction = true;
            }

        }

        void ISetStartSurvivorsAndRequestStatsCommandGroupEventListener.SetStartSurvivorsAndRequestStatsCommandAdded(CommandEntityId entityId, SetStartSurvivorsAndRequestStatsCommandComponent component)
        {
            // Both command listeners only fire a trigger view when a command is added; removals
            // are ignored.
            RequestSendedViews.Trigger();
        }

        void ISetStartSurvivorsAndRequestStatsCommandGroupEventListener.SetStartSurvivorsAndRequestStatsCommandRemoved(CommandEntityId entityId, SetStartSurvivorsAndRequestStatsCommandComponent component)
        { }

        void IStartSurvivorsResponseCommandGroupEventListener.StartSurvivorsResponseCommandAdded(CommandEntityId entityId, StartSurvivorsResponseCommandComponent component)
        {
            ResponseReceivedViews.Trigger();
        }

        void IStartSurvivorsResponseCommandGroupEventListener.StartSurvivorsResponseCommandRemoved(CommandEntityId entityId, StartSurvivorsResponseCommandComponent component)
        { }

        public void OnBackgroundClick()
        {
            // Nothing is created when no selection exists. Otherwise an action carrying
            // UIEntityId.Empty is created to clear the selection.
            var selectedEntity = UnityContexts.SharedInstance.UI.dragDroppableInfoSelectedEntity;
            if (selectedEntity != null)
            {
                var action = UnityContexts.SharedInstance.Action.CreateEntity();
                action.AddSelectDragDroppableInfoAction(UIEntityId.Empty);
            }
        }

        void IPointerClickHandler.OnPointerClick(PointerEventData eventData)
        {
            // Does the same as OnBackgroundClick, but for pointer clicks that the event system
            // delivers to this object.
            var selectedEntity = UnityContexts.SharedInstance.UI.dragDroppableInfoSelectedEntity;
            if (selectedEntity != null)
            {
                var action = UnityContexts.SharedInstance.Action.CreateEntity();
                action.AddSelectDragDroppableInfoAction(UIEntityId.Empty);
            }
        }
    }
}
