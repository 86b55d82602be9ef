using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Identifies a statistics entity by its creation index; the key of the Id component and its
    /// entity index.
    /// </summary>
    [Serializable]
    public struct StatisticsEntityId : IEquatable<StatisticsEntityId>
    {
        /// <summary>
        /// The creation index of the entity.
        /// </summary>
        public int value;

        public bool Equals(StatisticsEntityId other)
        {
            return value == other.value;
        }

        public override bool Equals(object obj)
        {
            return obj is StatisticsEntityId && Equals((StatisticsEntityId)obj);
        }

        public override int GetHashCode()
        {
            return value;
        }

        public override string ToString()
        {
            return value.ToString();
        }

        public static bool operator ==(StatisticsEntityId left, StatisticsEntityId right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(StatisticsEntityId left, StatisticsEntityId right)
        {
            return !left.Equals(right);
        }
    }
}
