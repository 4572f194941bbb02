/*
 * Cleanup system that saves IStorageService when the meta save flag is set. Storage writes stay in
 * memory until this Save.
 */
using Entitas;
using Zenject;

namespace Zalvevex.Common {
    public class SaveStorageSystem : ICleanupSystem {
        [Inject] private readonly IStorageService _storageService;
        private readonly Contexts _contexts;

        public SaveStorageSystem(Contexts contexts) {
            _contexts = contexts;
        }

        public void Cleanup() {
            if (_contexts.meta.flagSaveRequest) {
                _storageService.Save();
                // The flag is cleared only after saving, so any number of requests in one frame
                // lead to one save.
                _contexts.meta.flagSaveRequest = false;
            }
        }
    }
}
