// Working replacement for Entitas (entity-component-system core): matchers (AllOf/AnyOf/NoneOf), written from the game's callers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Entitas
{
    /// <summary>
    /// Decides whether an entity belongs to a group. indices holds every component index the
    /// matcher looks at, so the context knows which changes concern it.
    /// </summary>
    public interface IMatcher<TEntity> where TEntity : class, IEntity
    {
        int[] indices { get; }
        bool Matches(TEntity entity);
    }

    /// <summary>
    /// A finished matcher, as NoneOf returns it.
    /// </summary>
    public interface INoneOfMatcher<TEntity> : IMatcher<TEntity> where TEntity : class, IEntity
    {
    }

    /// <summary>
    /// A matcher that can still be narrowed with NoneOf.
    /// </summary>
    public interface IAnyOfMatcher<TEntity> : INoneOfMatcher<TEntity> where TEntity : class, IEntity
    {
        INoneOfMatcher<TEntity> NoneOf(params int[] indices);
        INoneOfMatcher<TEntity> NoneOf(params IMatcher<TEntity>[] matchers);
    }

    /// <summary>
    /// A matcher that can still take AnyOf and NoneOf.
    /// </summary>
    public interface IAllOfMatcher<TEntity> : IAnyOfMatcher<TEntity> where TEntity : class, IEntity
    {
        IAnyOfMatcher<TEntity> AnyOf(params int[] indices);
        IAnyOfMatcher<TEntity> AnyOf(params IMatcher<TEntity>[] matchers);
    }

    /// <summary>
    /// An entity matches when it has all of allOf, at least one of anyOf (if any are given) and
    /// none of noneOf. Two matchers with the same index sets are equal, so a context keeps one
    /// group for them.
    /// </summary>
    public class Matcher<TEntity> : IAllOfMatcher<TEntity> where TEntity : class, IEntity
    {
        int[] _allOfIndices;
        int[] _anyOfIndices;
        int[] _noneOfIndices;
        int[] _indices;
        int _hash;
        bool _isHashCached;
        string _toStringCache;

        /// <summary>
        /// Names by component index, used only for ToString.
        /// </summary>
        public string[] componentNames { get; set; }

        public int[] indices
        {
            get
            {
                if (_indices == null)
                {
                    _indices = Merge(Merge(_allOfIndices, _anyOfIndices), _noneOfIndices);
                }
                return _indices;
            }
        }

        Matcher()
        {
        }

        public static IAllOfMatcher<TEntity> AllOf(params int[] indices)
        {
            var matcher = new Matcher<TEntity>();
            matcher._allOfIndices = Distinct(indices);
            return matcher;
        }

        public static IAllOfMatcher<TEntity> AllOf(params IMatcher<TEntity>[] matchers)
        {
            var matcher = (Matcher<TEntity>)AllOf(IndicesOf(matchers));
            matcher.TakeNames(matchers);
            return matcher;
        }

        public static IAnyOfMatcher<TEntity> AnyOf(params int[] indices)
        {
            var matcher = new Matcher<TEntity>();
            matcher._anyOfIndices = Distinct(indices);
            return matcher;
        }

        public static IAnyOfMatcher<TEntity> AnyOf(params IMatcher<TEntity>[] matchers)
        {
            var matcher = (Matcher<TEntity>)AnyOf(IndicesOf(matchers));
            matcher.TakeNames(matchers);
            return matcher;
        }

        /// <summary>
        /// Builds a copy that carries the given anyOf indices and leaves this matcher unchanged,
        /// unlike Entitas, whose AnyOf stores the indices on this same matcher, drops its cached
        /// indices and hash, and returns it.
        /// </summary>
        IAnyOfMatcher<TEntity> IAllOfMatcher<TEntity>.AnyOf(params int[] indices)
        {
            var matcher = Copy();
            matcher._anyOfIndices = Distinct(indices);
            return matcher;
        }

        IAnyOfMatcher<TEntity> IAllOfMatcher<TEntity>.AnyOf(params IMatcher<TEntity>[] matchers)
        {
            var matcher = (Matcher<TEntity>)((IAllOfMatcher<TEntity>)this).AnyOf(IndicesOf(matchers));
            matcher.TakeNames(matchers);
            return matcher;
        }

        /// <summary>
        /// This also returns a copy, where Entitas narrows and returns this same matcher. So a
        /// matcher that NoneOf was called on here keeps matching, hashing and printing as it did
        /// before.
        /// </summary>
        public INoneOfMatcher<TEntity> NoneOf(params int[] indices)
        {
            var matcher = Copy();
            matcher._noneOfIndices = Distinct(indices);
            return matcher;
        }

        public INoneOfMatcher<TEntity> NoneOf(params IMatcher<TEntity>[] matchers)
        {
            var matcher = (Matcher<TEntity>)NoneOf(IndicesOf(matchers));
            matcher.TakeNames(matchers);
            return matcher;
        }

        public bool Matches(TEntity entity)
        {
            return (_allOfIndices == null || entity.HasComponents(_allOfIndices))
                && (_anyOfIndices == null || entity.HasAnyComponent(_anyOfIndices))
                && (_noneOfIndices == null || !entity.HasAnyComponent(_noneOfIndices));
        }

        /// <summary>
        /// AnyOf and NoneOf build a new matcher, so the cached single-component matchers of the
        /// generated classes never change.
        /// </summary>
        Matcher<TEntity> Copy()
        {
            var matcher = new Matcher<TEntity>();
            matcher._allOfIndices = _allOfIndices;
            matcher._anyOfIndices = _anyOfIndices;
            matcher._noneOfIndices = _noneOfIndices;
            matcher.componentNames = componentNames;
            return matcher;
        }

        void TakeNames(IMatcher<TEntity>[] matchers)
        {
            if (componentNames != null)
            {
                return;
            }
            foreach (var m in matchers)
            {
                var named = m as Matcher<TEntity>;
                if (named != null && named.componentNames != null)
                {
                    componentNames = named.componentNames;
                    return;
                }
            }
        }

        static int[] IndicesOf(IMatcher<TEntity>[] matchers)
        {
            var all = new List<int>();
            foreach (var m in matchers)
            {
                if (m.indices.Length != 1)
                {
                    throw new EntitasException("A matcher combined by AllOf, AnyOf or NoneOf must stand for exactly one component, but " + m + " has " + m.indices.Length + ".",
                        "Combine the single-component matchers of the generated *Matcher classes.");
                }
                all.AddRange(m.indices);
            }
            return all.ToArray();
        }

        static int[] Distinct(int[] indices)
        {
            var set = new SortedSet<int>(indices);
            return set.ToArray();
        }

        static int[] Merge(int[] a, int[] b)
        {
            var set = new SortedSet<int>();
            if (a != null)
            {
                set.UnionWith(a);
            }
            if (b != null)
            {
                set.UnionWith(b);
            }
            return set.ToArray();
        }

        static bool SameIndices(int[] a, int[] b)
        {
            if (a == null || b == null)
            {
                return a == b;
            }
            return a.SequenceEqual(b);
        }

        public override bool Equals(object obj)
        {
            var other = obj as Matcher<TEntity>;
            if (other == null)
            {
                return false;
            }
            return SameIndices(_allOfIndices, other._allOfIndices)
                && SameIndices(_anyOfIndices, other._anyOfIndices)
                && SameIndices(_noneOfIndices, other._noneOfIndices);
        }

        public override int GetHashCode()
        {
            if (!_isHashCached)
            {
                var hash = typeof(Matcher<TEntity>).GetHashCode();
                hash = Hash(hash, _allOfIndices, 3);
                hash = Hash(hash, _anyOfIndices, 307);
                hash = Hash(hash, _noneOfIndices, 647);
                _hash = hash;
                _isHashCached = true;
            }
            return _hash;
        }

        static int Hash(int hash, int[] indices, int salt)
        {
            if (indices == null)
            {
                return hash;
            }
            unchecked
            {
                foreach (var i in indices)
                {
                    hash = hash * 31 + (i ^ salt);
                }
                return hash * 31 + indices.Length;
            }
        }

        public override string ToString()
        {
            if (_toStringCache == null)
            {
                var sb = new StringBuilder();
                Append(sb, "AllOf", _allOfIndices);
                Append(sb, "AnyOf", _anyOfIndices);
                Append(sb, "NoneOf", _noneOfIndices);
                _toStringCache = sb.ToString();
            }
            return _toStringCache;
        }

        void Append(StringBuilder sb, string prefix, int[] indexArray)
        {
            if (indexArray == null)
            {
                return;
            }
            if (sb.Length > 0)
            {
                sb.Append(".");
            }
            sb.Append(prefix).Append("(");
            for (int i = 0; i < indexArray.Length; i++)
            {
                var index = indexArray[i];
                sb.Append(componentNames != null && index < componentNames.Length ? componentNames[index] : index.ToString());
                if (i < indexArray.Length - 1)
                {
                    sb.Append(", ");
                }
            }
            sb.Append(")");
        }
    }
}
