using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Identifies a meta entity by its creation index; the key of the Id component and its entity
    /// index.
    /// </summary>
    [Serializable]
    public struct MetaEntityId : IEquatable<MetaEntityId>
    {
        /// <summary>
        /// The default value; no entity has it, because creation index 0 is used up before ids
        /// are handed out.
        /// </summary>
        public static readonly MetaEntityId Empty = new MetaEntityId();

        /// <summary>
        /// The creation index of the entity.
        /// </summary>
        public int value;

        public bool Equals(MetaEntityId other)
        {
            return value == other.value;
        }

        public override bool Equals(object obj)
        {
            return obj is MetaEntityId && Equals((MetaEntityId)obj);
        }

        public override int GetHashCode()
        {
            return value;
        }

        public override string ToString()
        {
            return value.ToString();
        }

        public static bool operator ==(MetaEntityId left, MetaEntityId right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(MetaEntityId left, MetaEntityId right)
        {
            return !left.Equals(right);
        }
    }
}
