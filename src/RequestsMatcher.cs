/*
 * Matchers for the requests context, built lazily and cached, one per requests component. Each
 * matches entities that have that single component.
 */
using Entitas;

public sealed partial class RequestsMatcher {

    static IMatcher<RequestsEntity> _matcherChangeStartingBiomeRequest;
    /// <summary>
    /// The first read builds the matcher and stores it in the backing field, and later reads return
    /// that same instance.
    /// </summary>
    public static IMatcher<RequestsEntity> ChangeStartingBiomeRequest => _matcherChangeStartingBiomeRequest ??= Matcher<RequestsEntity>.AllOf(RequestsComponentsLookup.ChangeStartingBiomeRequest);
    static IMatcher<RequestsEntity> _matcherRebuildBoardRequest;
    public static IMatcher<RequestsEntity> RebuildBoardRequest => _matcherRebuildBoardRequest ??= Matcher<RequestsEntity>.AllOf(RequestsComponentsLookup.RebuildBoardRequest);
    static IMatcher<RequestsEntity> _matcherPrewarmAssetsRequest;
    public static IMatcher<RequestsEntity> PrewarmAssetsRequest => _matcherPrewarmAssetsRequest ??= Matcher<RequestsEntity>.AllOf(RequestsComponentsLookup.PrewarmAssetsRequest);
    static IMatcher<RequestsEntity> _matcherDestroy;
    /// <summary>
    /// Matches entities carrying the shared Destroy flag instance set through flagDestroy.
    /// </summary>
    public static IMatcher<RequestsEntity> Destroy => _matcherDestroy ??= Matcher<RequestsEntity>.AllOf(RequestsComponentsLookup.Destroy);
    static IMatcher<RequestsEntity> _matcherDirectionChangeQueue;
    public static IMatcher<RequestsEntity> DirectionChangeQueue => _matcherDirectionChangeQueue ??= Matcher<RequestsEntity>.AllOf(RequestsComponentsLookup.DirectionChangeQueue);
    static IMatcher<RequestsEntity> _matcherLevelUp;
    public static IMatcher<RequestsEntity> LevelUp => _matcherLevelUp ??= Matcher<RequestsEntity>.AllOf(RequestsComponentsLookup.LevelUp);
}
