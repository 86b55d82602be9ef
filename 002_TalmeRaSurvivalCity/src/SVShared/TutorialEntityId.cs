using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Identifies a tutorial entity by its creation index; the key of the Id component and its
    /// entity index.
    /// </summary>
    [Serializable]
    public struct TutorialEntityId : IEquatable<TutorialEntityId>
    {
        /// <summary>
        /// The creation index of the entity.
        /// </summary>
        public int value;

        public bool Equals(TutorialEntityId other)
        {
            return value == other.value;
        }

        public override bool Equals(object obj)
        {
            return obj is TutorialEntityId && Equals((TutorialEntityId)obj);
        }

        public override int GetHashCode()
        {
            return value;
        }

        public override string ToString()
        {
            return value.ToString();
        }

        public static bool operator ==(TutorialEntityId left, TutorialEntityId right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(TutorialEntityId left, TutorialEntityId right)
        {
            return !left.Equals(right);
        }
    }
}
