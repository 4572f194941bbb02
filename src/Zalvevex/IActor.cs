using UnityEngine;

namespace Zalvevex {
    /// <summary>
    /// The view of an entity in the scene.
    /// </summary>
    public interface IActor {
        GameObject GetGameObject();
    }
}
