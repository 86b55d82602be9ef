/*
 * Wraps a building's running number so the id compares, hashes and prints as that number; both
 * Equals overloads and the two operators all end in the typed Equals.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Identifies a building of a village by its running number. Written to JSON as the bare number
    /// text (InlineIdConverter).
    /// </summary>
    [Serializable]
    public struct BuildingId : IEquatable<BuildingId>
    {
        /// <summary>
        /// Holds value 0, the struct's default, so any BuildingId field left unset compares equal
        /// to Empty.
        /// </summary>
        public static readonly BuildingId Empty = new BuildingId();

        public int value;

        public BuildingId(int value)
        {
            this.value = value;
        }

        public bool Equals(BuildingId other)
        {
            return value == other.value;
        }

        public override bool Equals(object obj)
        {
            return obj is BuildingId && Equals((BuildingId)obj);
        }

        public override int GetHashCode()
        {
            // The number is its own hash, so equal ids always share a hash.
            return value;
        }

        public override string ToString()
        {
            return value.ToString();
        }

        public static bool operator ==(BuildingId left, BuildingId right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(BuildingId left, BuildingId right)
        {
            return !left.Equals(right);
        }
    }
}
