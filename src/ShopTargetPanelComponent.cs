using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

/// <summary>
/// The shop's target panel object.
/// </summary>
[Ui]
public class ShopTargetPanelComponent : IComponent {
    public GameObject go;
}
