/*
 * Moves a dragged UI element with the pointer and scrolls the main camera when the pointer nears a
 * screen edge. While enabled it switches off the camera's TouchInputController, and OnDisable
 * switches it back on and forgets the tracked touch. SetUp picks which finger OnDrag follows, and
 * without it the mouse is used. Edge scrolling reads the mouse each frame and pauses while the
 * pointer is over a ConsumablesUI element.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class CameraBorderDragHandler : MonoBehaviour
{
    private Camera _camera;

    [Tooltip("Speed of the camera drag, when going to the edge of the screen")]
    public float cameraSpeed = 4.5f;
    [Tooltip("Defines how close the mouse needs to be on the edge to make the camera move")]
    public float edgeDistance = 0.9f;

    private int touchId;
    private bool isSetup;

    /// <summary>
    /// Ties OnDrag to the touch with this fingerId until OnDisable clears it.
    /// </summary>
    public void SetUp(int touchId)
    {
        this.touchId = touchId;
        isSetup = true;
    }

    private void Start()
    {
        _camera = Camera.main;
    }

    private void OnEnable()
    {
        _camera = Camera.main;
        _camera.GetComponent<BitBenderGames.TouchInputController>().enabled = false;
    }
    private void OnDisable()
    {
        _camera.GetComponent<BitBenderGames.TouchInputController>().enabled = true;
        isSetup = false;
        touchId = 0;
    }
    public void OnDrag(BaseEventData eventData)
    {
        Canvas canvas = GetComponentInParent<Canvas>();
        Vector2 screenPoint = GetScreenPoint();
        // Maps the screen point into canvas space through the canvas camera, then back to world
        // space, so the element sits under the pointer.
        RectTransformUtility.ScreenPointToLocalPointInRectangle(
            canvas.transform as RectTransform,
            screenPoint, canvas.worldCamera,
            out Vector2 localPoint);
        transform.position = canvas.transform.TransformPoint(localPoint);
    }

    private void Update()
    {
        if (ShouldUpdate(_camera, Input.mousePosition))
        {
            UpdateCameraDrag(_camera, Input.mousePosition, edgeDistance, cameraSpeed);
        }
    }

    private bool ShouldUpdate(Camera camera, Vector2 mousePos)
    {
        // Raycasts the screen-space UI at the pointer, and any hit carrying ConsumablesUI stops
        // edge scrolling.
        var graphicRaycaster = ScreenSpaceUICanvas.Instance.GetComponent<GraphicRaycaster>();
        var pointerData = new PointerEventData(null) { position = mousePos };
        List<RaycastResult> result = new List<RaycastResult>();
        graphicRaycaster.Raycast(pointerData, result);
        foreach (var item in result)
        {
            if (item.gameObject.GetComponent<ConsumablesUI>())
            {
                return false;
            }
        }
        return true;
    }

    private void UpdateCameraDrag(Camera camera, Vector2 mousePos, float edgeDistance, float cameraSpeed)
    {
        Vector3 dir = Vector3.zero;
        // Top and right use edgeDistance, while bottom and left use a fixed 0.2. With height 1000
        // and edgeDistance 0.9, y above 900 moves up and y below 200 moves down.
        if (mousePos.y > Screen.height * edgeDistance)
        {
            dir.y += 1;
        }
        else if (mousePos.y < Screen.height * 0.2)
        {
            dir.y -= 1;
        }
        if (mousePos.x > Screen.width * edgeDistance)
        {
            dir.x += 1;
        }
        else if (mousePos.x < Screen.width * 0.2)
        {
            dir.x -= 1;
        }
        // Keeps corner movement at the same speed as a single edge.
        dir.Normalize();
        camera.transform.Translate(dir * cameraSpeed * Time.deltaTime);
    }

    private Vector2 GetScreenPoint()
    {
        if (!isSetup) return Input.mousePosition;

        Touch[] touches = Input.touches;
        for (int i = 0; i < touches.Length; i++)
        {
            if (touches[i].fingerId == touchId)
            {
                return touches[i].position;
            }
        }

        // Reached when the tracked finger is no longer touching.
        return Input.mousePosition;
    }
}
