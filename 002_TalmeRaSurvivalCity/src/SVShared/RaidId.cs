using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Identifies a raid by the server's id text.
    /// </summary>
    [Serializable]
    public struct RaidId : IEquatable<RaidId>
    {
        /// <summary>
        /// Null and the empty text count as the same (empty) id.
        /// </summary>
        public string value;

        public bool Equals(RaidId other)
        {
            return string.Equals(value ?? string.Empty, other.value ?? string.Empty, StringComparison.Ordinal);
        }

        public override bool Equals(object obj)
        {
            return obj is RaidId && Equals((RaidId)obj);
        }

        public override int GetHashCode()
        {
            return (value ?? string.Empty).GetHashCode();
        }

        public override string ToString()
        {
            return value ?? string.Empty;
        }

        public static bool operator ==(RaidId left, RaidId right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(RaidId left, RaidId right)
        {
            return !left.Equals(right);
        }
    }
}
