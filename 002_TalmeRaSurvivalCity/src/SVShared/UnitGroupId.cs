using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Identifies a unit group by its asset path.
    /// </summary>
    [Serializable]
    public struct UnitGroupId : IEquatable<UnitGroupId>
    {
        /// <summary>
        /// Null and the empty text count as the same (empty) id.
        /// </summary>
        public string value;

        public bool Equals(UnitGroupId other)
        {
            return string.Equals(value ?? string.Empty, other.value ?? string.Empty, StringComparison.Ordinal);
        }

        public override bool Equals(object obj)
        {
            return obj is UnitGroupId && Equals((UnitGroupId)obj);
        }

        public override int GetHashCode()
        {
            return (value ?? string.Empty).GetHashCode();
        }

        public override string ToString()
        {
            return value ?? string.Empty;
        }

        public static bool operator ==(UnitGroupId left, UnitGroupId right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(UnitGroupId left, UnitGroupId right)
        {
            return !left.Equals(right);
        }
    }
}
