// Stand-in for the game server: recipe families, recipes and their elements, as src/ calls them.
// It keeps the base amounts with the skill and talent they name and does not scale them.
using System;
using System.Collections.Generic;
using System.Linq;
using Eco.Gameplay.DynamicValues;
using Eco.Shared.Localization;

namespace Eco.Gameplay.DynamicValues
{
    /// <summary>A base amount and the skill that would scale it.</summary>
    public class DynamicValue
    {
        public DynamicValue(float baseValue, Type skill)
        {
            this.BaseValue = baseValue;
            this.Skill = skill;
        }

        public float BaseValue { get; }

        public Type Skill { get; }

        public override string ToString()
        {
            return $"{this.BaseValue} ({this.Skill.Name})";
        }
    }
}

namespace Eco.Gameplay.Skills
{
    /// <summary>The skill level a player needs to craft a family's recipes.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequiresSkillAttribute : Attribute
    {
        public RequiresSkillAttribute(Type skill, int level)
        {
            this.Skill = skill;
            this.Level = level;
        }

        public Type Skill { get; }

        public int Level { get; }
    }
}

namespace Eco.Gameplay.Items
{
    /// <summary>A group of recipes with shared costs; the server builds each family once on load.</summary>
    public abstract class RecipeFamily
    {
        public List<Recipe> Recipes { get; set; }

        public float ExperienceOnCraft { get; set; }

        public DynamicValue LaborInCalories { get; set; }

        public DynamicValue CraftMinutes { get; set; }

        /// <summary>The type given to Initialize, whose attributes set the family's requirements.</summary>
        public Type FamilyType { get; private set; }

        public static DynamicValue CreateLaborInCaloriesValue(float calories, Type skill)
        {
            return new DynamicValue(calories, skill);
        }

        public static DynamicValue CreateCraftTimeValue(Type familyType, float minutes, Type skill)
        {
            return new DynamicValue(minutes, skill);
        }

        public void Initialize(LocString displayName, Type familyType)
        {
            this.FamilyType = familyType;
        }
    }

    public class Recipe
    {
        public Recipe(string name, LocString displayName, IEnumerable<IngredientElement> ingredients, IEnumerable<CraftingElement> products)
        {
            this.Name = name;
            this.DisplayName = displayName;
            this.Ingredients = ingredients.ToList();
            this.Products = products.ToList();
        }

        public string Name { get; }

        public LocString DisplayName { get; }

        public List<IngredientElement> Ingredients { get; }

        public List<CraftingElement> Products { get; }

        public override string ToString()
        {
            return $"{this.Name}: {string.Join(" + ", this.Ingredients)} -> {string.Join(" + ", this.Products)}";
        }
    }

    /// <summary>What a recipe takes: an item type or any item with a tag, in a quantity.</summary>
    public class IngredientElement
    {
        public IngredientElement(Type item, float quantity, bool isStatic)
        {
            this.Item = item;
            this.Quantity = quantity;
            this.IsStatic = isStatic;
        }

        public IngredientElement(Type item, float quantity, Type skill, Type talent)
        {
            this.Item = item;
            this.Quantity = quantity;
            this.Skill = skill;
            this.Talent = talent;
        }

        public IngredientElement(string tag, float quantity, bool isStatic)
        {
            this.Tag = tag;
            this.Quantity = quantity;
            this.IsStatic = isStatic;
        }

        public Type Item { get; }

        public string Tag { get; }

        public float Quantity { get; }

        public bool IsStatic { get; }

        public Type Skill { get; }

        public Type Talent { get; }

        public override string ToString()
        {
            var what = this.Item?.Name ?? $"tag {this.Tag}";
            var scaling = this.Skill != null ? $"{this.Skill.Name}, {this.Talent.Name}" : this.IsStatic ? "static" : "not static";
            return $"{this.Quantity} {what} ({scaling})";
        }
    }

    /// <summary>What a recipe gives.</summary>
    public abstract class CraftingElement
    {
        public abstract Type Item { get; }

        public override string ToString()
        {
            return "1 " + this.Item.Name;
        }
    }

    /// <summary>One item of type T as a product.</summary>
    public class CraftingElement<T> : CraftingElement where T : Item
    {
        public override Type Item { get { return typeof(T); } }
    }
}
