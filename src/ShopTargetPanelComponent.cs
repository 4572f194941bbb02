/*
 * Ui-context component that stores a scene GameObject reference in go.
 */
using Entitas;
using UnityEngine;

[Ui]
public class ShopTargetPanelComponent : IComponent {
    public GameObject go;
}
