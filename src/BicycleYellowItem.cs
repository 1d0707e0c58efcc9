/*
 * Defines the yellow bicycle item and its painting recipe: one plain bicycle plus ten pineapples,
 * crafted at the advanced painting table, gives a BicycleYellowItem. Placing that item creates a
 * BicycleYellowObject. The ColoredBicycle tag lets WashBicycleRecipe accept it and return a plain
 * bicycle.
 */
using Eco.Core.Items;
using Eco.Gameplay.Components;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Economy;
using Eco.Gameplay.Items;
using Eco.Gameplay.Modules;
using Eco.Gameplay.Players;
using Eco.Gameplay.Property;
using Eco.Shared;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using Eco.Shared.Services;
using Eco.Shared.Utils;
using System.Collections.Generic;

namespace Eco.Mods.TechTree
{
    /// <summary>Item for placing in the world as a BicycleYellowObject</summary>
    [Serialized]
    [LocDisplayName("Bicycle Yellow")]
    [Weight(5000)]
    [Ecopedia("ElvoLorMods", "Bicycle", createAsSubPage: true, Tooltip = InPageTooltip.Item)]
    [Tag("ColoredBicycle", 1)]
    public class BicycleYellowItem : WorldObjectItem<BicycleYellowObject> 
    {
        /// <summary>
        /// Item text shown to players, routed through Localizer.DoStr for localization.
        /// </summary>
        public override LocString DisplayDescription 
        { 
            get 
            { 
                 return Localizer.DoStr("A yellow bicycle for fast travel."); 
           } 
        }
        
    }
    
    public class PaintBicycleYellowRecipe : RecipeFamily
    {
        public PaintBicycleYellowRecipe()
        {
            
            // A single recipe. The static bicycle ingredient always costs one, while pineapples
            // start at 10 and scale with MechanicsSkill and MechanicsLavishResourcesTalent.
            this.Recipes = new List<Recipe> 
            {
                new Recipe(
                    "Paint Bicycle Yellow",      // friendlyName
                    Localizer.DoStr("Paint Bicycle Yellow"), // displayName
                    new List<IngredientElement>
                    {
                         new IngredientElement(typeof(BicycleItem), 1f, true),
                        new IngredientElement(typeof(PineappleItem), 10, typeof(MechanicsSkill), typeof(MechanicsLavishResourcesTalent)), //// consumed, dynamic value
                    }, 
                    new List<CraftingElement>
                    {
                        new CraftingElement<BicycleYellowItem>()
                    })
            };

            // Experience per craft, half of the 0.1 that washing gives.
            this.ExperienceOnCraft = 0.05f;
            // Base labor of 125 calories and base craft time of 2.5 minutes, each reduced or
            // raised by MechanicsSkill.
            this.LaborInCalories = CreateLaborInCaloriesValue(125, typeof(MechanicsSkill));
            this.CraftMinutes = CreateCraftTimeValue(typeof(PaintBicycleYellowRecipe), 2.5f, typeof(MechanicsSkill));
            // Called after Recipes and the values are filled in, so registration sees the complete
            // family.
            this.Initialize(Localizer.DoStr("Paint Bicycle Yellow"), typeof(PaintBicycleYellowRecipe));

            // Adds the recipe to the advanced painting table, the same table used by the other
            // paint recipes and the wash recipe.
            CraftingComponent.AddRecipe(typeof(AdvancedPaintingTableObject), this);
        }
    }
}
