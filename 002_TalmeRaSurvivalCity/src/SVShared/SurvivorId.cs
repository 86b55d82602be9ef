/*
 * Wraps a survivor's running number in a value type with integer equality, hashing and text.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Identifies a survivor of the player by its running number. Written to JSON as the bare
    /// number text (InlineIdConverter).
    /// </summary>
    [Serializable]
    public struct SurvivorId : IEquatable<SurvivorId>
    {
        /// <summary>
        /// Holds 0, so it equals new SurvivorId(0).
        /// </summary>
        public static readonly SurvivorId Empty = new SurvivorId();

        public int value;

        public SurvivorId(int value)
        {
            this.value = value;
        }

        public bool Equals(SurvivorId other)
        {
            return value == other.value;
        }

        public override bool Equals(object obj)
        {
            return obj is SurvivorId && Equals((SurvivorId)obj);
        }

        public override int GetHashCode()
        {
            // The number itself is the hash, so equal ids hash equally and distinct numbers never
            // collide.
            return value;
        }

        public override string ToString()
        {
            // Gives only the digits, for example "12" for survivor 12, which is the same text the
            // JSON form uses.
            return value.ToString();
        }

        public static bool operator ==(SurvivorId left, SurvivorId right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(SurvivorId left, SurvivorId right)
        {
            return !left.Equals(right);
        }
    }
}
