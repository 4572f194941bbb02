/// <summary>
/// Tags components as belonging to the context named "Core".
/// </summary>
public sealed class CoreAttribute : Entitas.CodeGeneration.Attributes.ContextAttribute {
    public CoreAttribute() : base("Core") {}
}
