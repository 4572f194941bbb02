/// <summary>
/// Assigns components to the Ui context by name.
/// </summary>
public sealed class UiAttribute : Entitas.CodeGeneration.Attributes.ContextAttribute {

    public UiAttribute() : base("Ui") {
    }
}
