// Stand-in for the game server: world objects and their components, as src/ calls them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Eco.Gameplay.Items;
using Eco.Gameplay.Objects;
using Eco.Shared.Localization;

namespace Eco.Gameplay.Objects
{
    /// <summary>Names a component that the server creates on each object of the class.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponentAttribute : Attribute
    {
        public RequireComponentAttribute(Type component)
        {
            this.Component = component;
        }

        public Type Component { get; }
    }

    /// <summary>One block a world object claims.</summary>
    public class BlockOccupancy
    {
    }

    /// <summary>An object placed in the world.</summary>
    public abstract class WorldObject
    {
        private static readonly Dictionary<Type, List<BlockOccupancy>> Occupancies = new Dictionary<Type, List<BlockOccupancy>>();

        private readonly List<object> components = new List<object>();

        public virtual LocString DisplayName { get { return Localizer.DoStr(this.GetType().Name); } }

        /// <summary>The components, in the order the class's RequireComponent attributes name them.</summary>
        public IEnumerable<object> Components { get { return this.components; } }

        /// <summary>The blocks that objects of this type claim, as registered by AddOccupancy.</summary>
        public List<BlockOccupancy> Occupancy { get { return Occupancies[this.GetType()]; } }

        public static void AddOccupancy<T>(List<BlockOccupancy> blocks) where T : WorldObject
        {
            Occupancies[typeof(T)] = blocks;
        }

        /// <summary>Creates an object through its private constructor and sets it up, as placing does.</summary>
        public static WorldObject Create(Type type)
        {
            var worldObject = (WorldObject)Activator.CreateInstance(type, nonPublic: true);
            worldObject.Initialize();
            return worldObject;
        }

        public T GetComponent<T>()
        {
            return this.components.OfType<T>().FirstOrDefault();
        }

        protected virtual void Initialize()
        {
            foreach (var required in this.GetType().GetCustomAttributes<RequireComponentAttribute>())
            {
                this.components.Add(Activator.CreateInstance(required.Component));
            }
        }
    }

    /// <summary>A world object that moves.</summary>
    public abstract class PhysicsWorldObject : WorldObject
    {
    }
}

namespace Eco.Gameplay.Components
{
    /// <summary>Keeps which recipe families each table type offers.</summary>
    public class CraftingComponent
    {
        private static readonly Dictionary<Type, List<RecipeFamily>> Tables = new Dictionary<Type, List<RecipeFamily>>();

        public static void AddRecipe(Type tableType, RecipeFamily family)
        {
            if (!Tables.TryGetValue(tableType, out var families))
            {
                Tables[tableType] = families = new List<RecipeFamily>();
            }

            families.Add(family);
        }

        /// <summary>The families added to a table type; none where nothing was added.</summary>
        public static IEnumerable<RecipeFamily> RecipesAt(Type tableType)
        {
            return Tables.TryGetValue(tableType, out var families) ? families : Enumerable.Empty<RecipeFamily>();
        }
    }

    /// <summary>Makes an object a vehicle that players ride.</summary>
    public class VehicleComponent
    {
        public float MaxSpeed { get; private set; }

        public float SecondValue { get; private set; }

        public int Seats { get; private set; }

        /// <summary>The rider's effort factor; null unless the vehicle is human powered.</summary>
        public float? HumanPowerFactor { get; private set; }

        public void Initialize(float maxSpeed, float secondValue, int seats = 1)
        {
            this.MaxSpeed = maxSpeed;
            this.SecondValue = secondValue;
            this.Seats = seats;
        }

        public void HumanPowered(float factor)
        {
            this.HumanPowerFactor = factor;
        }
    }
}

namespace Eco.Gameplay.Components.Auth
{
    /// <summary>Decides who may use an object; the stand-in keeps no owners.</summary>
    public class StandaloneAuthComponent
    {
    }
}
