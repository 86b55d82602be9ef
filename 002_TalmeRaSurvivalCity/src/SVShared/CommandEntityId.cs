using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Identifies a command entity by its creation index; the key of the Id component and its
    /// entity index.
    /// </summary>
    [Serializable]
    public struct CommandEntityId : IEquatable<CommandEntityId>
    {
        /// <summary>
        /// The creation index of the entity.
        /// </summary>
        public int value;

        public bool Equals(CommandEntityId other)
        {
            return value == other.value;
        }

        public override bool Equals(object obj)
        {
            return obj is CommandEntityId && Equals((CommandEntityId)obj);
        }

        public override int GetHashCode()
        {
            return value;
        }

        public override string ToString()
        {
            return value.ToString();
        }

        public static bool operator ==(CommandEntityId left, CommandEntityId right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(CommandEntityId left, CommandEntityId right)
        {
            return !left.Equals(right);
        }
    }
}
