/*
 * Drives one survivor slot that is bound to a UI entity holding AssignedSurvivorInfo. Clicks,
 * drops and drag starts never set the shown survivor directly. They call SetAssignedSurvivor,
 * which replaces that info component and, during night preparation, also issues availability
 * commands. The shown survivor changes only when the AssignedSurvivorInfoChanged callback runs;
 * that callback sets up or clears the survivor and stat sub-UIs and fires a PlayMaker event. A
 * locked slot ignores clicks, drops and drags. SetUp has to run before interaction, and CleanUp
 * destroys the private listener entity and resets the slot.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity
{
    public class AssignableSurvivorController : MonoBehaviour, IAssignedSurvivorInfoStateListener, ILockedAssignedSurvivorStateListener
    {
        public GameObject DraggedSurvivorPrefab;
        public SurvivorUI SurvivorUI;
        public SurvivorStatInfoUI SurvivorStatInfoUI;
        public BoolView HasSurvivorView;
        public string PlayerMakerOnChangeEventName;
        public PlayMakerFSM PlayerMakerFSM;
        public BoolViews IsLockedViews;
        /// <summary>
        /// The survivor currently displayed. Only AssignedSurvivorInfoChanged and CleanUp write it,
        /// so it can lag behind a request just made through SetAssignedSurvivor.
        /// </summary>
        SurvivorId survivorId = SurvivorId.Empty;
        /// <summary>
        /// The UI entity whose AssignedSurvivorInfo this slot reflects. While it is Empty (before
        /// SetUp or after CleanUp), SetAssignedSurvivor does nothing.
        /// </summary>
        UIEntityId assignedSurvivorInfoEntityId;

        /// <summary>
        /// Created lazily by GetOrCreateListenerEntity and destroyed in CleanUp, so each SetUp
        /// after a CleanUp gets a fresh entity.
        /// </summary>
        UIEntityId listenerEntityId;

        public SurvivorId SurvivorId
        {
            get { return survivorId; }
        }

        /// <summary>
        /// Calling it again without CleanUp reuses the same listener entity, and Replace retargets
        /// both listeners to the new info entity.
        /// </summary>
        public void SetUp(UIEntityId entityId)
        {
            assignedSurvivorInfoEntityId = entityId;
            UIEntity listenerEntity = GetOrCreateListenerEntity();
            listenerEntity.ReplaceAssignedSurvivorInfoStateListener(entityId, this);
            listenerEntity.ReplaceLockedAssignedSurvivorStateListener(entityId, this);
        }

        /// <summary>
        /// Destroying the listener entity removes both listener components at once, so no callbacks
        /// arrive after this.
        /// </summary>
        public void CleanUp()
        {
            assignedSurvivorInfoEntityId = UIEntityId.Empty;
            UIEntity listenerEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            if (listenerEntity != null)
            {
                listenerEntity.Destroy();
            }
            listenerEntityId = UIEntityId.Empty;
            survivorId = SurvivorId.Empty;
            HasSurvivorView.Clear();
            IsLockedViews.Clear();
        }

        public bool HasSurvivor
        {
            get { return survivorId != SurvivorId.Empty; }
        }

        /// <summary>
        /// An empty, unlocked slot takes the survivors stationed at the selected survivor spots.
        /// A filled, unlocked slot goes down the removal branch; a locked slot ignores the click.
        /// </summary>
        public void OnClick(BaseEventData eventData)
        {
            // Empty, unlocked slot: it pulls from selected survivor spots. If none are selected,
            // the click is ignored.
            if (survivorId == SurvivorId.Empty && !IsLockedViews.Value)
            {
                Contexts cs = UnityContexts.SharedInstance.Contexts;
                CoreEntity[] selectedSurvivorSpots = cs.core.GetGroup(
                    CoreMatcher.AllOf(CoreMatcher.Selected, CoreMatcher.SurvivorSpot)).GetEntities();

                if (selectedSurvivorSpots.Length == 0)
                {
                    return;
                }
                else
                {
                    // Each stationed survivor is tried in turn, and each accepted one replaces the
                    // info. With two selected spots that are both accepted, the second survivor
                    // ends up assigned.
                    foreach (CoreEntity survivorSpotEntity in selectedSurvivorSpots)
                    {
                        CoreEntity survivorEntity = cs.core.GetEntityWithStationedInSurvivorSpot(survivorSpotEntity.id.value);
                        if (survivorEntity != null)
                        {
                            TryAssignSurvivorId(survivorEntity.survivor.survivorId);
                        }
                    }

                }
            }
            else if (!IsLockedViews.Value)
            {
                // Filled, unlocked slot: during night preparation the survivor is first marked
                // unavailable. SetAssignedSurvivor then issues its own availability commands as
                // well.
                if (UnityContexts.SharedInstance.UI.isNightPreparationUI)
                {
                    Contexts cs = UnityContexts.SharedInstance.Contexts;
                    CommandEntity commandEntity = cs.command.CreateEntity();
                    commandEntity.AddSetAvailabilityOfSurvivorForNightCommand(survivorId, false);
                }
                // While the remove-from-village flag is set, the slot keeps its survivor, and only
                // the command above can go out.
                if (!UnityContexts.SharedInstance.UI.isRemoveSurvivorFromVillageAction)
                {
                    SetAssignedSurvivor(SurvivorId.Empty);                    
                }
            }
        }

        UIEntity GetOrCreateListenerEntity()
        {
            UIEntity listenerEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            if (listenerEntity == null)
            {
                listenerEntity = UnityContexts.SharedInstance.UI.CreateEntity();
                listenerEntityId = listenerEntity.id.value;
            }
            return listenerEntity;
        }

        /// <summary>
        /// Unknown survivors are ignored. Available survivors are always accepted. Building or
        /// Gathering survivors are accepted only during night preparation or the
        /// remove-from-village action, and any other status is ignored.
        /// </summary>
        void TryAssignSurvivorId(SurvivorId survivorId)
        {
            CoreEntity survivorEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithSurvivor(survivorId);
            if (survivorEntity != null)
            {
                switch (survivorEntity.survivorStatus.value)
                {
                    case SurvivorStatusType.Available:
                        SetAssignedSurvivor(survivorId);
                        break;
                    case SurvivorStatusType.Building:
                    case SurvivorStatusType.Gathering:
                        if (UnityContexts.SharedInstance.UI.isNightPreparationUI ||
                            UnityContexts.SharedInstance.UI.isRemoveSurvivorFromVillageAction)
                        {
                            SetAssignedSurvivor(survivorId);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// The drop info records the slot's current survivor (possibly Empty) before the dragged
        /// survivor is tried. Drops that are not pointer events, or that land on a locked slot, are
        /// ignored.
        /// </summary>
        public void OnDrop(BaseEventData eventData)
        {
            PointerEventData pointerEventData = eventData as PointerEventData;
            if (pointerEventData != null)
            {
                if (!IsLockedViews.Value)
                {
                    GameObject draggedGameObject = pointerEventData.pointerDrag;
                    DraggedSurvivorUI draggedSurvivorUI = draggedGameObject.GetComponent<DraggedSurvivorUI>();
                    if (draggedSurvivorUI != null)
                    {
                        UIEntity uiEntity = UnityContexts.SharedInstance.UI.CreateEntity();
                        uiEntity.AddSurvivorDroppedOnAssignableInfo(survivorId, assignedSurvivorInfoEntityId, pointerEventData.pointerId);

                        TryAssignSurvivorId(draggedSurvivorUI.SurvivorId);
                    }
                }
            }
        }


        /// <summary>
        /// Order matters here. The survivor is made unavailable, and the drag info is recorded
        /// while survivorId still holds it. Only then is the slot cleared. After that a dragged
        /// proxy is spawned on the overlay canvas, and pointerDrag is redirected to it so that
        /// later drag and drop events target the proxy.
        /// </summary>
        public void OnBeginDrag(BaseEventData eventData)
        {
            if (survivorId != SurvivorId.Empty)
            {
                if (!IsLockedViews.Value)
                {
                    PointerEventData pointerEventData = eventData as PointerEventData;
                    Contexts cs = UnityContexts.SharedInstance.Contexts;
                    CommandEntity commandEntity = cs.command.CreateEntity();
                    commandEntity.AddSetAvailabilityOfSurvivorForNightCommand(survivorId, false);

                    // This must run before SetAssignedSurvivor, because CreateUIEntitiesForDrag
                    // reads survivorId, and the clearing could empty it.
                    CreateUIEntitiesForDrag(pointerEventData);

                    SetAssignedSurvivor(SurvivorId.Empty);

                    GameObject draggedSurvivorObject = Instantiate(DraggedSurvivorPrefab);
                    draggedSurvivorObject.transform.SetParent(OverlayUICanvas.Instance.transform, false);

                    DraggedSurvivorUI draggedSurvivorUI = draggedSurvivorObject.GetComponent<DraggedSurvivorUI>();
                    CoreEntity entity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithSurvivor(survivorId);
                    if (entity != null)
                    {
                        draggedSurvivorUI.SetUp(entity.id.value, null);
                    }
                    Camera mainCamera = Camera.main;
                    // Camera touch input is switched off while the proxy is being dragged.
                    mainCamera.GetComponent<BitBenderGames.TouchInputController>().enabled = false;

                    (eventData as PointerEventData).pointerDrag = draggedSurvivorObject;
                }
            }
        }

        /// <summary>
        /// One entity carries both the generic drag info and the slot-specific drag info. The
        /// panel-origin info is added only if the survivor also occupies a survivor panel spot.
        /// </summary>
        void CreateUIEntitiesForDrag(PointerEventData eventData)
        {
            UIEntity uiEntity = UnityContexts.SharedInstance.UI.GetEntityWithSurvivorInPanelSpot(survivorId);

            UIEntity dragInfoEntity = UnityContexts.SharedInstance.UI.CreateEntity();
            dragInfoEntity.AddSurvivorBeingDraggedInfo(survivorId, eventData.pointerId);
            dragInfoEntity.AddAssignedSurvivorBeingDraggedInfo(survivorId, assignedSurvivorInfoEntityId, eventData.pointerId);
            if (uiEntity != null)
            {
                dragInfoEntity.AddSurvivorDraggedFromPanelInfo(uiEntity.survivorPanelSpot.value);
            }
        }

        /// <summary>
        /// This is a no-op when the id is unchanged or the slot is unbound. During night
        /// preparation the outgoing survivor is made unavailable and the incoming id is made
        /// available; when clearing, the incoming id is Empty. The replaced info comes back through
        /// AssignedSurvivorInfoChanged.
        /// </summary>
        void SetAssignedSurvivor(SurvivorId survivorId)
        {
            if (this.survivorId != survivorId && assignedSurvivorInfoEntityId != UIEntityId.Empty)
            {
                if (UnityContexts.SharedInstance.UI.isNightPreparationUI)
                {
                    if (this.survivorId != SurvivorId.Empty)
                    {
                        CommandEntity commandEntity1 = UnityContexts.SharedInstance.Contexts.command.CreateEntity();
                        commandEntity1.AddSetAvailabilityOfSurvivorForNightCommand(this.survivorId, false);
                    }
                    CommandEntity commandEntity2 = UnityContexts.SharedInstance.Contexts.command.CreateEntity();
                    commandEntity2.AddSetAvailabilityOfSurvivorForNightCommand(survivorId, true);
                }

                UIEntity entity = UnityContexts.SharedInstance.UI.GetEntityWithId(assignedSurvivorInfoEntityId);
                entity.ReplaceAssignedSurvivorInfo(survivorId);
            }
        }

        /// <summary>
        /// Moving from a survivor to Empty tears down the sub-UIs. Any other change (Empty to A, or
        /// A to B) sets them up for the new survivor, which must exist in the core context. The
        /// PlayMaker event fires only on a real change.
        /// </summary>
        public void AssignedSurvivorInfoChanged(SurvivorId newSurvivorId)
        {
            if (survivorId != newSurvivorId)
            {
                if (survivorId != SurvivorId.Empty && newSurvivorId == SurvivorId.Empty)
                {
                    survivorId = SurvivorId.Empty;
                    SurvivorUI.CleanUp();
                    SurvivorStatInfoUI.CleanUp();
                    HasSurvivorView.RawValue = false;
                }
                else
                {
                    survivorId = newSurvivorId;
                    CoreEntity survivorEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithSurvivor(newSurvivorId);
                    SurvivorUI.SetUpForSurvivor(survivorEntity.id.value);
                    SurvivorStatInfoUI.SetUpForSurvivor(survivorEntity.id.value);
                    HasSurvivorView.RawValue = true;

                }
                if (PlayerMakerFSM != null)
                {
                    PlayerMakerFSM.SendEvent(PlayerMakerOnChangeEventName);
                }
            }
        }

        /// <summary>
        /// Removal is ignored, so the slot keeps its survivor until a change to Empty or CleanUp.
        /// </summary>
        public void AssignedSurvivorInfoRemoved()
        {

        }

        /// <summary>
        /// The lock flag is read back from these views by OnClick, OnDrop and OnBeginDrag.
        /// </summary>
        public void IsLockedAssignedSurvivorChanged(bool newValue)
        {
            IsLockedViews.Value = newValue;
        }
    }

}
