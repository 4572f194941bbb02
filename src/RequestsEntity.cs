/// <summary>
/// Requests entity members for the components the project uses: getter, has, Add, Replace and Remove
/// per component with fields, and an is/flag property per flag component (one shared instance each).
/// </summary>
public sealed partial class RequestsEntity : Entitas.Entity {

    public Zalvevex.Board.ChangeStartingBiomeRequestComponent changeStartingBiomeRequest { get { return (Zalvevex.Board.ChangeStartingBiomeRequestComponent)GetComponent(RequestsComponentsLookup.ChangeStartingBiomeRequest); } }
    public bool hasChangeStartingBiomeRequest { get { return HasComponent(RequestsComponentsLookup.ChangeStartingBiomeRequest); } }

    public void AddChangeStartingBiomeRequest(Zalvevex.Board.Biome newValue) {
        var index = RequestsComponentsLookup.ChangeStartingBiomeRequest;
        var component = (Zalvevex.Board.ChangeStartingBiomeRequestComponent)CreateComponent(index, typeof(Zalvevex.Board.ChangeStartingBiomeRequestComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceChangeStartingBiomeRequest(Zalvevex.Board.Biome newValue) {
        var index = RequestsComponentsLookup.ChangeStartingBiomeRequest;
        var component = (Zalvevex.Board.ChangeStartingBiomeRequestComponent)CreateComponent(index, typeof(Zalvevex.Board.ChangeStartingBiomeRequestComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveChangeStartingBiomeRequest() {
        RemoveComponent(RequestsComponentsLookup.ChangeStartingBiomeRequest);
    }

    static readonly Zalvevex.Board.RebuildBoardRequestComponent rebuildBoardRequestComponent = new Zalvevex.Board.RebuildBoardRequestComponent();

    public bool isRebuildBoardRequest {
        get { return HasComponent(RequestsComponentsLookup.RebuildBoardRequest); }
        set { if (value != isRebuildBoardRequest) { if (value) AddComponent(RequestsComponentsLookup.RebuildBoardRequest, rebuildBoardRequestComponent); else RemoveComponent(RequestsComponentsLookup.RebuildBoardRequest); } }
    }

    static readonly Zalvevex.Common.PrewarmAssets.PrewarmAssetsRequestComponent prewarmAssetsRequestComponent = new Zalvevex.Common.PrewarmAssets.PrewarmAssetsRequestComponent();

    public bool isPrewarmAssetsRequest {
        get { return HasComponent(RequestsComponentsLookup.PrewarmAssetsRequest); }
        set { if (value != isPrewarmAssetsRequest) { if (value) AddComponent(RequestsComponentsLookup.PrewarmAssetsRequest, prewarmAssetsRequestComponent); else RemoveComponent(RequestsComponentsLookup.PrewarmAssetsRequest); } }
    }

    static readonly Zalvevex.DestroyComponent destroyComponent = new Zalvevex.DestroyComponent();

    public bool flagDestroy {
        get { return HasComponent(RequestsComponentsLookup.Destroy); }
        set { if (value != flagDestroy) { if (value) AddComponent(RequestsComponentsLookup.Destroy, destroyComponent); else RemoveComponent(RequestsComponentsLookup.Destroy); } }
    }

    public Zalvevex.GameInput.DirectionChangeQueueComponent directionChangeQueue { get { return (Zalvevex.GameInput.DirectionChangeQueueComponent)GetComponent(RequestsComponentsLookup.DirectionChangeQueue); } }
    public bool hasDirectionChangeQueue { get { return HasComponent(RequestsComponentsLookup.DirectionChangeQueue); } }

    public void AddDirectionChangeQueue(System.Collections.Generic.LinkedList<UnityEngine.Vector3> newValue) {
        var index = RequestsComponentsLookup.DirectionChangeQueue;
        var component = (Zalvevex.GameInput.DirectionChangeQueueComponent)CreateComponent(index, typeof(Zalvevex.GameInput.DirectionChangeQueueComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceDirectionChangeQueue(System.Collections.Generic.LinkedList<UnityEngine.Vector3> newValue) {
        var index = RequestsComponentsLookup.DirectionChangeQueue;
        var component = (Zalvevex.GameInput.DirectionChangeQueueComponent)CreateComponent(index, typeof(Zalvevex.GameInput.DirectionChangeQueueComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDirectionChangeQueue() {
        RemoveComponent(RequestsComponentsLookup.DirectionChangeQueue);
    }

    static readonly Zalvevex.Inventory.MetaLevel.LevelUpComponent levelUpComponent = new Zalvevex.Inventory.MetaLevel.LevelUpComponent();

    public bool isLevelUp {
        get { return HasComponent(RequestsComponentsLookup.LevelUp); }
        set { if (value != isLevelUp) { if (value) AddComponent(RequestsComponentsLookup.LevelUp, levelUpComponent); else RemoveComponent(RequestsComponentsLookup.LevelUp); } }
    }
}
