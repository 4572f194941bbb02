// Stand-in for Entitas' Matcher: a working replacement for this project.
using System.Collections.Generic;
using System.Linq;

namespace Entitas
{
    /// <summary>
    /// Matches entities having all of, any of and none of sets of component indices. Immutable:
    /// AnyOf and NoneOf return a new matcher. Equal index sets make equal matchers.
    /// </summary>
    public class Matcher<TEntity> : IAllOfMatcher<TEntity> where TEntity : class, IEntity
    {
        private static readonly int[] None = new int[0];

        private readonly int[] _allOf;
        private readonly int[] _anyOf;
        private readonly int[] _noneOf;

        /// <summary>Names by component index, used by ToString only.</summary>
        public string[] componentNames;

        private Matcher(IEnumerable<int> allOf, IEnumerable<int> anyOf, IEnumerable<int> noneOf, string[] componentNames)
        {
            _allOf = Normalize(allOf);
            _anyOf = Normalize(anyOf);
            _noneOf = Normalize(noneOf);
            indices = Normalize(_allOf.Concat(_anyOf).Concat(_noneOf));
            this.componentNames = componentNames;
        }

        public int[] indices { get; }
        public int[] allOfIndices => _allOf;
        public int[] anyOfIndices => _anyOf;
        public int[] noneOfIndices => _noneOf;

        public static IAllOfMatcher<TEntity> AllOf(params int[] indices) => new Matcher<TEntity>(indices, None, None, null);

        public static IAllOfMatcher<TEntity> AllOf(params IMatcher<TEntity>[] matchers) =>
            new Matcher<TEntity>(IndicesOf(matchers), None, None, NamesOf(matchers));

        public static IAnyOfMatcher<TEntity> AnyOf(params int[] indices) => new Matcher<TEntity>(None, indices, None, null);

        public static IAnyOfMatcher<TEntity> AnyOf(params IMatcher<TEntity>[] matchers) =>
            new Matcher<TEntity>(None, IndicesOf(matchers), None, NamesOf(matchers));

        IAnyOfMatcher<TEntity> IAllOfMatcher<TEntity>.AnyOf(params int[] indices) =>
            new Matcher<TEntity>(_allOf, _anyOf.Concat(indices), _noneOf, componentNames);

        IAnyOfMatcher<TEntity> IAllOfMatcher<TEntity>.AnyOf(params IMatcher<TEntity>[] matchers) =>
            new Matcher<TEntity>(_allOf, _anyOf.Concat(IndicesOf(matchers)), _noneOf, componentNames ?? NamesOf(matchers));

        public INoneOfMatcher<TEntity> NoneOf(params int[] indices) =>
            new Matcher<TEntity>(_allOf, _anyOf, _noneOf.Concat(indices), componentNames);

        public INoneOfMatcher<TEntity> NoneOf(params IMatcher<TEntity>[] matchers) =>
            new Matcher<TEntity>(_allOf, _anyOf, _noneOf.Concat(IndicesOf(matchers)), componentNames ?? NamesOf(matchers));

        public bool Matches(TEntity entity)
        {
            return entity.HasComponents(_allOf)
                && (_anyOf.Length == 0 || entity.HasAnyComponent(_anyOf))
                && (_noneOf.Length == 0 || !entity.HasAnyComponent(_noneOf));
        }

        public override bool Equals(object obj)
        {
            return obj is Matcher<TEntity> other && _allOf.SequenceEqual(other._allOf)
                && _anyOf.SequenceEqual(other._anyOf) && _noneOf.SequenceEqual(other._noneOf);
        }

        public override int GetHashCode()
        {
            int hash = 17;
            foreach (var set in new[] { _allOf, _anyOf, _noneOf })
            {
                hash = hash * 31 + set.Length;
                foreach (var i in set) hash = hash * 31 + i;
            }
            return hash;
        }

        public override string ToString()
        {
            var parts = new List<string>();
            if (_allOf.Length > 0) parts.Add("AllOf(" + Names(_allOf) + ")");
            if (_anyOf.Length > 0) parts.Add("AnyOf(" + Names(_anyOf) + ")");
            if (_noneOf.Length > 0) parts.Add("NoneOf(" + Names(_noneOf) + ")");
            return string.Join(".", parts);
        }

        private string Names(int[] set) =>
            string.Join(", ", set.Select(i => componentNames != null && i < componentNames.Length ? componentNames[i] : i.ToString()));

        private static int[] Normalize(IEnumerable<int> set) => set.Distinct().OrderBy(i => i).ToArray();

        private static int[] IndicesOf(IMatcher<TEntity>[] matchers) => matchers.SelectMany(m => m.indices).ToArray();

        private static string[] NamesOf(IMatcher<TEntity>[] matchers) =>
            matchers.OfType<Matcher<TEntity>>().Select(m => m.componentNames).FirstOrDefault(n => n != null);
    }
}
