/*
 * Wraps a survivor panel spot's index in a value type that supports equality and ordering. Only <
 * and > are defined, not <= or >=, so callers combine them with == where needed.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Identifies a spot in the survivor panel by its index. Written to JSON as the bare number
    /// text (InlineIdConverter).
    /// </summary>
    [Serializable]
    public struct SurvivorPanelSpotId : IEquatable<SurvivorPanelSpotId>
    {
        /// <summary>
        /// Holds index 0, so it equals the first spot and is less than any positive index.
        /// </summary>
        public static readonly SurvivorPanelSpotId Empty = new SurvivorPanelSpotId();

        public int value;

        public SurvivorPanelSpotId(int value)
        {
            this.value = value;
        }

        public bool Equals(SurvivorPanelSpotId other)
        {
            return value == other.value;
        }

        public override bool Equals(object obj)
        {
            return obj is SurvivorPanelSpotId && Equals((SurvivorPanelSpotId)obj);
        }

        public override int GetHashCode()
        {
            // The index is the hash, so equal spots hash equally.
            return value;
        }

        public override string ToString()
        {
            return value.ToString();
        }

        public static bool operator ==(SurvivorPanelSpotId left, SurvivorPanelSpotId right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(SurvivorPanelSpotId left, SurvivorPanelSpotId right)
        {
            return !left.Equals(right);
        }

        /// <summary>
        /// Panel spots are ordered by their index.
        /// </summary>
        public static bool operator >(SurvivorPanelSpotId left, SurvivorPanelSpotId right)
        {
            // Plain integer order: spot 3 > spot 1 is true, and a negative index sorts before
            // Empty.
            return left.value > right.value;
        }

        public static bool operator <(SurvivorPanelSpotId left, SurvivorPanelSpotId right)
        {
            return left.value < right.value;
        }
    }
}
