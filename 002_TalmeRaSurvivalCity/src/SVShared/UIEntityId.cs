using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Identifies a UI entity by its creation index; the key of the Id component and its entity
    /// index.
    /// </summary>
    [Serializable]
    public struct UIEntityId : IEquatable<UIEntityId>
    {
        /// <summary>
        /// The default value; no entity has it, because creation index 0 is used up before ids
        /// are handed out.
        /// </summary>
        public static readonly UIEntityId Empty = new UIEntityId();

        /// <summary>
        /// The creation index of the entity.
        /// </summary>
        public int value;

        public bool Equals(UIEntityId other)
        {
            return value == other.value;
        }

        public override bool Equals(object obj)
        {
            return obj is UIEntityId && Equals((UIEntityId)obj);
        }

        public override int GetHashCode()
        {
            return value;
        }

        public override string ToString()
        {
            return value.ToString();
        }

        public static bool operator ==(UIEntityId left, UIEntityId right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(UIEntityId left, UIEntityId right)
        {
            return !left.Equals(right);
        }
    }
}
