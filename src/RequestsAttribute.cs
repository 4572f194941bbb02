/// <summary>
/// Tags component types as members of the context named "Requests" by passing that name to
/// ContextAttribute.
/// </summary>
public sealed class RequestsAttribute : Entitas.CodeGeneration.Attributes.ContextAttribute {

    public RequestsAttribute() : base("Requests") {
    }
}
