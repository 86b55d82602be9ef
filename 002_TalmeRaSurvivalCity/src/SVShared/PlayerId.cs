/*
 * Wraps the player id text in a value type with ordinal equality that treats null and empty text
 * as the same empty id, so it can key dictionaries and be compared with == and != consistently.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Identifies a player by the server's id text.
    /// </summary>
    [Serializable]
    public struct PlayerId : IEquatable<PlayerId>
    {
        /// <summary>
        /// Holds a null value, so IsEmpty is true and it equals new PlayerId("").
        /// </summary>
        public static readonly PlayerId Empty = new PlayerId();

        /// <summary>
        /// Null and the empty text count as the same (empty) id.
        /// </summary>
        public string value;

        public PlayerId(string value)
        {
            this.value = value;
        }

        public bool IsEmpty()
        {
            return string.IsNullOrEmpty(value);
        }

        public bool Equals(PlayerId other)
        {
            // The comparison is ordinal and case-sensitive, so "Ab" and "ab" differ. Null becomes
            // the empty text on both sides before comparing.
            return string.Equals(value ?? string.Empty, other.value ?? string.Empty, StringComparison.Ordinal);
        }

        public override bool Equals(object obj)
        {
            return obj is PlayerId && Equals((PlayerId)obj);
        }

        public override int GetHashCode()
        {
            // Null is hashed as the empty text, so the hash stays equal wherever Equals is true.
            return (value ?? string.Empty).GetHashCode();
        }

        public override string ToString()
        {
            return value ?? string.Empty;
        }

        public static bool operator ==(PlayerId left, PlayerId right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(PlayerId left, PlayerId right)
        {
            return !left.Equals(right);
        }
    }
}
