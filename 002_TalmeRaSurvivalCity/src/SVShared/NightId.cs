using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Identifies a night by the id of its balance data.
    /// </summary>
    [Serializable]
    public struct NightId : IEquatable<NightId>
    {
        /// <summary>
        /// Null and the empty text count as the same (empty) id.
        /// </summary>
        public string value;

        public NightId(string value)
        {
            this.value = value;
        }

        public bool Equals(NightId other)
        {
            return string.Equals(value ?? string.Empty, other.value ?? string.Empty, StringComparison.Ordinal);
        }

        public override bool Equals(object obj)
        {
            return obj is NightId && Equals((NightId)obj);
        }

        public override int GetHashCode()
        {
            return (value ?? string.Empty).GetHashCode();
        }

        public override string ToString()
        {
            return value ?? string.Empty;
        }

        public static bool operator ==(NightId left, NightId right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(NightId left, NightId right)
        {
            return !left.Equals(right);
        }
    }
}
