using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Common.PrewarmAssets {
    /// <summary>
    /// Flag: assets are to be prewarmed.
    /// </summary>
    [Requests]
    [Unique]
    public class PrewarmAssetsRequestComponent : IComponent {
    }
}
