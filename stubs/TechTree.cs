// Stand-in for the game server's base content that src/ names: bare classes.
namespace Eco.Mods.TechTree
{
    /// <summary>
    /// Bare here, unlike the game, where these derive from Item, Skill or WorldObject.
    /// </summary>
    public class ClothItem { }
    public class IronBarItem { }
    public class IronWheelItem { }
    public class BeetItem { }
    public class LimestoneItem { }
    public class PineappleItem { }
    public class ShaleItem { }
    public class ClayItem { }
    public class CamasBulbItem { }
    public class KelpItem { }
    public class SandstoneItem { }
    public class PlantFibersItem { }
    public class MechanicsSkill { }
    public class MechanicsLavishResourcesTalent { }
    public class MachinistTableObject { }
    public class AdvancedPaintingTableObject { }
}
