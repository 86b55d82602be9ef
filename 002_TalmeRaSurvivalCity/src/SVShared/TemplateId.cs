/*
 * Wraps a template's asset path in a value type whose ordinal equality treats null and empty text
 * as the same id. This lets loaded templates key dictionaries such as the player configurations.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Identifies a balance-values template by its asset path.
    /// </summary>
    [Serializable]
    public struct TemplateId : IEquatable<TemplateId>
    {
        /// <summary>
        /// Holds a null path, so TemplateId.IsEmpty(Empty) is true.
        /// </summary>
        public static readonly TemplateId Empty = new TemplateId();

        /// <summary>
        /// Null and the empty text count as the same (empty) id.
        /// </summary>
        public string value;

        public TemplateId(string value)
        {
            this.value = value;
        }

        /// <summary>
        /// Static and called as TemplateId.IsEmpty(id). It returns true for both null and empty
        /// text.
        /// </summary>
        public static bool IsEmpty(TemplateId id)
        {
            return string.IsNullOrEmpty(id.value);
        }

        public bool Equals(TemplateId other)
        {
            return string.Equals(value ?? string.Empty, other.value ?? string.Empty, StringComparison.Ordinal);
        }

        public override bool Equals(object obj)
        {
            return obj is TemplateId && Equals((TemplateId)obj);
        }

        public override int GetHashCode()
        {
            // Null is hashed as the empty text, so the hash follows Equals and null and "" land in
            // the same dictionary slot.
            return (value ?? string.Empty).GetHashCode();
        }

        public override string ToString()
        {
            return value ?? string.Empty;
        }

        public static bool operator ==(TemplateId left, TemplateId right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(TemplateId left, TemplateId right)
        {
            return !left.Equals(right);
        }
    }
}
