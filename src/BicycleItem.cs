/*
 * Defines the plain bicycle as a carried item, plus the recipe that builds it. The item is tied to
 * BicycleObject through its generic base, so that object type is what the item stands for once
 * placed. The recipe constructor fills the recipe list and sets experience, labour and craft time.
 * It then initializes the family and, last, registers it with the machinist table, the only
 * station this code adds it to.
 */
using Eco.Core.Items;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Housing;
using Eco.Gameplay.Interactions;
using Eco.Gameplay.Items;
using Eco.Gameplay.Minimap;
using Eco.Gameplay.Modules;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Pipes.LiquidComponents;
using Eco.Gameplay.Players;
using Eco.Gameplay.Property;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Systems.Chat;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Gameplay.Pipes.Gases;
using Eco.Gameplay.Blocks;
using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Auth;
using Eco.Gameplay.UI;
using Eco.Gameplay.Utils;
using Eco.Gameplay.Pipes;
using Eco.Shared;
using Eco.Shared.Math;
using Eco.Shared.Localization;
using Eco.Shared.Services;
using Eco.Shared.Utils;
using Eco.Shared.View;
using Eco.Shared.Networking;
using Eco.Shared.Items;
using Eco.Shared.Serialization;
using Eco.World.Blocks;
using System.Collections.Generic;

namespace Eco.Mods.TechTree
{    
    /// <summary>
    /// Same weight and Ecopedia grouping as every painted variant, so all bicycles sit under one
    /// Bicycle entry as subpages.
    /// </summary>
    [Serialized]
    [LocDisplayName("Bicycle")]
    [Weight(5000)]
    [Ecopedia("ElvoLorMods", "Bicycle", createAsSubPage: true, InPageTooltip.ItemIcon)]
    public class BicycleItem : WorldObjectItem<BicycleObject>
    {
        public override LocString DisplayDescription { get { return Localizer.DoStr("A bicycle for fast travel."); } }
    }

    /// <summary>
    /// The build recipe needs MechanicsSkill at level 1 or higher.
    /// </summary>
    [RequiresSkill(typeof(MechanicsSkill), 1)]
    public class BicycleRecipe : RecipeFamily
    {
        public BicycleRecipe()
        {
            this.Recipes = new List<Recipe>
            {
                new Recipe(
                    "Bicycle",
                    Localizer.DoStr("Bicycle"),
                    new IngredientElement[]
                    {
                        new IngredientElement(typeof(ClothItem), 4, typeof(MechanicsSkill), typeof(MechanicsLavishResourcesTalent)),
                        new IngredientElement(typeof(IronBarItem), 8, typeof(MechanicsSkill), typeof(MechanicsLavishResourcesTalent)),
                        new IngredientElement(typeof(IronWheelItem), 2, false),
                    },
                    new CraftingElement[]
                    {
                        new CraftingElement<BicycleItem>()
                    })
            };
            // Ten experience per build, two hundred times the 0.05 each paint recipe gives.
            this.ExperienceOnCraft = 10;
            this.LaborInCalories = CreateLaborInCaloriesValue(500, typeof(MechanicsSkill));
            this.CraftMinutes = CreateCraftTimeValue(typeof(BicycleRecipe), 5, typeof(MechanicsSkill));
            this.Initialize(Localizer.DoStr("Bicycle"), typeof(BicycleRecipe));
            CraftingComponent.AddRecipe(typeof(MachinistTableObject), this);
        }
    }
}
