/// <summary>
/// Holds the Requests entities and gives single-entity access to four components: two carry values
/// (ChangeStartingBiomeRequest and DirectionChangeQueue) and two are flags (LevelUp and
/// PrewarmAssetsRequest). Each accessor reads the group for its RequestsMatcher through
/// GetSingleEntity, so at most one entity may hold each of these components. Set throws if such an
/// entity exists, Replace creates the entity or updates it, and Remove or clearing a flag destroys
/// the entire entity.
/// </summary>
public sealed class RequestsContext : Entitas.Context<RequestsEntity> {

    /// <summary>
    /// The arguments are the component count, a first creation index of 0, a ContextInfo built from
    /// the lookup arrays, and a factory that gives each entity an UnsafeAERC reference counter.
    /// </summary>
    public RequestsContext()
        : base(RequestsComponentsLookup.TotalComponents,
            0,
            new Entitas.ContextInfo(
                "Requests",
                RequestsComponentsLookup.componentNames,
                RequestsComponentsLookup.componentTypes
            ),
            (entity) => new Entitas.UnsafeAERC()) {
    }

    public RequestsEntity changeStartingBiomeRequestEntity { get { return GetGroup(RequestsMatcher.ChangeStartingBiomeRequest).GetSingleEntity(); } }
    /// <summary>
    /// When no entity holds the component, changeStartingBiomeRequestEntity is null and this
    /// dereference fails, so check hasChangeStartingBiomeRequest first.
    /// </summary>
    public Zalvevex.Board.ChangeStartingBiomeRequestComponent changeStartingBiomeRequest { get { return changeStartingBiomeRequestEntity.changeStartingBiomeRequest; } }
    public bool hasChangeStartingBiomeRequest { get { return changeStartingBiomeRequestEntity != null; } }

    public RequestsEntity SetChangeStartingBiomeRequest(Zalvevex.Board.Biome newValue) {
        if (hasChangeStartingBiomeRequest) {
            throw new Entitas.EntitasException("Could not set ChangeStartingBiomeRequest!\n" + this + " already has an entity with Zalvevex.Board.ChangeStartingBiomeRequestComponent!",
                "You should check if the context already has a changeStartingBiomeRequestEntity before setting it or use context.ReplaceChangeStartingBiomeRequest().");
        }
        // The new entity holds only this component. Any other data has to be added to it
        // separately.
        var entity = CreateEntity();
        entity.AddChangeStartingBiomeRequest(newValue);
        return entity;
    }

    /// <summary>
    /// This does not throw when the entity is missing: it falls back to Set. When the entity
    /// exists, it changes the value in place.
    /// </summary>
    public void ReplaceChangeStartingBiomeRequest(Zalvevex.Board.Biome newValue) {
        var entity = changeStartingBiomeRequestEntity;
        if (entity == null) {
            entity = SetChangeStartingBiomeRequest(newValue);
        } else {
            entity.ReplaceChangeStartingBiomeRequest(newValue);
        }
    }

    public void RemoveChangeStartingBiomeRequest() {
        // This destroys the entity, not just the component, so any other components on that entity
        // go with it. Calling it when no such entity exists fails on null.
        changeStartingBiomeRequestEntity.Destroy();
    }
    public RequestsEntity directionChangeQueueEntity { get { return GetGroup(RequestsMatcher.DirectionChangeQueue).GetSingleEntity(); } }
    /// <summary>
    /// Like changeStartingBiomeRequest, this dereferences a null entity when none holds the queue.
    /// </summary>
    public Zalvevex.GameInput.DirectionChangeQueueComponent directionChangeQueue { get { return directionChangeQueueEntity.directionChangeQueue; } }
    public bool hasDirectionChangeQueue { get { return directionChangeQueueEntity != null; } }

    public RequestsEntity SetDirectionChangeQueue(System.Collections.Generic.LinkedList<UnityEngine.Vector3> newValue) {
        if (hasDirectionChangeQueue) {
            throw new Entitas.EntitasException("Could not set DirectionChangeQueue!\n" + this + " already has an entity with Zalvevex.GameInput.DirectionChangeQueueComponent!",
                "You should check if the context already has a directionChangeQueueEntity before setting it or use context.ReplaceDirectionChangeQueue().");
        }
        var entity = CreateEntity();
        entity.AddDirectionChangeQueue(newValue);
        return entity;
    }

    public void ReplaceDirectionChangeQueue(System.Collections.Generic.LinkedList<UnityEngine.Vector3> newValue) {
        var entity = directionChangeQueueEntity;
        if (entity == null) {
            entity = SetDirectionChangeQueue(newValue);
        } else {
            entity.ReplaceDirectionChangeQueue(newValue);
        }
    }

    public void RemoveDirectionChangeQueue() {
        // This destroys the whole entity holding the queue, and fails on null when there is none.
        directionChangeQueueEntity.Destroy();
    }

    public RequestsEntity levelUpEntity { get { return GetGroup(RequestsMatcher.LevelUp).GetSingleEntity(); } }

    /// <summary>
    /// A flag with no stored value. It reads true while some entity carries LevelUp.
    /// </summary>
    public bool isLevelUp {
        get { return levelUpEntity != null; }
        set {
            var entity = levelUpEntity;
            // The setter acts only when the requested state differs from the current one. For
            // example, setting true while an entity already has LevelUp does nothing, so no second
            // entity is ever created.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isLevelUp = true;
                } else {
                    // Clearing the flag destroys the flagged entity itself, along with anything
                    // else it holds.
                    entity.Destroy();
                }
            }
        }
    }
    public RequestsEntity prewarmAssetsRequestEntity { get { return GetGroup(RequestsMatcher.PrewarmAssetsRequest).GetSingleEntity(); } }

    public bool isPrewarmAssetsRequest {
        get { return prewarmAssetsRequestEntity != null; }
        set {
            var entity = prewarmAssetsRequestEntity;
            // This follows the same rule as isLevelUp: true creates a flagged entity only if none
            // exists, and false destroys the existing one.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isPrewarmAssetsRequest = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }
}
