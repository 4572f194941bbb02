/*
 * Plain class with no members, holding neither state nor behaviour.
 */
namespace Zalvevex.Inventory.Skins {
    public class SkinsService {
    }
}
