using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Identifies a core entity by its creation index; the key of the Id component and its entity
    /// index.
    /// </summary>
    [Serializable]
    public struct CoreEntityId : IEquatable<CoreEntityId>
    {
        /// <summary>
        /// The default value; no entity has it, because creation index 0 is used up before ids
        /// are handed out.
        /// </summary>
        public static readonly CoreEntityId Empty = new CoreEntityId();

        /// <summary>
        /// The creation index of the entity.
        /// </summary>
        public int value;

        public CoreEntityId(int value)
        {
            this.value = value;
        }

        public bool Equals(CoreEntityId other)
        {
            return value == other.value;
        }

        public override bool Equals(object obj)
        {
            return obj is CoreEntityId && Equals((CoreEntityId)obj);
        }

        public override int GetHashCode()
        {
            return value;
        }

        public override string ToString()
        {
            return value.ToString();
        }

        public static bool operator ==(CoreEntityId left, CoreEntityId right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(CoreEntityId left, CoreEntityId right)
        {
            return !left.Equals(right);
        }
    }
}
