// Stand-in for the UI extensions' HorizontalScrollSnap (UnityEngine.UI.Extensions): keeps the list of
// pages and the current page; it moves nothing on screen, and the game's own scrolls send no events.
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI.Extensions
{
    /// <summary>A horizontal list of pages that snaps to one page.</summary>
    public class HorizontalScrollSnap : UIBehaviour
    {
        /// <summary>The event sent with the new page and whether it scrolls to it.</summary>
        public class SelectionPageChangedEvent : UnityEvent<int, bool>
        {
        }

        int currentPage;

        public List<GameObject> ChildObjects { get; } = new List<GameObject>();

        /// <summary>Sent when a swipe settles on a page; no swipe comes here.</summary>
#pragma warning disable CS0067
        public event Action<int> OnSelectionChangedEarlyEndEvent;
#pragma warning restore CS0067

        public SelectionPageChangedEvent OnSelectionPageChangedEvent { get; } = new SelectionPageChangedEvent();

        public void Init()
        {
        }

        public void End()
        {
        }

        public void AddChilds(List<GameObject> children)
        {
            foreach (var child in children)
            {
                child.transform.SetParent(transform, false);
                ChildObjects.Add(child);
            }
        }

        /// <summary>Removes the page and answers the current page after it.</summary>
        public int RemoveChild(GameObject child)
        {
            int index = ChildObjects.IndexOf(child);
            if (index >= 0)
            {
                ChildObjects.RemoveAt(index);
                child.transform.SetParent(null);
                if (currentPage >= ChildObjects.Count)
                    currentPage = Math.Max(0, ChildObjects.Count - 1);
            }
            return currentPage;
        }

        public void RemoveAllChildren()
        {
            foreach (var child in ChildObjects.ToArray())
                RemoveChild(child);
        }

        /// <summary>Goes to the page of <paramref name="item"/>; false when it is no page.</summary>
        public bool SkipToMenuItem(GameObject item)
        {
            int index = ChildObjects.IndexOf(item);
            if (index < 0)
                return false;
            currentPage = index;
            return true;
        }

        public void ScrollToMenuItem(GameObject item)
        {
            SkipToMenuItem(item);
        }
    }
}
