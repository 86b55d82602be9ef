// Working replacement for Entitas (entity-component-system core): the reference counters of entities (IAERC, SafeAERC, UnsafeAERC), written from the game's callers.
using System.Collections.Generic;

namespace Entitas
{
    /// <summary>
    /// Counts the owners that hold an entity (context, collectors, reactive systems). An entity is
    /// reused only after its count has dropped to zero.
    /// </summary>
    public interface IAERC
    {
        int retainCount { get; }
        void Retain(object owner);
        void Release(object owner);
    }

    /// <summary>
    /// Counts owners without remembering them: fast, but a double release goes unnoticed.
    /// </summary>
    public sealed class UnsafeAERC : IAERC
    {
        int count;

        public int retainCount { get { return count; } }

        public void Retain(object owner)
        {
            count += 1;
        }

        public void Release(object owner)
        {
            count -= 1;
        }
    }

    /// <summary>
    /// Remembers each owner and throws when one retains twice or releases what it never retained.
    /// </summary>
    public sealed class SafeAERC : IAERC
    {
        readonly IEntity entity;
        readonly HashSet<object> owners = new HashSet<object>();

        public SafeAERC(IEntity entity)
        {
            this.entity = entity;
        }

        public int retainCount { get { return owners.Count; } }

        public void Retain(object owner)
        {
            if (!owners.Add(owner))
            {
                throw new EntitasException("Entity is already retained by " + owner + "!", "The owner must release " + entity + " before it retains it again.");
            }
        }

        public void Release(object owner)
        {
            if (!owners.Remove(owner))
            {
                throw new EntitasException("Entity is not retained by " + owner + "!", "An owner can only release " + entity + " after retaining it.");
            }
        }
    }
}
