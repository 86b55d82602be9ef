/*
 * Value-type mission id wrapping one int. Equality, the hash and both operators compare only that
 * int, so it can key dictionaries and sets.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Identifies a mission by its number. Written to JSON as the bare number text
    /// (InlineIdConverter).
    /// </summary>
    [Serializable]
    public struct MissionId : IEquatable<MissionId>
    {
        /// <summary>
        /// The default struct, value 0; new MissionId(0) equals it.
        /// </summary>
        public static readonly MissionId Empty = new MissionId();

        public int value;

        public MissionId(int value)
        {
            this.value = value;
        }

        public bool Equals(MissionId other)
        {
            return value == other.value;
        }

        public override bool Equals(object obj)
        {
            // Null or any other type gives false.
            return obj is MissionId && Equals((MissionId)obj);
        }

        public override int GetHashCode()
        {
            // The number itself, so equal ids always share a hash and hashing costs nothing.
            return value;
        }

        public override string ToString()
        {
            return value.ToString();
        }

        public static bool operator ==(MissionId left, MissionId right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(MissionId left, MissionId right)
        {
            return !left.Equals(right);
        }
    }
}
