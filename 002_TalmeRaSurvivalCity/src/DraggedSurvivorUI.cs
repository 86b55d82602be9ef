/*
 * Stands for a survivor while it is dragged over survivor spots: it snaps to a hovered spot, falls
 * back to the origin spot when the pointer strays, and drops onto the chosen spot when the drag
 * ends. OnEnable adds a simulation time modifier entity that lives until OnDisable. SetUp fills
 * the SurvivorUI, listens for the survivor's state and marks the origin spot. SurvivorChanged then
 * finds that survivor's being-dragged info entity, listens for its assignable state and records
 * the touch id that Update watches. OnDisable posts a survivor-dropped action and undoes the
 * setup.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using TalmeRa.SurvivalCity.Unity;
using SVShared = TalmeRa.SurvivalCity.SVShared;
using UI = TalmeRa.SurvivalCity.Unity.UI;

public class DraggedSurvivorUI : MonoBehaviour, UI.ISurvivorStateListener, UI.IWindowOpenUniqueStateListener, UI.IAssignableStateListener, IDragHandler, IEndDragHandler
{
	public SurvivorUI SurvivorUI;
	public BoolsView IsWindowOpenViews;
	public BoolViews IsAssignableViews;

	public CameraBorderDragHandler dragHandler;
	/// <summary>
	/// Screen-space pixel distance beyond which OnDrag abandons the hovered spot and falls back to
	/// the origin spot.
	/// </summary>
	public float MaxDragSnapDistance = 200f;

	/// <summary>
	/// Spot a drop will target; set by OnDrag and possibly reset to the origin spot.
	/// </summary>
	DroppableSpotController droppableSpot;
	DroppableSpotController originDroppableSpot;

	/// <summary>
	/// Spot currently showing the snap and drag-distance views; its views are cleared whenever
	/// another spot takes over.
	/// </summary>
	SurvivorSpotUI lastSurvivorSpot;

	bool isSetUp;

	int touchId;
	bool hasTouchId;

	SVShared.UIEntityId listenerEntityId;
	InputEntity timeModifierEntity;

	public ModifierType modifierType = ModifierType.Multiply;
	/// <summary>
	/// Passed together with modifierType to the simulation time modifier created in OnEnable.
	/// </summary>
	public float modifierValue = 0.35f;

	public SVShared.SurvivorId SurvivorId
	{
		get;
		private set;
	}

	public bool IsAssignable
	{
		get
		{
			return IsAssignableViews.Value;
		}
	}

	void OnEnable()
	{
		timeModifierEntity = UnityContexts.SharedInstance.Input.CreateEntity();
		timeModifierEntity.AddSimulationTimeModifier(modifierType, modifierValue);
	}

	void OnDisable()
	{
		touchId = 0;
		hasTouchId = false;
		// The dropped action is posted on every disable, setup or not, with the SurvivorId last
		// received.
		var droppedActionEntity = UnityContexts.SharedInstance.UI.CreateEntity();
		droppedActionEntity.AddSurvivorDroppedAction(SurvivorId);

		if (originDroppableSpot != null)
		{
			originDroppableSpot.isOriginDropSpotViews.Clear();
			originDroppableSpot = null;
		}

		timeModifierEntity.Destroy();
		timeModifierEntity = null;
		// isSetUp keeps a disable that happens before SetUp from cleaning up the SurvivorUI or the
		// listener.
		if (isSetUp)
		{
			SurvivorUI.CleanUp();

			var listenerEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
			if (listenerEntity != null)
			{
				listenerEntity.Destroy();
			}
			listenerEntityId = SVShared.UIEntityId.Empty;

			isSetUp = false;
		}
	}

	public void SetUp(SVShared.CoreEntityId entityId, GameObject originSpot = null)
	{
		SurvivorUI.SetUpForSurvivor(entityId);

		var listenerEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
		if (listenerEntity == null)
		{
			listenerEntity = UnityContexts.SharedInstance.UI.CreateEntity();
			listenerEntityId = listenerEntity.id.value;
		}

		listenerEntity.AddSurvivorStateListener(entityId, this);

		if (originSpot != null)
		{
			originDroppableSpot = originSpot.GetComponent<DroppableSpotController>();
			if (originDroppableSpot != null)
			{
				// The origin spot keeps this flag until OnDisable clears its views.
				originDroppableSpot.isOriginDropSpotViews.Value = true;
			}
		}

		isSetUp = true;
	}

	public void SurvivorChanged(SVShared.SurvivorId survivorId)
	{
		SurvivorId = survivorId;
		var survivorBeingDraggedEntity = UnityContexts.SharedInstance.UI.GetEntityWithSurvivorBeingDraggedInfo(survivorId);
		var listenerEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
		// Both entities are needed; without them hasTouchId stays false and Update does nothing.
		if (survivorBeingDraggedEntity != null && listenerEntity != null)
		{
			listenerEntity.ReplaceAssignableStateListener(survivorBeingDraggedEntity.id.value, this);
			touchId = survivorBeingDraggedEntity.survivorBeingDraggedInfo.touchId;
			hasTouchId = true;
			dragHandler.SetUp(survivorBeingDraggedEntity.survivorBeingDraggedInfo.touchId);
		}
	}

	public void SurvivorRemoved()
	{
	}

	public void IsWindowOpenChanged(bool newValue)
	{
		IsWindowOpenViews.ForEach(newValue);
	}

	public void IsAssignableChanged(bool newValue)
	{
		IsAssignableViews.Value = newValue;
	}

	public void OnDrag(PointerEventData eventData)
	{
		// The first hovered object that has a DroppableSpotController becomes the target.
		var draggedOnSpot = eventData.hovered.Find(panel => panel.GetComponent<DroppableSpotController>() != null);

		if (draggedOnSpot != null)
		{
			droppableSpot = draggedOnSpot.GetComponent<DroppableSpotController>();
			if (lastSurvivorSpot != null)
			{
				lastSurvivorSpot.isSnappedViews.Clear();
				lastSurvivorSpot.dragDistanceViews.Clear();
			}
			lastSurvivorSpot = draggedOnSpot.GetComponent<SurvivorSpotUI>();
			lastSurvivorSpot.isSnappedViews.Value = true;
		}

		// Distance is checked only while the target differs from the origin. Example: spot at
		// screen (500,300) and pointer at (500,550) gives 250 > 200, so the views are cleared and
		// the origin becomes the target; at (500,450) the 150 is stored in dragDistanceViews.
		if (lastSurvivorSpot != null && originDroppableSpot != null && droppableSpot != originDroppableSpot)
		{
			var currentSpot = Camera.main.WorldToScreenPoint(lastSurvivorSpot.transform.position);
			var distance = Vector2.Distance(currentSpot, eventData.position);
			if (distance > MaxDragSnapDistance)
			{
				lastSurvivorSpot.dragDistanceViews.Clear();
				lastSurvivorSpot.isSnappedViews.Clear();

				droppableSpot = originDroppableSpot;
				lastSurvivorSpot = droppableSpot.GetComponent<SurvivorSpotUI>();
			}
			else
			{
				lastSurvivorSpot.dragDistanceViews.Value = distance;
			}
		}
	}

	public void OnEndDrag(PointerEventData eventData)
	{
		if (lastSurvivorSpot != null)
		{
			lastSurvivorSpot.isSnappedViews.Clear();
			lastSurvivorSpot.dragDistanceViews.Clear();
		}
		// A drop is tried only when a spot is set and the assignable view is true; either way the
		// object is destroyed.
		if (droppableSpot != null && IsAssignable)
			droppableSpot.TryDropSurvivorUI(SurvivorId);
		Camera.main.GetComponent<BitBenderGames.TouchInputController>().enabled = true;
		Destroy(gameObject);
	}

	void Update()
	{
		if (!hasTouchId)
			return;

		// && binds tighter than ||: the tracked finger keeps the drag alive only while moving, but
		// any stationary touch keeps it alive too. If no touch matches, including when there are
		// none, the drag ends here.
		foreach (var touch in Input.touches)
		{
			if ((touch.fingerId == touchId && touch.phase == TouchPhase.Moved) ||
				touch.phase == TouchPhase.Stationary)
			{
				return;
			}
		}

		Camera.main.GetComponent<BitBenderGames.TouchInputController>().enabled = true;
		Destroy(gameObject);
	}
}
