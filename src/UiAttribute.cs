/// <summary>
/// Marks components for the Ui context. The name matches ContextInfo.
/// </summary>
public sealed class UiAttribute : Entitas.CodeGeneration.Attributes.ContextAttribute {

    public UiAttribute() : base("Ui") {
    }
}
