/*
 * Follows a consumable while it is dragged and, when the left mouse button is released, asks for
 * it to be placed on the game board under the cursor. SetUp registers this component, through a UI
 * listener entity, as the listener for one core entity's consumable state. ConsumableChanged then
 * caches the consumable type and pushes a path string and radius to the views. Update waits for
 * mouse-up, runs the drop callback, creates a place-consumable action and destroys the object.
 * OnDisable destroys the listener entity.
 */
using UnityEngine;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using UI = TalmeRa.SurvivalCity.Unity.UI;

public class DraggedConsumableUI : MonoBehaviour, UI.IConsumableStateListener
{
    public StringView[] consumableTypeIdViews;
    public FloatView[] radiusViews;

    ConsumableClass consumableType;

    UIEntityId listenerEntityId;
    System.Action droppedDrag;

    public void SetUp(CoreEntityId entityId, System.Action droppedDrag)
    {
        // The listener entity from an earlier SetUp is reused if it still exists, so a second
        // SetUp replaces the listener instead of creating another entity.
        var listenerEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
        if (listenerEntity == null)
        {
            listenerEntity = UnityContexts.SharedInstance.UI.CreateEntity();
            listenerEntityId = listenerEntity.id.value;
        }
        listenerEntity.ReplaceConsumableStateListener(entityId, this);
        this.droppedDrag = droppedDrag;
    }

    void OnDisable()
    {
        var listenerEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
        if (listenerEntity != null)
        {
            listenerEntity.Destroy();
        }
        listenerEntityId = UIEntityId.Empty;
    }

    void Update()
    {
        if (Input.GetMouseButtonUp(0))
        {
            if (droppedDrag != null)
            {
                droppedDrag();
                // The callback is cleared after its first call, so it runs at most once per SetUp.
                droppedDrag = null;
            }
            // The action uses whatever consumableType last arrived through ConsumableChanged or
            // ConsumableRemoved.
            var actionEntity = UnityContexts.SharedInstance.Action.CreateEntity();
            actionEntity.AddPlaceConsumableAction(
                consumableType,
			           TalmeRa.SurvivalCity.Unity.EntityServices.GetGameBoardPositionForScreenPosition(
                    new System.Numerics.Vector2(Input.mousePosition.x, Input.mousePosition.y)));
            // Camera touch control is turned back on before this object removes itself.
            Camera.main.GetComponent<BitBenderGames.TouchInputController>().enabled = true;
            Destroy(gameObject);
        }
    }

    public void ConsumableChanged(
        ConsumableClass newConsumableType,
        PriorityType newBaitPriorityType,
        int newCooldown,
        int newDuration,
        float newInitialDamage,
        DamageTargetType newInitialDamageTargetType,
        float newRadius,
        float newTickDamage,
        DamageTargetType newTickDamageTargetType,
        int newTickInterval,
        TemplateId newProjectileTemplateId,
        string newResourcePath,
        bool newCanDamageFlying)
    {
        foreach (var consumableTypeIdView in consumableTypeIdViews)
        {
            // For example, a type named Bait gives "json/consumables/Bait".
            consumableTypeIdView.RawValue = "json/consumables/" + newConsumableType.ToString();
        }
        consumableType = newConsumableType;

        foreach (var radiusView in radiusViews)
        {
            radiusView.RawValue = newRadius;
        }
    }

    public void ConsumableRemoved()
    {
        foreach (var consumableTypeIdView in consumableTypeIdViews)
        {
            // ConsumableRemoved resets every view to empty or zero and the type to None.
            consumableTypeIdView.RawValue = string.Empty;
        }
        consumableType = ConsumableClass.None;

        foreach (var radiusView in radiusViews)
        {
            radiusView.RawValue = 0;
        }

    }
}
