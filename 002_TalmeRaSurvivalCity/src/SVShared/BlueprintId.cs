/*
 * Wraps a blueprint type so the id compares, hashes and prints exactly as that enum value does;
 * both Equals overloads and the two operators all end in the typed Equals.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Identifies a blueprint by its type. Written to JSON as the type's name (InlineIdConverter).
    /// </summary>
    [Serializable]
    public struct BlueprintId : IEquatable<BlueprintId>
    {
        public BlueprintType value;

        public bool Equals(BlueprintId other)
        {
            return value == other.value;
        }

        public override bool Equals(object obj)
        {
            return obj is BlueprintId && Equals((BlueprintId)obj);
        }

        public override int GetHashCode()
        {
            // The enum's underlying number is the hash, so equal ids always hash alike and the
            // struct can key a dictionary.
            return (int)value;
        }

        public override string ToString()
        {
            return value.ToString();
        }

        public static bool operator ==(BlueprintId left, BlueprintId right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(BlueprintId left, BlueprintId right)
        {
            return !left.Equals(right);
        }
    }
}
