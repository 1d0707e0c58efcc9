// Stand-in for the game server's part: loads the mod, and lets a player craft at a table, place an
// item as its world object, pick the object up and look at an item.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Skills;

namespace Eco.Gameplay.Players
{
    /// <summary>The server: the mod it has loaded and the objects placed in the world.</summary>
    public static class Server
    {
        private static bool loaded;

        public static List<WorldObject> World { get; } = new List<WorldObject>();

        /// <summary>Builds every recipe family of the mod once, as on load; each registers itself at its tables.</summary>
        public static void Load(Assembly mod)
        {
            if (loaded)
            {
                return;
            }

            loaded = true;
            foreach (var type in mod.GetTypes().Where(t => !t.IsAbstract && typeof(RecipeFamily).IsAssignableFrom(t)))
            {
                Activator.CreateInstance(type);
            }
        }

        /// <summary>What a player reads on an item: name, description, weight, tags and Ecopedia page.</summary>
        public static string Look(Type itemType)
        {
            var item = Activator.CreateInstance(itemType) as Item ?? throw new InvalidOperationException($"{itemType.Name} is not an item");
            var tags = itemType.GetCustomAttributes<TagAttribute>().Select(t => t.Name).ToList();
            var page = itemType.GetCustomAttribute<EcopediaAttribute>();
            return $"{item.DisplayName}: {item.DisplayDescription}\n"
                + $"weight {itemType.GetCustomAttribute<WeightAttribute>().Weight}; tags: {(tags.Count > 0 ? string.Join(", ", tags) : "none")}\n"
                + $"Ecopedia: {page.Chapter} / {page.Page}{(page.CreateAsSubPage ? " (sub page)" : string.Empty)}, tooltip {page.Tooltip}";
        }

        /// <summary>A placed object: its name, vehicle values, components and occupied blocks.</summary>
        public static string Describe(WorldObject worldObject)
        {
            var vehicle = worldObject.GetComponent<VehicleComponent>();
            var power = vehicle.HumanPowerFactor.HasValue ? $"human powered at {vehicle.HumanPowerFactor}" : "not human powered";
            return $"{worldObject.DisplayName}: components {string.Join(", ", worldObject.Components.Select(c => c.GetType().Name))}; "
                + $"occupies {worldObject.Occupancy.Count} blocks\n"
                + $"vehicle: max speed {vehicle.MaxSpeed}, second value {vehicle.SecondValue}, seats {vehicle.Seats}, {power}";
        }
    }

    /// <summary>A player: skill levels and an inventory of item counts. A refused action throws InvalidOperationException with the reason.</summary>
    public class Player
    {
        public Dictionary<Type, int> Skills { get; } = new Dictionary<Type, int>();

        public Dictionary<Type, int> Inventory { get; private set; } = new Dictionary<Type, int>();

        /// <summary>Adds items to the inventory, or takes them with a negative count.</summary>
        public void Give(Type itemType, int count)
        {
            this.Inventory[itemType] = this.Count(itemType) + count;
            if (this.Inventory[itemType] <= 0)
            {
                this.Inventory.Remove(itemType);
            }
        }

        public int Count(Type itemType)
        {
            return this.Inventory.TryGetValue(itemType, out var count) ? count : 0;
        }

        /// <summary>Crafts a recipe that the table offers: takes its ingredients and gives its products.</summary>
        public string Craft(Type tableType, string recipeName)
        {
            var family = CraftingComponent.RecipesAt(tableType).FirstOrDefault(f => f.Recipes.Any(r => r.Name == recipeName))
                ?? throw new InvalidOperationException($"{tableType.Name} offers no recipe \"{recipeName}\"");
            var recipe = family.Recipes.First(r => r.Name == recipeName);
            foreach (var required in family.FamilyType.GetCustomAttributes<RequiresSkillAttribute>())
            {
                var level = this.Skills.TryGetValue(required.Skill, out var known) ? known : 0;
                if (level < required.Level)
                {
                    throw new InvalidOperationException($"\"{recipeName}\" needs {required.Skill.Name} level {required.Level}, the player has level {level}");
                }
            }

            // Take from a copy, so that nothing is taken when an ingredient falls short.
            var left = new Dictionary<Type, int>(this.Inventory);
            foreach (var ingredient in recipe.Ingredients)
            {
                var needed = (int)Math.Ceiling(ingredient.Quantity);
                var missing = needed;
                foreach (var type in left.Keys.Where(t => ingredient.Item != null ? t == ingredient.Item : t.GetCustomAttributes<TagAttribute>().Any(tag => tag.Name == ingredient.Tag)).ToList())
                {
                    var taken = Math.Min(missing, left[type]);
                    left[type] -= taken;
                    missing -= taken;
                }

                if (missing > 0)
                {
                    throw new InvalidOperationException($"\"{recipeName}\" needs {needed} {ingredient.Item?.Name ?? "item tagged " + ingredient.Tag}, the player has {needed - missing}");
                }
            }

            this.Inventory = left.Where(kv => kv.Value > 0).ToDictionary(kv => kv.Key, kv => kv.Value);
            foreach (var product in recipe.Products)
            {
                this.Give(product.Item, 1);
            }

            return $"crafted {recipe.DisplayName}: gave {string.Join(", ", recipe.Products)}; "
                + $"labour calories {family.LaborInCalories}, craft minutes {family.CraftMinutes}, experience {family.ExperienceOnCraft}";
        }

        /// <summary>Places an item from the inventory as the world object it places.</summary>
        public WorldObject Place(Type itemType)
        {
            var objectType = WorldObjectType(itemType) ?? throw new InvalidOperationException($"{itemType.Name} is not placed in the world");
            if (this.Count(itemType) < 1)
            {
                throw new InvalidOperationException($"the player holds no {itemType.Name}");
            }

            this.Give(itemType, -1);
            var worldObject = WorldObject.Create(objectType);
            Server.World.Add(worldObject);
            return worldObject;
        }

        /// <summary>Picks a placed object up as the item it represents.</summary>
        public Type PickUp(WorldObject worldObject)
        {
            if (!Server.World.Remove(worldObject))
            {
                throw new InvalidOperationException("that object is not in the world");
            }

            var itemType = ((IRepresentsItem)worldObject).RepresentedItemType;
            this.Give(itemType, 1);
            return itemType;
        }

        private static Type WorldObjectType(Type itemType)
        {
            for (var type = itemType; type != null; type = type.BaseType)
            {
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(WorldObjectItem<>))
                {
                    return type.GetGenericArguments()[0];
                }
            }

            return null;
        }
    }
}
