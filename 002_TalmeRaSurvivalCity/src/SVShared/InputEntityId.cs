using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Identifies an input entity by its creation index; the key of the Id component and its entity
    /// index.
    /// </summary>
    [Serializable]
    public struct InputEntityId : IEquatable<InputEntityId>
    {
        /// <summary>
        /// The default value; no entity has it, because creation index 0 is used up before ids
        /// are handed out.
        /// </summary>
        public static readonly InputEntityId Empty = new InputEntityId();

        /// <summary>
        /// The creation index of the entity.
        /// </summary>
        public int value;

        public bool Equals(InputEntityId other)
        {
            return value == other.value;
        }

        public override bool Equals(object obj)
        {
            return obj is InputEntityId && Equals((InputEntityId)obj);
        }

        public override int GetHashCode()
        {
            return value;
        }

        public override string ToString()
        {
            return value.ToString();
        }

        public static bool operator ==(InputEntityId left, InputEntityId right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(InputEntityId left, InputEntityId right)
        {
            return !left.Equals(right);
        }
    }
}
