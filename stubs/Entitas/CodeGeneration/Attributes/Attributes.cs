// Stand-in for Entitas' code generation attributes (context, unique, don't generate, flag prefix).
using System;

namespace Entitas.CodeGeneration.Attributes
{
    public class ContextAttribute : Attribute { public ContextAttribute(string contextName) { } }
    public sealed class UniqueAttribute : Attribute { }
    public sealed class DontGenerateAttribute : Attribute { public DontGenerateAttribute(bool generateIndex = true) { } }
    public sealed class FlagPrefixAttribute : Attribute { public FlagPrefixAttribute(string prefix) { } }
}
