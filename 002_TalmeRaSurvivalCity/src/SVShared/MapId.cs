/*
 * A value-type map id that compares, hashes and prints its text with null treated as the empty
 * text, so it can key dictionaries and be checked with IsEmpty.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Identifies a map by the server's id text.
    /// </summary>
    [Serializable]
    public struct MapId : IEquatable<MapId>
    {
        /// <summary>
        /// Its value is null, so IsEmpty is true and it equals new MapId("").
        /// </summary>
        public static readonly MapId Empty = new MapId();

        /// <summary>
        /// Null and the empty text count as the same (empty) id.
        /// </summary>
        public string value;

        public MapId(string value)
        {
            this.value = value;
        }

        public bool IsEmpty()
        {
            return string.IsNullOrEmpty(value);
        }

        public bool Equals(MapId other)
        {
            // The comparison is ordinal, so "Map1" and "map1" are different ids.
            return string.Equals(value ?? string.Empty, other.value ?? string.Empty, StringComparison.Ordinal);
        }

        public override bool Equals(object obj)
        {
            return obj is MapId && Equals((MapId)obj);
        }

        public override int GetHashCode()
        {
            // Null maps to the empty text here too, so ids that Equals treats as equal also hash
            // the same.
            return (value ?? string.Empty).GetHashCode();
        }

        public override string ToString()
        {
            return value ?? string.Empty;
        }

        public static bool operator ==(MapId left, MapId right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(MapId left, MapId right)
        {
            return !left.Equals(right);
        }
    }
}
