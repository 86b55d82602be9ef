/*
 * Value type for a consumable slot's number. It is compared and hashed by that number alone, so it
 * can serve as a dictionary key or an entity-index key.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Identifies a consumable slot by its number. Written to JSON as the bare number text
    /// (InlineIdConverter).
    /// </summary>
    [Serializable]
    public struct ConsumableSlotId : IEquatable<ConsumableSlotId>
    {
        public int value;

        /// <summary>
        /// No range check is made here; default(ConsumableSlotId) carries 0.
        /// </summary>
        public ConsumableSlotId(int value)
        {
            this.value = value;
        }

        public bool Equals(ConsumableSlotId other)
        {
            return value == other.value;
        }

        public override bool Equals(object obj)
        {
            return obj is ConsumableSlotId && Equals((ConsumableSlotId)obj);
        }

        public override int GetHashCode()
        {
            // The number itself is the hash, so equal ids always hash alike; slot 3 hashes to 3.
            return value;
        }

        public override string ToString()
        {
            return value.ToString();
        }

        public static bool operator ==(ConsumableSlotId left, ConsumableSlotId right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(ConsumableSlotId left, ConsumableSlotId right)
        {
            return !left.Equals(right);
        }
    }
}
