namespace Zalvevex.Inventory.Skins {
    /// <summary>
    /// Skin ownership and equipping live in the part of the game not included here.
    /// </summary>
    public class SkinsService {
    }
}
