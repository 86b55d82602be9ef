using System;
using System.Threading;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Links a target's requirement entities to the target: the target carries the id and each of
    /// its requirement entities is part of it. Ids are handed out in process by New.
    /// </summary>
    [Serializable]
    public struct RequirementId : IEquatable<RequirementId>
    {
        static int lastValue;

        public int value;

        /// <summary>
        /// A fresh id, different from every id handed out before in this process.
        /// </summary>
        public static RequirementId New
        {
            get { return new RequirementId { value = Interlocked.Increment(ref lastValue) }; }
        }

        public bool Equals(RequirementId other)
        {
            return value == other.value;
        }

        public override bool Equals(object obj)
        {
            return obj is RequirementId && Equals((RequirementId)obj);
        }

        public override int GetHashCode()
        {
            return value;
        }

        public override string ToString()
        {
            return value.ToString();
        }

        public static bool operator ==(RequirementId left, RequirementId right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(RequirementId left, RequirementId right)
        {
            return !left.Equals(right);
        }
    }
}
