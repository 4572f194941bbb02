/*
 * Cleanup system that destroys every entity flagged with Destroy in the core, meta and requests
 * contexts, once per frame.
 */
using Entitas;

namespace Zalvevex {
    public class DestroyEntitiesSystem : ICleanupSystem {
        private readonly IGroup<CoreEntity> _core;
        private readonly IGroup<MetaEntity> _meta;
        private readonly IGroup<RequestsEntity> _requests;

        public DestroyEntitiesSystem(Contexts contexts) {
            _core = contexts.core.GetGroup(CoreMatcher.Destroy);
            _meta = contexts.meta.GetGroup(MetaMatcher.Destroy);
            _requests = contexts.requests.GetGroup(RequestsMatcher.Destroy);
        }

        public void Cleanup() {
            // GetEntities returns an array snapshot, so destroying entities does not disturb the
            // loop while they leave the group.
            foreach (var entity in _core.GetEntities()) {
                entity.Destroy();
            }
            foreach (var entity in _meta.GetEntities()) {
                entity.Destroy();
            }
            foreach (var entity in _requests.GetEntities()) {
                entity.Destroy();
            }
        }
    }
}
