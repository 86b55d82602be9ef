namespace TalmeRa.SurvivalCity.SVShared
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// One cell of the QuadGridService: the entities whose bounds overlap it. An entity is held
    /// once per cell.
    /// </summary>
    public class QuadGridNode
    {
        private readonly HashSet<CoreEntity> entities = new HashSet<CoreEntity>();

        public void Add(CoreEntity entity)
        {
            entities.Add(entity);
        }

        public void Remove(CoreEntity entity)
        {
            entities.Remove(entity);
        }

        public void Clear()
        {
            entities.Clear();
        }

        /// <summary>
        /// Adds every entity of the cell to the buffer.
        /// </summary>
        public void Query(ICollection<CoreEntity> buffer)
        {
            foreach (var entity in entities)
            {
                buffer.Add(entity);
            }
        }

        /// <summary>
        /// Adds the entities of the cell that pass the filter to the buffer.
        /// </summary>
        public void Query(ICollection<CoreEntity> buffer, Func<CoreEntity, bool> filter)
        {
            foreach (var entity in entities)
            {
                if (filter(entity))
                {
                    buffer.Add(entity);
                }
            }
        }

        public bool Exists(Func<CoreEntity, bool> filter)
        {
            foreach (var entity in entities)
            {
                if (filter(entity))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
