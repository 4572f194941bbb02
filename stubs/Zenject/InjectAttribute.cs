// Stand-in for Zenject's InjectAttribute: a working replacement for this project.
using System;

namespace Zenject
{
    /// <summary>Marks fields, properties and methods (private and inherited ones too) that DiContainer.Inject fills.</summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method
        | AttributeTargets.Constructor | AttributeTargets.Parameter)]
    public sealed class InjectAttribute : Attribute
    {
    }
}
