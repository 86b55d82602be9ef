/*
 * Copies Unity drag callbacks into view collections: the start position, the current position and
 * per-event delta on each drag, and the end position, all in screen pixels as PointerEventData
 * reports them.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace TalmeRa.SurvivalCity.Unity
{
public class DragEvents : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
{
	public Vector2Views beginDragPositionViews;
	public Vector2Views dragDeltaViews;
	public Vector2Views dragPositionViews;
	public Vector2Views endDragPositionDragViews;

	public void OnBeginDrag(PointerEventData eventData)
	{
		beginDragPositionViews.Value = eventData.position;
	}

	public void OnDrag(PointerEventData eventData)
	{
	    dragPositionViews.Value = eventData.position;
		dragDeltaViews.Value = eventData.delta;
	}

	public void OnEndDrag(PointerEventData eventData)
	{
		endDragPositionDragViews.Value = eventData.position;
	}

}

}
