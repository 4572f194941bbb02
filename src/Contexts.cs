/// <summary>
/// The five contexts of the game. sharedInstance creates them on first use; the installer binds one
/// instance for injection.
/// </summary>
public partial class Contexts : Entitas.IContexts {

    static Contexts _sharedInstance;

    public static Contexts sharedInstance {
        get {
            if (_sharedInstance == null) {
                _sharedInstance = new Contexts();
            }
            return _sharedInstance;
        }
        set { _sharedInstance = value; }
    }

    public CoreContext core { get; set; }
    public MetaContext meta { get; set; }
    public RequestsContext requests { get; set; }
    public TilesContext tiles { get; set; }
    public UiContext ui { get; set; }

    public Entitas.IContext[] allContexts { get { return new Entitas.IContext[] { core, meta, requests, tiles, ui }; } }

    public Contexts() {
        core = new CoreContext();
        meta = new MetaContext();
        requests = new RequestsContext();
        tiles = new TilesContext();
        ui = new UiContext();
    }
}
