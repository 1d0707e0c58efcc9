/*
 * Defines the world object that a placed BicyclePurpleItem becomes: a physics-driven vehicle that
 * requires an auth component and a vehicle component. The static constructor registers an empty
 * occupancy once for the type. Initialize configures the vehicle each time an instance is set up.
 */
using Eco.Core.Items;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Groups;
using Eco.Gameplay.Interactions;
using Eco.Gameplay.Items;
using Eco.Gameplay.Minimap;
using Eco.Gameplay.Modules;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Players;
using Eco.Gameplay.Property;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Systems.Chat;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Shared;
using Eco.Shared.Localization;
using Eco.Shared.Math;
using Eco.Shared.Serialization;
using Eco.Shared.Utils;
using Eco.Shared.View;
using Eco.World;
using Eco.World.Blocks;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Eco.Gameplay.Housing;
using Eco.Gameplay.Occupancy;
using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Auth;

namespace Eco.Mods.TechTree
{
    [Serialized]
    [RequireComponent(typeof(StandaloneAuthComponent))]
    [RequireComponent(typeof(VehicleComponent))]
    public class BicyclePurpleObject : PhysicsWorldObject, IRepresentsItem
    {
        static BicyclePurpleObject()
        {
            // An empty occupancy list means the bicycle reserves no block positions in the world.
            AddOccupancy<BicyclePurpleObject>(new List<BlockOccupancy>(0));
        }

        public override LocString DisplayName { get { return Localizer.DoStr("Bicycle Purple"); } }
        /// <summary>
        /// Names BicyclePurpleItem as the item this object stands for, matching the item's
        /// WorldObjectItem&lt;BicyclePurpleObject&gt; link.
        /// </summary>
        public Type RepresentedItemType { get { return typeof(BicyclePurpleItem); } }

        /// <summary>
        /// Private parameterless constructor, so instances come from the game's own placement and
        /// loading code rather than from other callers.
        /// </summary>
        private BicyclePurpleObject()
        {
        }
        
        protected override void Initialize()
        {
            base.Initialize();
            // Runs after base.Initialize so the required VehicleComponent is in place. It is set
            // up with 22, 0 and 1 and marked human powered with a 0.25 factor, the same as the
            // other colored bicycles.
            this.GetComponent<VehicleComponent>().Initialize(22f, 0f, 1);
            this.GetComponent<VehicleComponent>().HumanPowered(0.25f);
        }
    }
}
