public partial class Contexts : Entitas.IContexts {

    public CoreContext core { get; set; }
    public MetaContext meta { get; set; }
    public RequestsContext requests { get; set; }
    public TilesContext tiles { get; set; }
    public UiContext ui { get; set; }

    /// <summary>
    /// Each Contexts instance builds its own five contexts, so two instances never share entities;
    /// the public setters let a context be swapped after construction.
    /// </summary>
    public Contexts() {
        core = new CoreContext();
        meta = new MetaContext();
        requests = new RequestsContext();
        tiles = new TilesContext();
        ui = new UiContext();
    }
}
