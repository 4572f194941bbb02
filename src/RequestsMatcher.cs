/// <summary>
/// One cached matcher per Requests component that is grouped or collected on, and the AllOf/AnyOf
/// helpers. Each matcher carries the component names so that it prints readably.
/// </summary>
public sealed partial class RequestsMatcher {

    static Entitas.IMatcher<RequestsEntity> Create(int index) {
        var matcher = (Entitas.Matcher<RequestsEntity>)Entitas.Matcher<RequestsEntity>.AllOf(index);
        matcher.componentNames = RequestsComponentsLookup.componentNames;
        return matcher;
    }

    public static Entitas.IAllOfMatcher<RequestsEntity> AllOf(params Entitas.IMatcher<RequestsEntity>[] matchers) {
        return Entitas.Matcher<RequestsEntity>.AllOf(matchers);
    }

    public static Entitas.IAnyOfMatcher<RequestsEntity> AnyOf(params Entitas.IMatcher<RequestsEntity>[] matchers) {
        return Entitas.Matcher<RequestsEntity>.AnyOf(matchers);
    }

    static Entitas.IMatcher<RequestsEntity> _matcherChangeStartingBiomeRequest;
    public static Entitas.IMatcher<RequestsEntity> ChangeStartingBiomeRequest { get { return _matcherChangeStartingBiomeRequest ?? (_matcherChangeStartingBiomeRequest = Create(RequestsComponentsLookup.ChangeStartingBiomeRequest)); } }

    static Entitas.IMatcher<RequestsEntity> _matcherRebuildBoardRequest;
    public static Entitas.IMatcher<RequestsEntity> RebuildBoardRequest { get { return _matcherRebuildBoardRequest ?? (_matcherRebuildBoardRequest = Create(RequestsComponentsLookup.RebuildBoardRequest)); } }

    static Entitas.IMatcher<RequestsEntity> _matcherPrewarmAssetsRequest;
    public static Entitas.IMatcher<RequestsEntity> PrewarmAssetsRequest { get { return _matcherPrewarmAssetsRequest ?? (_matcherPrewarmAssetsRequest = Create(RequestsComponentsLookup.PrewarmAssetsRequest)); } }

    static Entitas.IMatcher<RequestsEntity> _matcherDestroy;
    public static Entitas.IMatcher<RequestsEntity> Destroy { get { return _matcherDestroy ?? (_matcherDestroy = Create(RequestsComponentsLookup.Destroy)); } }

    static Entitas.IMatcher<RequestsEntity> _matcherDirectionChangeQueue;
    public static Entitas.IMatcher<RequestsEntity> DirectionChangeQueue { get { return _matcherDirectionChangeQueue ?? (_matcherDirectionChangeQueue = Create(RequestsComponentsLookup.DirectionChangeQueue)); } }

    static Entitas.IMatcher<RequestsEntity> _matcherLevelUp;
    public static Entitas.IMatcher<RequestsEntity> LevelUp { get { return _matcherLevelUp ?? (_matcherLevelUp = Create(RequestsComponentsLookup.LevelUp)); } }
}
