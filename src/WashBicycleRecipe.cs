/*
 * Registers the recipe that removes the paint from a colored bicycle: one item tagged
 * ColoredBicycle plus plant fibers, crafted at the advanced painting table, gives back a plain
 * BicycleItem. The purple, white and yellow bicycle items each carry that tag, so this one recipe
 * accepts any of them.
 */
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Gameplay.Players;
using Eco.Gameplay.Property;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Shared.Localization;
using Eco.Shared.Utils;
using System.Collections.Generic;

namespace Eco.Mods.TechTree
{
    /// <summary>
    ///     Wash a Bicycle.
    /// </summary>
    /// <remarks>
    ///     Wash a Bicycle
    /// </remarks>
    public class WashBicycleRecipe : RecipeFamily
    {
        public WashBicycleRecipe()
        {
            
            this.Recipes = new List<Recipe> 
            {
                new Recipe(
                    "Wash Bicycle Colored",      // friendlyName
                    Localizer.DoStr("Wash Bicycle Colored"), // displayName
                    new List<IngredientElement>
                    {
                        new IngredientElement("ColoredBicycle", 1, true),
                        new IngredientElement(typeof(PlantFibersItem), 10, typeof(MechanicsSkill), typeof(MechanicsLavishResourcesTalent)), //// consumed, dynamic value
                    }, 
                    new List<CraftingElement> 
                    {
                        new CraftingElement<BicycleItem>()
                    })
            };

            // Compared with painting, washing gives twice the experience (0.1 versus 0.05), 75
            // base calories instead of 125, and 2 base minutes instead of 2.5.
            this.ExperienceOnCraft = 0.1f;
            this.LaborInCalories = CreateLaborInCaloriesValue(75, typeof(MechanicsSkill));
            this.CraftMinutes = CreateCraftTimeValue(typeof(WashBicycleRecipe), 2f, typeof(MechanicsSkill));
            this.Initialize(Localizer.DoStr("Wash Bicycle Colored"), typeof(WashBicycleRecipe));
            // Offered at the same table as the paint recipes, so painting and washing happen at
            // one station.
            CraftingComponent.AddRecipe(typeof(AdvancedPaintingTableObject), this);
        }
    }
}
