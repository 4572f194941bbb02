using Entitas;

public sealed partial class RequestsMatcher {

    static IMatcher<RequestsEntity> Create(int index) {
        var matcher = (Matcher<RequestsEntity>)Matcher<RequestsEntity>.AllOf(index);
        matcher.componentNames = RequestsComponentsLookup.componentNames;
        return matcher;
    }

    public static IAllOfMatcher<RequestsEntity> AllOf(params IMatcher<RequestsEntity>[] matchers) {
        return Matcher<RequestsEntity>.AllOf(matchers);
    }

    public static IAnyOfMatcher<RequestsEntity> AnyOf(params IMatcher<RequestsEntity>[] matchers) {
        return Matcher<RequestsEntity>.AnyOf(matchers);
    }

    static IMatcher<RequestsEntity> _matcherChangeStartingBiomeRequest;
    public static IMatcher<RequestsEntity> ChangeStartingBiomeRequest => _matcherChangeStartingBiomeRequest ??= Create(RequestsComponentsLookup.ChangeStartingBiomeRequest);
    static IMatcher<RequestsEntity> _matcherRebuildBoardRequest;
    public static IMatcher<RequestsEntity> RebuildBoardRequest => _matcherRebuildBoardRequest ??= Create(RequestsComponentsLookup.RebuildBoardRequest);
    static IMatcher<RequestsEntity> _matcherPrewarmAssetsRequest;
    public static IMatcher<RequestsEntity> PrewarmAssetsRequest => _matcherPrewarmAssetsRequest ??= Create(RequestsComponentsLookup.PrewarmAssetsRequest);
    static IMatcher<RequestsEntity> _matcherDestroy;
    public static IMatcher<RequestsEntity> Destroy => _matcherDestroy ??= Create(RequestsComponentsLookup.Destroy);
    static IMatcher<RequestsEntity> _matcherDirectionChangeQueue;
    public static IMatcher<RequestsEntity> DirectionChangeQueue => _matcherDirectionChangeQueue ??= Create(RequestsComponentsLookup.DirectionChangeQueue);
    static IMatcher<RequestsEntity> _matcherLevelUp;
    public static IMatcher<RequestsEntity> LevelUp => _matcherLevelUp ??= Create(RequestsComponentsLookup.LevelUp);
}
