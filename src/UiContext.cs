/// <summary>
/// Entitas context for Ui entities, built from the Ui lookup tables, with creation index 0 and
/// owner-less reference counting.
/// </summary>
public sealed class UiContext : Entitas.Context<UiEntity> {

    public UiContext()
        : base(UiComponentsLookup.TotalComponents,
            0,
            new Entitas.ContextInfo(
                "Ui",
                UiComponentsLookup.componentNames,
                UiComponentsLookup.componentTypes
            ),
            (entity) => new Entitas.UnsafeAERC()) {
    }
}
