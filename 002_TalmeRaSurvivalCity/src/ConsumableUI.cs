/*
 * Shows one consumable item in a sorted UI list and lets the player select it or drag it out
 * during a night. ConsumableUI gets the consumable entity id from its UI entity and passes it to
 * the child ConsumableView. It follows that view's SlotNumberChanged event to set Order, which
 * re-sorts the item by slot. Night state comes from a unique night listener and, together with the
 * view's IsUsable, decides whether a click selects and whether a drag starts. A drag spawns a
 * DraggedConsumableUI on the overlay canvas and switches camera touch input off until a drop on
 * this UI destroys it.
 */
using System;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;
using UnityEngine.EventSystems;

public class ConsumableUI : UISortedEntityStateView<ConsumableUI>, IConsumableUIStateListener, INightUniqueStateListener
{
    public GameObject DraggedConsumablePrefab;
    public BoolViews isBeingDraggedViews;
    public TriggerViews isDroppedOnUIViews;
    public TriggerViews isDroppedOnGameboardViews;
    public BoolViews isNightViews;
    public BoolViews canBeDraggedViews;
    public ConsumableView consumableView;

    /// <summary>
    /// Tracks whether OrderChanged is attached to consumableView.SlotNumberChanged, so CleanUp and
    /// ConsumableUIRemoved detach it only when it was attached.
    /// </summary>
    bool orderChangedSubscribed;

    void ClearViewsAndFields()
    {
        isDroppedOnUIViews.Clear();
        isDroppedOnGameboardViews.Clear();
        isNightViews.Clear();
    }

    int order;

    /// <summary>
    /// Setting the order re-sorts this item among its siblings through UpdateSorting. CompareTo
    /// orders items ascending by this value, so slot 1 comes before slot 3.
    /// </summary>
    public int Order
    {
        get { return order; }
        set
        {
            order = value;
            UpdateSorting();
        }
    }

    public override int CompareTo(ConsumableUI other)
    {
        return Order.CompareTo(other.Order);
    }

    public override void InitializeListener(UIEntityId identifier, UIEntity listener)
    {
        listener.AddConsumableUIStateListener(identifier, this);
        listener.AddNightUniqueStateListener(this);
    }


    /// <summary>
    /// True only while the consumable is usable and a night is active; NightChanged and
    /// NightRemoved report the night through isNightViews. someBool is always true, so the
    /// comparison just reads isNightViews.Value.
    /// </summary>
    bool CanBeDragged
    {
        get {
            bool someBool = true;
            return consumableView.IsUsable && isNightViews.Value == someBool; 
        }
    }

    /// <summary>
    /// A click on a selected consumable deselects it even if it is no longer usable, while
    /// selecting requires CanBeDragged.
    /// </summary>
    public void OnClick()
    {
        if (consumableView.IsSelected)
        {
            consumableView.DeselectConsumable();
        }
        else
        {
            if (CanBeDragged)
            {
                consumableView.SelectConsumable();
            }
        }
    }


    /// <summary>
    /// Handing the new object to pointerDrag makes the event system send the rest of this drag to
    /// it. Camera touch input is switched off so the drag does not also move the camera;
    /// DestroyDraggedConsumableUI switches it back on.
    /// </summary>
    public void OnBeginDrag(BaseEventData eventData)
    {
        if (CanBeDragged)
        {
            var newDraggedSurvivor = CreateDraggedConsumableUI();
            (eventData as PointerEventData).pointerDrag = newDraggedSurvivor;

            Camera.main.GetComponent<BitBenderGames.TouchInputController>().enabled = false;
        }
    }


    /// <summary>
    /// The dragged object is taken from pointerDrag and destroyed only if it carries a
    /// DraggedConsumableUI; other dragged objects just fire the views.
    /// </summary>
    public void OnDrop(BaseEventData eventData)
    {
        var pointerEventData = eventData as PointerEventData;
        if (pointerEventData != null)
        {
            isDroppedOnUIViews.Trigger();

            StopBeingDraggedViews();
            
            var draggedSurvivor = pointerEventData.pointerDrag;
            var draggedUI = draggedSurvivor.GetComponent<DraggedConsumableUI>();
            if (draggedUI != null)
            {
                DestroyDraggedConsumableUI(draggedUI);
            }
        }
    }

    GameObject CreateDraggedConsumableUI()
    {
        StartBeingDraggedViews();

        // Parenting to the overlay canvas with worldPositionStays false keeps the prefab's local
        // layout. SetUp receives the consumable id and the callback that runs when the object is
        // dropped on the game board.
        var draggedUI = Instantiate(DraggedConsumablePrefab);
        draggedUI.transform.SetParent(OverlayUICanvas.Instance.transform, false);
        var draggedSurvivorUI = draggedUI.GetComponent<DraggedConsumableUI>();
        draggedSurvivorUI.SetUp(consumableView.RawValue, DropDraggedConsumableOnGameBoard);
        return draggedUI;
    }

    void StartBeingDraggedViews()
    {
        isBeingDraggedViews.Value = true;
    }

    /// <summary>
    /// Runs as the callback from DraggedConsumableUI on a game-board drop. It ends the dragging
    /// views but does not destroy the dragged object or re-enable camera input.
    /// </summary>
    void DropDraggedConsumableOnGameBoard()
    {
        isDroppedOnGameboardViews.Trigger();

        StopBeingDraggedViews();
    }

    void StopBeingDraggedViews()
    {
        isBeingDraggedViews.Value = false;
    }

    void DestroyDraggedConsumableUI(DraggedConsumableUI draggedSurvivor)
    {
        Destroy(draggedSurvivor.gameObject);

        Camera.main.GetComponent<BitBenderGames.TouchInputController>().enabled = true;
    }


    protected override void CleanUp()
    {
        ClearViewsAndFields();
        consumableView.Clear();

        if (orderChangedSubscribed)
        {
            consumableView.SlotNumberChanged -= OrderChanged;
            orderChangedSubscribed = false;
        }
    }

    /// <summary>
    /// Subscribing before Setup lets any slot change raised from then on reach Order.
    /// </summary>
    void IConsumableUIStateListener.ConsumableUIChanged(CoreEntityId newTarget)
    {
        consumableView.SlotNumberChanged += OrderChanged;
        orderChangedSubscribed = true;

        consumableView.Setup(newTarget);
    }

    void OrderChanged(int order)
    {
        Order = order;
    }

    void IConsumableUIStateListener.ConsumableUIRemoved()
    {
        consumableView.Clear();

        if (orderChangedSubscribed)
        {
            consumableView.SlotNumberChanged -= OrderChanged;
            orderChangedSubscribed = false;
        }
    }

    /// <summary>
    /// Any night id counts as night; only removal of the unique night ends it.
    /// </summary>
    void INightUniqueStateListener.NightChanged(NightId newId)
    {
        isNightViews.Value = true;
    }

    void INightUniqueStateListener.NightRemoved()
    {
        isNightViews.Value = false;
    }
}
