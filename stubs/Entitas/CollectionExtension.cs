// Working replacement for Entitas (entity-component-system core): SingleEntity on entity sets, written from the game's callers.
using System.Collections.Generic;

namespace Entitas
{
    /// <summary>
    /// set.SingleEntity() on the sets an entity index returns.
    /// </summary>
    public static class CollectionExtension
    {
        /// <summary>
        /// The only entity of the collection; throws unless there is exactly one.
        /// </summary>
        public static TEntity SingleEntity<TEntity>(this ICollection<TEntity> collection) where TEntity : IEntity
        {
            if (collection.Count != 1)
            {
                throw new EntitasException("Expected exactly one entity in collection but found " + collection.Count + "!",
                    "Use SingleEntity() only when the collection holds exactly one entity.");
            }
            using (var enumerator = collection.GetEnumerator())
            {
                enumerator.MoveNext();
                return enumerator.Current;
            }
        }
    }
}
