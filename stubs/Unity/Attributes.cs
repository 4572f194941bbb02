// Stand-in for Unity's attributes.
using System;

namespace UnityEngine;

public sealed class SerializeField : Attribute { }

public sealed class CreateAssetMenuAttribute : Attribute
{
    public string menuName;
}

/// <summary>
/// Takes one type, unlike Unity, which also accepts two or three.
/// </summary>
[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
public sealed class RequireComponentAttribute(Type requiredComponent) : Attribute
{
    public readonly Type requiredComponent = requiredComponent;
}

public sealed class DefaultExecutionOrderAttribute(int order) : Attribute
{
    public readonly int order = order;
}
