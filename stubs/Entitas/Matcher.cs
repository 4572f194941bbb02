// Stand-in for Entitas' matchers (IMatcher and its AllOf / AnyOf / NoneOf steps, Matcher).
using System.Collections.Generic;
using System.Linq;

namespace Entitas
{
    public interface IMatcher<TEntity> where TEntity : class, IEntity
    {
        int[] indices { get; }
        bool Matches(TEntity entity);
    }

    public interface INoneOfMatcher<TEntity> : IMatcher<TEntity> where TEntity : class, IEntity { }

    public interface IAnyOfMatcher<TEntity> : INoneOfMatcher<TEntity> where TEntity : class, IEntity
    {
        INoneOfMatcher<TEntity> NoneOf(params IMatcher<TEntity>[] matchers);
    }

    public interface IAllOfMatcher<TEntity> : IAnyOfMatcher<TEntity> where TEntity : class, IEntity
    {
        IAnyOfMatcher<TEntity> AnyOf(params IMatcher<TEntity>[] matchers);
    }

    // Immutable; equal index sets make equal matchers, so they share a group.
    public class Matcher<TEntity> : IAllOfMatcher<TEntity> where TEntity : class, IEntity
    {
        private readonly int[] _allOf, _anyOf, _noneOf;
        private readonly string _key;


        private Matcher(IEnumerable<int> allOf, IEnumerable<int> anyOf, IEnumerable<int> noneOf)
        {
            (_allOf, _anyOf, _noneOf) = (Sorted(allOf), Sorted(anyOf), Sorted(noneOf));
            indices = Sorted(_allOf.Concat(_anyOf).Concat(_noneOf));
            _key = string.Join(",", _allOf) + "|" + string.Join(",", _anyOf) + "|" + string.Join(",", _noneOf);
        }

        public int[] indices { get; }

        public static IAllOfMatcher<TEntity> AllOf(params int[] indices) => new Matcher<TEntity>(indices, [], []);
        public static IAllOfMatcher<TEntity> AllOf(params IMatcher<TEntity>[] matchers) => AllOf(IndicesOf(matchers));
        public static IAnyOfMatcher<TEntity> AnyOf(params IMatcher<TEntity>[] matchers) => new Matcher<TEntity>([], IndicesOf(matchers), []);

        IAnyOfMatcher<TEntity> IAllOfMatcher<TEntity>.AnyOf(params IMatcher<TEntity>[] matchers) =>
            new Matcher<TEntity>(_allOf, _anyOf.Concat(IndicesOf(matchers)), _noneOf);

        public INoneOfMatcher<TEntity> NoneOf(params IMatcher<TEntity>[] matchers) =>
            new Matcher<TEntity>(_allOf, _anyOf, _noneOf.Concat(IndicesOf(matchers)));

        public bool Matches(TEntity entity) =>
            _allOf.All(entity.HasComponent) && (_anyOf.Length == 0 || _anyOf.Any(entity.HasComponent)) && !_noneOf.Any(entity.HasComponent);

        public override bool Equals(object obj) => obj is Matcher<TEntity> other && other._key == _key;
        public override int GetHashCode() => _key.GetHashCode();

        private static int[] Sorted(IEnumerable<int> indices) => indices.Distinct().OrderBy(i => i).ToArray();
        /// <summary>
        /// Every index of each matcher is flattened in; Entitas throws a MatcherException for a
        /// matcher with other than one index.
        /// </summary>
        private static int[] IndicesOf(IMatcher<TEntity>[] matchers) => matchers.SelectMany(m => m.indices).ToArray();
    }
}
