/*
 * Typed accessors on requests-context entities, each wrapping an Entitas component call with an
 * index from RequestsComponentsLookup. Components that carry data, the starting-biome change and
 * the direction queue, get a new component object on every Add or Replace. Components with no data
 * share one static instance and are switched on and off through bool properties.
 */
using System.Collections.Generic;
using UnityEngine;
using Zalvevex;
using Zalvevex.Board;
using Zalvevex.Common.PrewarmAssets;
using Zalvevex.GameInput;
using Zalvevex.Inventory.MetaLevel;

public sealed partial class RequestsEntity : Entitas.Entity {

    /// <summary>
    /// Reading this when the component is absent fails, because Entitas GetComponent throws, so
    /// check hasChangeStartingBiomeRequest first.
    /// </summary>
    public ChangeStartingBiomeRequestComponent changeStartingBiomeRequest => (ChangeStartingBiomeRequestComponent)GetComponent(RequestsComponentsLookup.ChangeStartingBiomeRequest);
    public bool hasChangeStartingBiomeRequest => HasComponent(RequestsComponentsLookup.ChangeStartingBiomeRequest);

    /// <summary>
    /// Entitas AddComponent throws if the entity already has this component; use Replace when it
    /// may be present.
    /// </summary>
    public void AddChangeStartingBiomeRequest(Biome newValue) {
        AddComponent(RequestsComponentsLookup.ChangeStartingBiomeRequest, new ChangeStartingBiomeRequestComponent { value = newValue });
    }

    /// <summary>
    /// ReplaceComponent adds the component when it is missing and swaps it when it is present, so
    /// it is the call to use when the current state is unknown.
    /// </summary>
    public void ReplaceChangeStartingBiomeRequest(Biome newValue) {
        ReplaceComponent(RequestsComponentsLookup.ChangeStartingBiomeRequest, new ChangeStartingBiomeRequestComponent { value = newValue });
    }

    public void RemoveChangeStartingBiomeRequest() {
        RemoveComponent(RequestsComponentsLookup.ChangeStartingBiomeRequest);
    }

    /// <summary>
    /// One shared instance can serve every entity because the component holds no data.
    /// </summary>
    static readonly RebuildBoardRequestComponent rebuildBoardRequestComponent = new RebuildBoardRequestComponent();

    public bool isRebuildBoardRequest {
        get { return HasComponent(RequestsComponentsLookup.RebuildBoardRequest); }
        // The setter compares against the current state first, so setting true twice never reaches
        // AddComponent, which would throw, and setting false on an absent flag never reaches
        // RemoveComponent.
        set { if (value != isRebuildBoardRequest) { if (value) AddComponent(RequestsComponentsLookup.RebuildBoardRequest, rebuildBoardRequestComponent); else RemoveComponent(RequestsComponentsLookup.RebuildBoardRequest); } }
    }

    static readonly PrewarmAssetsRequestComponent prewarmAssetsRequestComponent = new PrewarmAssetsRequestComponent();

    public bool isPrewarmAssetsRequest {
        get { return HasComponent(RequestsComponentsLookup.PrewarmAssetsRequest); }
        set { if (value != isPrewarmAssetsRequest) { if (value) AddComponent(RequestsComponentsLookup.PrewarmAssetsRequest, prewarmAssetsRequestComponent); else RemoveComponent(RequestsComponentsLookup.PrewarmAssetsRequest); } }
    }

    static readonly DestroyComponent destroyComponent = new DestroyComponent();

    public bool flagDestroy {
        get { return HasComponent(RequestsComponentsLookup.Destroy); }
        set { if (value != flagDestroy) { if (value) AddComponent(RequestsComponentsLookup.Destroy, destroyComponent); else RemoveComponent(RequestsComponentsLookup.Destroy); } }
    }

    public DirectionChangeQueueComponent directionChangeQueue => (DirectionChangeQueueComponent)GetComponent(RequestsComponentsLookup.DirectionChangeQueue);
    public bool hasDirectionChangeQueue => HasComponent(RequestsComponentsLookup.DirectionChangeQueue);

    /// <summary>
    /// The LinkedList is stored by reference. Later edits the caller makes to that list show up
    /// through directionChangeQueue but raise no component-replaced event.
    /// </summary>
    public void AddDirectionChangeQueue(LinkedList<Vector3> newValue) {
        AddComponent(RequestsComponentsLookup.DirectionChangeQueue, new DirectionChangeQueueComponent { value = newValue });
    }

    public void ReplaceDirectionChangeQueue(LinkedList<Vector3> newValue) {
        ReplaceComponent(RequestsComponentsLookup.DirectionChangeQueue, new DirectionChangeQueueComponent { value = newValue });
    }

    public void RemoveDirectionChangeQueue() {
        RemoveComponent(RequestsComponentsLookup.DirectionChangeQueue);
    }

    static readonly LevelUpComponent levelUpComponent = new LevelUpComponent();

    public bool isLevelUp {
        get { return HasComponent(RequestsComponentsLookup.LevelUp); }
        set { if (value != isLevelUp) { if (value) AddComponent(RequestsComponentsLookup.LevelUp, levelUpComponent); else RemoveComponent(RequestsComponentsLookup.LevelUp); } }
    }
}
