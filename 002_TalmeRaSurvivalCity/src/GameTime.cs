using System;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity
{
    /// <summary>
    /// The game's tick time: a day number and the seconds passed within that day. A day runs from
    /// second 0 up to MaxSeconds, where the clock stops and the evening starts. Durations are
    /// GameTimes too (day 0 plus seconds), so end times are start plus duration.
    /// Arithmetic works on TotalSeconds and carries whole days over, so an end time past the cap
    /// lands on a later day; only the clock itself is held at (day, MaxSeconds).
    /// </summary>
    [Serializable]
    public struct GameTime : IEquatable<GameTime>, IComparable<GameTime>
    {
        /// <summary>
        /// Seconds of a full day; the clock of one day runs from 0 up to this value.
        /// </summary>
        public const int MaxSeconds = 24 * SecondsPerHour;

        public const int SecondsPerHour = 60 * 60;

        public static readonly GameTime Zero = new GameTime(0, 0);

        /// <summary>
        /// Stands for "never", for example the destroy time of a building that can be repaired.
        /// </summary>
        public static readonly GameTime MaxValue = new GameTime(int.MaxValue, 0);

        public int day;
        public int seconds;

        /// <summary>
        /// A duration of the given seconds; more than a day's seconds carry over into days.
        /// </summary>
        public GameTime(int seconds) : this(0, seconds)
        {
        }

        /// <summary>
        /// Seconds from 0 to MaxSeconds are kept as given (MaxSeconds is the end of the day);
        /// seconds outside that range carry over into the day number.
        /// </summary>
        public GameTime(int day, int seconds)
        {
            if (seconds < 0 || seconds > MaxSeconds)
            {
                long total = (long)day * MaxSeconds + seconds;
                this.day = (int)FloorDiv(total, MaxSeconds);
                this.seconds = (int)(total - (long)this.day * MaxSeconds);
            }
            else
            {
                this.day = day;
                this.seconds = seconds;
            }
        }

        [JsonIgnore]
        public int Day => day;

        [JsonIgnore]
        public int Seconds => seconds;

        /// <summary>
        /// Seconds since day 0, second 0.
        /// </summary>
        [JsonIgnore]
        public long TotalSeconds => (long)day * MaxSeconds + seconds;

        public static GameTime FromTotalSeconds(long totalSeconds)
        {
            long day = FloorDiv(totalSeconds, MaxSeconds);
            if (day > int.MaxValue)
            {
                return MaxValue;
            }
            if (day < int.MinValue)
            {
                return new GameTime(int.MinValue, 0);
            }
            return new GameTime((int)day, (int)(totalSeconds - day * MaxSeconds));
        }

        /// <summary>
        /// This time moved on by the given seconds, carrying over into later days.
        /// </summary>
        public GameTime AddSeconds(int seconds) => FromTotalSeconds(TotalSeconds + seconds);

        public static GameTime Clamp(GameTime value, GameTime min, GameTime max)
        {
            if (value < min)
            {
                return min;
            }
            return value > max ? max : value;
        }

        public static GameTime operator +(GameTime a, GameTime b) => FromTotalSeconds(a.TotalSeconds + b.TotalSeconds);

        public static GameTime operator -(GameTime a, GameTime b) => FromTotalSeconds(a.TotalSeconds - b.TotalSeconds);

        /// <summary>
        /// The ratio of two times, for example the part of a duration that has passed.
        /// </summary>
        public static float operator /(GameTime a, GameTime b) => (float)a.TotalSeconds / b.TotalSeconds;

        public static bool operator ==(GameTime a, GameTime b) => a.TotalSeconds == b.TotalSeconds;

        public static bool operator !=(GameTime a, GameTime b) => a.TotalSeconds != b.TotalSeconds;

        public static bool operator <(GameTime a, GameTime b) => a.TotalSeconds < b.TotalSeconds;

        public static bool operator >(GameTime a, GameTime b) => a.TotalSeconds > b.TotalSeconds;

        public static bool operator <=(GameTime a, GameTime b) => a.TotalSeconds <= b.TotalSeconds;

        public static bool operator >=(GameTime a, GameTime b) => a.TotalSeconds >= b.TotalSeconds;

        public bool Equals(GameTime other) => this == other;

        public override bool Equals(object obj) => obj is GameTime other && this == other;

        public override int GetHashCode() => TotalSeconds.GetHashCode();

        public int CompareTo(GameTime other) => TotalSeconds.CompareTo(other.TotalSeconds);

        public override string ToString() => string.Format("day {0}, {1}s", day, seconds);

        static long FloorDiv(long value, long divisor)
        {
            long quotient = value / divisor;
            return (value % divisor != 0 && value < 0) ? quotient - 1 : quotient;
        }
    }
}
