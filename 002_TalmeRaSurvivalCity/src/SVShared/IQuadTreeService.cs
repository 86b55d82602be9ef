/*
 * Spatial index of core entities by bounds. It supports inserting and removing entities, querying
 * a region, and clearing everything. NodeCount and AllBounds expose the tree's structure.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IQuadTreeService
    {
        int NodeCount { get; }
        List<Bounds> AllBounds { get; }

        void Insert(CoreEntity entity);

        void Remove(CoreEntity entity);

        ICollection<CoreEntity> Query(Bounds bounds);

        /// <summary>
        /// The buffer overloads fill a collection the caller supplies, so one collection can be
        /// reused across queries.
        /// </summary>
        void Query(ICollection<CoreEntity> buffer, Bounds bounds);

        void Query(ICollection<CoreEntity> buffer, Bounds bounds, System.Func<CoreEntity, bool> filter);

        /// <summary>
        /// Reports only whether any entity in the bounds passes the filter.
        /// </summary>
        bool Exists(Bounds bounds, System.Func<CoreEntity, bool> filter);

        void Clear();
    }
}
