/*
 * Adds painted bicycle variants, each an item bound to its own world object plus a recipe that
 * turns one plain BicycleItem and some colouring material into that variant. All seven colours
 * follow one pattern: the item carries the shared tag, weight and Ecopedia page. Each recipe
 * constructor fills its recipe list, sets experience, labour and craft time, initializes the
 * family and registers it with the advanced painting table. Every paint recipe takes the plain
 * bicycle as input, so none turns one coloured bicycle into another. All of them share the same
 * experience, labour and time figures.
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
    #region Black

    /// <summary>
    /// All ten coloured items share the ColoredBicycle tag, which lets them be grouped wherever
    /// that tag is used, and the same Ecopedia page and weight as the plain bicycle.
    /// </summary>
    [Serialized]
    [LocDisplayName("Bicycle Black")]
    [Weight(5000)]
    [Ecopedia("ElvoLorMods", "Bicycle", createAsSubPage: true, InPageTooltip.ItemIcon)]
    [Tag("ColoredBicycle", 1)]
    public class BicycleBlackItem : WorldObjectItem<BicycleBlackObject> 
    {
        /// <summary>
        /// Same wording as the plain bicycle's description, with the colour added.
        /// </summary>
        public override LocString DisplayDescription { get { return Localizer.DoStr("A black bicycle for fast travel."); } }
    }

    /// <summary>
    /// Unlike the build recipe, no paint recipe has a RequiresSkill attribute, though their
    /// materials, labour and time still reference MechanicsSkill.
    /// </summary>
    public class PaintBicycleBlackRecipe : RecipeFamily
    {
        public PaintBicycleBlackRecipe()
        {
            // The recipe list holds a single recipe, whose only output is the black item.
            this.Recipes = new List<Recipe>
            {
                new Recipe(
                    "Paint Bicycle Black",
                    Localizer.DoStr("Paint Bicycle Black"),
                    new IngredientElement[]
                    {
                        new IngredientElement(typeof(BicycleItem), 1, false),
                        new IngredientElement(typeof(ShaleItem), 10, typeof(MechanicsSkill) ,typeof(MechanicsLavishResourcesTalent)),
                    },
                    new CraftingElement[]
                    {
                        new CraftingElement<BicycleBlackItem>()
                    })
            };
            // Painting gives 0.05 experience, one two-hundredth of the 10 for building a bicycle.
            this.ExperienceOnCraft = 0.05f;
            // Base labour of 125 calories is a quarter of the 500 for building the bicycle.
            this.LaborInCalories = CreateLaborInCaloriesValue(125, typeof(MechanicsSkill));
            // Base time of 2.5 minutes is half the 5 minutes the build recipe uses.
            this.CraftMinutes = CreateCraftTimeValue(typeof(PaintBicycleBlackRecipe), 2.5f, typeof(MechanicsSkill));
            // Called only after the recipe list and the three values above are assigned. The name
            // passed here matches the recipe name string.
            this.Initialize(Localizer.DoStr("Paint Bicycle Black"), typeof(PaintBicycleBlackRecipe));
            // Only the advanced painting table gets this recipe, not the machinist table that
            // builds bicycles.
            CraftingComponent.AddRecipe(typeof(AdvancedPaintingTableObject), this);
        } 
    }
    #endregion

    #region Brown

    /// <summary>
    /// Same attribute set as the black variant, with only the display name changed.
    /// </summary>
    [Serialized]
    [LocDisplayName("Bicycle Brown")]
    [Weight(5000)]
    [Ecopedia("ElvoLorMods", "Bicycle", createAsSubPage: true, InPageTooltip.ItemIcon)]
    [Tag("ColoredBicycle", 1)]
    public class BicycleBrownItem : WorldObjectItem<BicycleBrownObject> 
    {
        public override LocString DisplayDescription { get { return Localizer.DoStr("A brown bicycle for fast travel."); } }        
    }

    /// <summary>
    /// Follows the same layout and figures as the black paint recipe, with clay as the colouring
    /// material.
    /// </summary>
    public class PaintBicycleBrownRecipe : RecipeFamily
    {
        public PaintBicycleBrownRecipe()
        {
            this.Recipes = new List<Recipe>
            {
                new Recipe(
                    "Paint Bicycle Brown",
                    Localizer.DoStr("Paint Bicycle Brown"),
                    new IngredientElement[]
                    {
                        new IngredientElement(typeof(BicycleItem), 1, false),
                        new IngredientElement(typeof(ClayItem), 3, typeof(MechanicsSkill) ,typeof(MechanicsLavishResourcesTalent)),
                    },
                    new CraftingElement[]
                    {
                        new CraftingElement<BicycleBrownItem>()
                    })
            };
            this.ExperienceOnCraft = 0.05f;
            this.LaborInCalories = CreateLaborInCaloriesValue(125, typeof(MechanicsSkill));
            this.CraftMinutes = CreateCraftTimeValue(typeof(PaintBicycleBrownRecipe), 2.5f, typeof(MechanicsSkill));
            this.Initialize(Localizer.DoStr("Paint Bicycle Brown"), typeof(PaintBicycleBrownRecipe));
            // Registered at the advanced painting table, like every other paint recipe.
            CraftingComponent.AddRecipe(typeof(AdvancedPaintingTableObject), this);
        }
    }
    #endregion

    #region DarkBlue

    /// <summary>
    /// Display name, recipe name and recipe display text all write the colour as DarkBlue without a
    /// space, while the description spells out dark blue.
    /// </summary>
    [Serialized]
    [LocDisplayName("Bicycle DarkBlue")]
    [Weight(5000)]       
    [Ecopedia("ElvoLorMods", "Bicycle", createAsSubPage: true, InPageTooltip.ItemIcon)]
    [Tag("ColoredBicycle", 1)]
    public class BicycleDarkBlueItem : WorldObjectItem<BicycleDarkBlueObject>
    {
        public override LocString DisplayDescription { get { return Localizer.DoStr("A dark blue bicycle for fast travel."); } }
    }

    public class PaintBicycleDarkBlueRecipe : RecipeFamily
    {
        public PaintBicycleDarkBlueRecipe()
        {
            // Two colouring ingredients here instead of one, alongside the single plain bicycle.
            this.Recipes = new List<Recipe>
            {
                new Recipe(
                    "Paint Bicycle DarkBlue",
                    Localizer.DoStr("Paint Bicycle DarkBlue"),
                    new IngredientElement[]
                    {
                        new IngredientElement(typeof(BicycleItem), 1, false),
                        new IngredientElement(typeof(CamasBulbItem), 6, typeof(MechanicsSkill) ,typeof(MechanicsLavishResourcesTalent)),
                        new IngredientElement(typeof(ShaleItem), 4, typeof(MechanicsSkill) ,typeof(MechanicsLavishResourcesTalent)),
                    },
                    new CraftingElement[]
                    {
                        new CraftingElement<BicycleDarkBlueItem>()
                    })
            };
            this.ExperienceOnCraft = 0.05f;
            this.LaborInCalories = CreateLaborInCaloriesValue(125, typeof(MechanicsSkill));
            this.CraftMinutes = CreateCraftTimeValue(typeof(PaintBicycleDarkBlueRecipe), 2.5f, typeof(MechanicsSkill));
            this.Initialize(Localizer.DoStr("Paint Bicycle DarkBlue"), typeof(PaintBicycleDarkBlueRecipe));
            // Registration is the last step, after the family has been initialized.
            CraftingComponent.AddRecipe(typeof(AdvancedPaintingTableObject), this);
        }
    }

    #endregion

    #region Green

    /// <summary>
    /// Tagged ColoredBicycle like the others, so green is grouped with all painted variants.
    /// </summary>
    [Serialized]
    [LocDisplayName("Bicycle Green")]
    [Weight(5000)]        
    [Ecopedia("ElvoLorMods", "Bicycle", createAsSubPage: true, InPageTooltip.ItemIcon)]
    [Tag("ColoredBicycle", 1)]
    public class BicycleGreenItem : WorldObjectItem<BicycleGreenObject>
    {
        public override LocString DisplayDescription { get { return Localizer.DoStr("A green bicycle for fast travel."); } }
    }

    public class PaintBicycleGreenRecipe : RecipeFamily
    {
        public PaintBicycleGreenRecipe()
        {
            this.Recipes = new List<Recipe>
            {
                new Recipe(
                    "Paint Bicycle Green",
                    Localizer.DoStr("Paint Bicycle Green"),
                    new IngredientElement[]
                    {
                        new IngredientElement(typeof(BicycleItem), 1, false),
                        new IngredientElement(typeof(KelpItem), 10, typeof(MechanicsSkill) ,typeof(MechanicsLavishResourcesTalent)),
                    },
                    new CraftingElement[]
                    {
                        new CraftingElement<BicycleGreenItem>()
                    })
            };
            this.ExperienceOnCraft = 0.05f;
            this.LaborInCalories = CreateLaborInCaloriesValue(125, typeof(MechanicsSkill));
            this.CraftMinutes = CreateCraftTimeValue(typeof(PaintBicycleGreenRecipe), 2.5f, typeof(MechanicsSkill));
            // The string given here also serves as the recipe's display text.
            this.Initialize(Localizer.DoStr("Paint Bicycle Green"), typeof(PaintBicycleGreenRecipe));
            CraftingComponent.AddRecipe(typeof(AdvancedPaintingTableObject), this);
        }
    }
    #endregion

    #region LightBlue

    /// <summary>
    /// Named LightBlue without a space in the display name and recipe strings, as dark blue is.
    /// </summary>
    [Serialized]
    [LocDisplayName("Bicycle LightBlue")]
    [Weight(5000)]        
    [Ecopedia("ElvoLorMods", "Bicycle", createAsSubPage: true, InPageTooltip.ItemIcon)]
    [Tag("ColoredBicycle", 1)]
    public class BicycleLightBlueItem : WorldObjectItem<BicycleLightBlueObject>
    {
        public override LocString DisplayDescription { get { return Localizer.DoStr("A light blue bicycle for fast travel."); } }
    }

    public class PaintBicycleLightBlueRecipe : RecipeFamily
    {
        public PaintBicycleLightBlueRecipe()
        {
            this.Recipes = new List<Recipe>
            {
                new Recipe(
                    "Paint Bicycle LightBlue",
                    Localizer.DoStr("Paint Bicycle LightBlue"),
                    new IngredientElement[]
                    {
                        new IngredientElement(typeof(BicycleItem), 1, false),
                        new IngredientElement(typeof(CamasBulbItem), 6, typeof(MechanicsSkill) ,typeof(MechanicsLavishResourcesTalent)),
                        new IngredientElement(typeof(LimestoneItem), 4, typeof(MechanicsSkill) ,typeof(MechanicsLavishResourcesTalent)),
                    },
                    new CraftingElement[]
                    {
                        new CraftingElement<BicycleLightBlueItem>()
                    })
            };
            this.ExperienceOnCraft = 0.05f;
            this.LaborInCalories = CreateLaborInCaloriesValue(125, typeof(MechanicsSkill));
            this.CraftMinutes = CreateCraftTimeValue(typeof(PaintBicycleLightBlueRecipe), 2.5f, typeof(MechanicsSkill));
            this.Initialize(Localizer.DoStr("Paint Bicycle LightBlue"), typeof(PaintBicycleLightBlueRecipe));
            // Added to the advanced painting table, the same station as the other six colours.
            CraftingComponent.AddRecipe(typeof(AdvancedPaintingTableObject), this);
        }
    }

    #endregion

    #region Orange 

    /// <summary>
    /// Same weight of 5000 as the plain bicycle.
    /// </summary>
    [Serialized]
    [LocDisplayName("Bicycle Orange")]
    [Weight(5000)]
    [Ecopedia("ElvoLorMods", "Bicycle", createAsSubPage: true, InPageTooltip.ItemIcon)]
    [Tag("ColoredBicycle", 1)]
    public class BicycleOrangeItem : WorldObjectItem<BicycleOrangeObject>
    {
        public override LocString DisplayDescription { get { return Localizer.DoStr("A orange bicycle for fast travel."); } }
    }

    public class PaintBicycleOrangeRecipe : RecipeFamily
    {
        public PaintBicycleOrangeRecipe()
        {
            this.Recipes = new List<Recipe>
            {
                new Recipe(
                    "Paint Bicycle Orange",
                    Localizer.DoStr("Paint Bicycle Orange"),
                    new IngredientElement[]
                    {
                        new IngredientElement(typeof(BicycleItem), 1, false),
                        new IngredientElement(typeof(SandstoneItem), 10, typeof(MechanicsSkill) ,typeof(MechanicsLavishResourcesTalent)),
                    },
                    new CraftingElement[]
                    {
                        new CraftingElement<BicycleOrangeItem>()
                    })
            };
            // Same experience, labour and time values as every other paint recipe; a change here
            // affects orange alone.
            this.ExperienceOnCraft = 0.05f;
            this.LaborInCalories = CreateLaborInCaloriesValue(125, typeof(MechanicsSkill));
            this.CraftMinutes = CreateCraftTimeValue(typeof(PaintBicycleOrangeRecipe), 2.5f, typeof(MechanicsSkill));
            this.Initialize(Localizer.DoStr("Paint Bicycle Orange"), typeof(PaintBicycleOrangeRecipe));
            CraftingComponent.AddRecipe(typeof(AdvancedPaintingTableObject), this);
        }
    }

    #endregion

    #region Pink

    /// <summary>
    /// Last of the seven colour regions in this file.
    /// </summary>
    [Serialized]
    [LocDisplayName("Bicycle Pink")]
    [Weight(5000)]        
    [Ecopedia("ElvoLorMods", "Bicycle", createAsSubPage: true, InPageTooltip.ItemIcon)]
    [Tag("ColoredBicycle", 1)]
    public class BicyclePinkItem : WorldObjectItem<BicyclePinkObject>
    {
        public override LocString DisplayDescription { get { return Localizer.DoStr("A pink bicycle for fast travel."); } }
    }

    public class PaintBicyclePinkRecipe : RecipeFamily
    {
        public PaintBicyclePinkRecipe()
        {
            this.Recipes = new List<Recipe>
            {
                new Recipe(
                    "Paint Bicycle Pink",
                    Localizer.DoStr("Paint Bicycle Pink"),
                    new IngredientElement[]
                    {
                        new IngredientElement(typeof(BicycleItem), 1, false),
                        new IngredientElement(typeof(BeetItem), 6, typeof(MechanicsSkill) ,typeof(MechanicsLavishResourcesTalent)),
                        new IngredientElement(typeof(LimestoneItem), 4, typeof(MechanicsSkill) ,typeof(MechanicsLavishResourcesTalent)),
                    },
                    new CraftingElement[]
                    {
                        new CraftingElement<BicyclePinkItem>()
                    })
            };
            this.ExperienceOnCraft = 0.05f;
            this.LaborInCalories = CreateLaborInCaloriesValue(125, typeof(MechanicsSkill));
            this.CraftMinutes = CreateCraftTimeValue(typeof(PaintBicyclePinkRecipe), 2.5f, typeof(MechanicsSkill));
            this.Initialize(Localizer.DoStr("Paint Bicycle Pink"), typeof(PaintBicyclePinkRecipe));
            // Pink, like every colour, is reached only by painting a plain bicycle at this table.
            CraftingComponent.AddRecipe(typeof(AdvancedPaintingTableObject), this);
        }
    }
    #endregion
}
