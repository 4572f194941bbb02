// Stand-in for Entitas' code generation attributes (context, unique, don't generate, flag prefix): a working replacement for this project.
using System;

namespace Entitas.CodeGeneration.Attributes
{
    /// <summary>Base of the generated context attributes such as [Core].</summary>
    public class ContextAttribute : Attribute
    {
        public readonly string contextName;

        public ContextAttribute(string contextName)
        {
            this.contextName = contextName;
        }
    }

    /// <summary>At most one entity of the context carries the component.</summary>
    public sealed class UniqueAttribute : Attribute
    {
    }

    public sealed class DontGenerateAttribute : Attribute
    {
        public readonly bool generateIndex;

        public DontGenerateAttribute(bool generateIndex = true)
        {
            this.generateIndex = generateIndex;
        }
    }

    /// <summary>The prefix of a flag component's entity property, e.g. "flag" for flagDestroy.</summary>
    public sealed class FlagPrefixAttribute : Attribute
    {
        public readonly string prefix;

        public FlagPrefixAttribute(string prefix)
        {
            this.prefix = prefix;
        }
    }
}
