// Working replacement for the engine's Transform and RectTransform: a hierarchy of children with
// local position, rotation and scale, written from the game's callers.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>Position, rotation and scale of a GameObject, and its place in the hierarchy.</summary>
    public class Transform : Component, IEnumerable
    {
        List<Transform> children = new List<Transform>();
        Transform parentTransform;

        public Vector3 localPosition { get; set; }
        internal Quaternion localRotation { get; set; } = Quaternion.identity;
        public Vector3 localScale { get; set; } = Vector3.one;

        public Transform parent
        {
            get { return parentTransform; }
            set { SetParent(value); }
        }

        internal override void Reset(GameObject owner)
        {
            base.Reset(owner);
            children = new List<Transform>();
            parentTransform = null;
        }

        /// <summary>Takes the place of <paramref name="old"/> in the hierarchy, with its local values.</summary>
        internal void TakeOver(Transform old)
        {
            localPosition = old.localPosition;
            localRotation = old.localRotation;
            localScale = old.localScale;
            children = old.children;
            foreach (var child in children)
                child.parentTransform = this;
            parentTransform = old.parentTransform;
            if (parentTransform != null)
                parentTransform.children[parentTransform.children.IndexOf(old)] = this;
        }

        public Transform root { get { return parentTransform == null ? this : parentTransform.root; } }

        public int childCount { get { return children.Count; } }

        public Transform GetChild(int index) { return children[index]; }

        public void SetParent(Transform newParent)
        {
            SetParent(newParent, true);
        }

        public void SetParent(Transform newParent, bool worldPositionStays)
        {
            if (ReferenceEquals(parentTransform, newParent))
                return;
            var worldPosition = position;
            var worldRotation = rotation;
            parentTransform?.children.Remove(this);
            parentTransform = newParent;
            newParent?.children.Add(this);
            // Only world position and rotation are kept here; localScale is left as it was, unlike
            // Unity, which also changes the local scale so that the world scale stays the same.
            if (worldPositionStays)
            {
                position = worldPosition;
                rotation = worldRotation;
            }
            Engine.ActiveChanged(gameObject);
        }

        public int GetSiblingIndex()
        {
            // A root transform always gives 0 here, and SetSiblingIndex does nothing for it,
            // unlike Unity, where root objects have their own order in the scene.
            return parentTransform == null ? 0 : parentTransform.children.IndexOf(this);
        }

        public void SetSiblingIndex(int index)
        {
            if (parentTransform == null)
                return;
            var siblings = parentTransform.children;
            siblings.Remove(this);
            siblings.Insert(Mathf.Clamp(index, 0, siblings.Count), this);
        }

        public void SetAsLastSibling()
        {
            SetSiblingIndex(int.MaxValue);
        }

        internal Vector3 lossyScale
        {
            get
            {
                return parentTransform == null ? localScale : Vector3.Scale(parentTransform.lossyScale, localScale);
            }
        }

        public Vector3 position
        {
            get { return parentTransform == null ? localPosition : parentTransform.TransformPoint(localPosition); }
            set { localPosition = parentTransform == null ? value : parentTransform.InverseTransformPoint(value); }
        }

        public Quaternion rotation
        {
            get { return parentTransform == null ? localRotation : parentTransform.rotation * localRotation; }
            set { localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value; }
        }

        public Vector3 eulerAngles
        {
            // eulerAngles and localEulerAngles can only be set in this stub, while Unity's can
            // also be read.
            set { rotation = Quaternion.Euler(value); }
        }

        public Vector3 localEulerAngles
        {
            set { localRotation = Quaternion.Euler(value); }
        }

        public Vector3 TransformPoint(Vector3 point)
        {
            return position + rotation * Vector3.Scale(lossyScale, point);
        }

        internal Vector3 InverseTransformPoint(Vector3 point)
        {
            var local = Quaternion.Inverse(rotation) * (point - position);
            var scale = lossyScale;
            return new Vector3(Divide(local.x, scale.x), Divide(local.y, scale.y), Divide(local.z, scale.z));
        }

        static float Divide(float value, float by)
        {
            return by == 0f ? 0f : value / by;
        }

        public void Translate(Vector3 translation)
        {
            position += rotation * translation;
        }

        public IEnumerator GetEnumerator()
        {
            return children.ToArray().GetEnumerator();
        }
    }

    /// <summary>The transform of a UI element: an anchored position and a size.</summary>
    public sealed class RectTransform : Transform
    {
        public Vector2 anchoredPosition
        {
            // Here the anchored position is just the x and y of the local position, unlike Unity,
            // which measures it from the anchors' reference point.
            get { return localPosition; }
            set { localPosition = new Vector3(value.x, value.y, localPosition.z); }
        }

        public Vector2 sizeDelta { get; set; }
    }

    /// <summary>Conversions between screen points and UI rectangles.</summary>
    public static class RectTransformUtility
    {
        /// <summary>The screen point in the rectangle's local plane; the camera is orthographic, or null for an overlay UI.</summary>
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            Vector3 world = screenPoint;
            if (cam != null)
            {
                float unitsPerPixel = 2f * cam.orthographicSize / Screen.height;
                world = cam.transform.position + new Vector3((screenPoint.x - Screen.width / 2f) * unitsPerPixel, (screenPoint.y - Screen.height / 2f) * unitsPerPixel, 0f);
            }
            localPoint = rect.InverseTransformPoint(world);
            // This stub always returns true and treats the camera as orthographic and unrotated.
            // Unity casts a ray through the camera and returns false when that ray misses the
            // rectangle's plane.
            return true;
        }
    }
}
