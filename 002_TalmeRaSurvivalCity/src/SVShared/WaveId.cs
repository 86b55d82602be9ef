/*
 * Pairs a night with a wave index into one value-type key. Two WaveIds match only when both parts
 * match, and the text form is the night's text, a slash, then the index.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Identifies a wave by its night and its position in that night's balance data.
    /// </summary>
    [Serializable]
    public struct WaveId : IEquatable<WaveId>
    {
        public NightId nightId;
        public int waveIndex;

        public bool Equals(WaveId other)
        {
            return nightId == other.nightId && waveIndex == other.waveIndex;
        }

        public override bool Equals(object obj)
        {
            return obj is WaveId && Equals((WaveId)obj);
        }

        public override int GetHashCode()
        {
            // Multiplication binds before ^, so this is (night hash * 397) XOR index. A night hash
            // of 2 and index 5 give 794 ^ 5 = 799.
            return nightId.GetHashCode() * 397 ^ waveIndex;
        }

        public override string ToString()
        {
            return nightId + "/" + waveIndex;
        }

        public static bool operator ==(WaveId left, WaveId right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(WaveId left, WaveId right)
        {
            return !left.Equals(right);
        }
    }
}
