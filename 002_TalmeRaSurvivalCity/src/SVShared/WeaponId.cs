/*
 * Wraps a weapon's running number in a value type that compares, hashes and prints as that number
 * alone.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Identifies a weapon of the player by its running number. Written to JSON as the bare number
    /// text (InlineIdConverter).
    /// </summary>
    [Serializable]
    public struct WeaponId : IEquatable<WeaponId>
    {
        /// <summary>
        /// Holds value 0, the same as default(WeaponId), so an unset field equals Empty.
        /// </summary>
        public static readonly WeaponId Empty = new WeaponId();

        public int value;

        /// <summary>
        /// Sets the running number; the parameterless default leaves it at 0.
        /// </summary>
        public WeaponId(int value)
        {
            this.value = value;
        }

        public bool Equals(WeaponId other)
        {
            return value == other.value;
        }

        public override bool Equals(object obj)
        {
            return obj is WeaponId && Equals((WeaponId)obj);
        }

        public override int GetHashCode()
        {
            // The number is its own hash: weapon 7 hashes to 7, so equal ids always hash alike.
            return value;
        }

        public override string ToString()
        {
            return value.ToString();
        }

        public static bool operator ==(WeaponId left, WeaponId right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(WeaponId left, WeaponId right)
        {
            return !left.Equals(right);
        }
    }
}
