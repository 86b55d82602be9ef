using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Identifies an action entity by its creation index; the key of the Id component and its
    /// entity index.
    /// </summary>
    [Serializable]
    public struct ActionEntityId : IEquatable<ActionEntityId>
    {
        /// <summary>
        /// The creation index of the entity.
        /// </summary>
        public int value;

        public bool Equals(ActionEntityId other)
        {
            return value == other.value;
        }

        public override bool Equals(object obj)
        {
            return obj is ActionEntityId && Equals((ActionEntityId)obj);
        }

        public override int GetHashCode()
        {
            return value;
        }

        public override string ToString()
        {
            return value.ToString();
        }

        public static bool operator ==(ActionEntityId left, ActionEntityId right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(ActionEntityId left, ActionEntityId right)
        {
            return !left.Equals(right);
        }
    }
}
