/*
 * Wraps the server's village id text in a value type whose equality, hash and text form all treat
 * null and empty alike, so a default VillageId, Empty and new VillageId("") are one id. Comparison
 * is ordinal, so case and culture matter: "ab" and "AB" differ.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Identifies a village by the server's id text.
    /// </summary>
    [Serializable]
    public struct VillageId : IEquatable<VillageId>
    {
        public static readonly VillageId Empty = new VillageId();

        /// <summary>
        /// Null and the empty text count as the same (empty) id.
        /// </summary>
        public string value;

        public VillageId(string value)
        {
            this.value = value;
        }

        public bool Equals(VillageId other)
        {
            return string.Equals(value ?? string.Empty, other.value ?? string.Empty, StringComparison.Ordinal);
        }

        public override bool Equals(object obj)
        {
            return obj is VillageId && Equals((VillageId)obj);
        }

        public override int GetHashCode()
        {
            // Hashes the same normalized text that Equals compares, so ids that are equal under
            // the null-or-empty rule land in the same hash bucket.
            return (value ?? string.Empty).GetHashCode();
        }

        public override string ToString()
        {
            return value ?? string.Empty;
        }

        public static bool operator ==(VillageId left, VillageId right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(VillageId left, VillageId right)
        {
            return !left.Equals(right);
        }
    }
}
