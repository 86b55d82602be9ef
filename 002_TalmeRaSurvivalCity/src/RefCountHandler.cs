/*
 * Counts how many times each element has been added. Add stores an element the first time it is
 * seen and raises its count. Remove lowers the count and drops the element when it reaches zero.
 * The dictionary and the list are updated together, so Count and AllElements report distinct live
 * elements in the order they were first added.
 */
using System.Collections.Generic;

public class RefCountHandler<T>
{
    private class RefCountContainer
    {
        public T t;
        public int RefCount;
    }

    private Dictionary<int, RefCountContainer> RefDictionary = new Dictionary<int, RefCountContainer>();
    private List<T> RefList = new List<T>();

    public void Add(T t)
    {
        // Elements are keyed by GetHashCode alone, so any value with the same hash code counts as
        // this element, and a null reference element throws here.
        int hash = t.GetHashCode();

        RefCountContainer ref_count_container;
        if (!this.RefDictionary.TryGetValue(hash, out ref_count_container))
        {
            ref_count_container = new RefCountContainer()
            {
                t = t,
                RefCount = 0
            };

            this.RefDictionary.Add(hash, ref_count_container);
            this.RefList.Add(t);
        }

        ref_count_container.RefCount++;
    }

    public void Remove(T t)
    {
        int hash = t.GetHashCode();

        RefCountContainer ref_count_container;
        if (this.RefDictionary.TryGetValue(hash, out ref_count_container))
        {
            ref_count_container.RefCount--;
            // Example: after two Adds of x, the first Remove leaves 1 and keeps x, and the second
            // reaches 0 and removes x from both collections; removing an unknown element does
            // nothing.
            if (ref_count_container.RefCount == 0)
            {
                this.RefDictionary.Remove(hash);
                this.RefList.Remove(t);
            }
        }
    }

    public bool Contains(T t)
    {
        int hash = t.GetHashCode();
        return this.RefDictionary.ContainsKey(hash);
    }

    public int Count
    { 
        get { return this.RefList.Count; } 
    }

    public List<T> AllElements
    {
        get { return new List<T>(this.RefList); }
    }

    public int GetReferenceCount(T t)
    {
        int hash = t.GetHashCode();
        RefCountContainer ref_count_container;
        if (!this.RefDictionary.TryGetValue(hash, out ref_count_container))
        { return 0; }

        return ref_count_container.RefCount;
    }
}
