/*
 * Wraps a spawn area's asset path in a value type compared ordinally. Paths that differ only in
 * letter case are different areas, and a null path equals an empty one.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Identifies a spawn area by its asset path.
    /// </summary>
    [Serializable]
    public struct SpawnAreaId : IEquatable<SpawnAreaId>
    {
        /// <summary>
        /// Null and the empty text count as the same (empty) id.
        /// </summary>
        public string value;

        public SpawnAreaId(string value)
        {
            this.value = value;
        }

        public bool Equals(SpawnAreaId other)
        {
            // Both sides fall back to the empty text, so new SpawnAreaId(null) == new
            // SpawnAreaId("").
            return string.Equals(value ?? string.Empty, other.value ?? string.Empty, StringComparison.Ordinal);
        }

        public override bool Equals(object obj)
        {
            return obj is SpawnAreaId && Equals((SpawnAreaId)obj);
        }

        public override int GetHashCode()
        {
            // Null is hashed as the empty text, so two equal ids always share a hash, as
            // dictionary keys need.
            return (value ?? string.Empty).GetHashCode();
        }

        public override string ToString()
        {
            return value ?? string.Empty;
        }

        public static bool operator ==(SpawnAreaId left, SpawnAreaId right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(SpawnAreaId left, SpawnAreaId right)
        {
            return !left.Equals(right);
        }
    }
}
