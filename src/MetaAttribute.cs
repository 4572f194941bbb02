/// <summary>
/// Marks components for the Meta context. The name matches ContextInfo.
/// </summary>
public sealed class MetaAttribute : Entitas.CodeGeneration.Attributes.ContextAttribute {

    public MetaAttribute() : base("Meta") {
    }
}
