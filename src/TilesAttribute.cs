/// <summary>
/// Marks components for the Tiles context. The name matches ContextInfo.
/// </summary>
public sealed class TilesAttribute : Entitas.CodeGeneration.Attributes.ContextAttribute {

    public TilesAttribute() : base("Tiles") {
    }
}
