/*
 * Defines the placed, physics-driven bicycle that BicycleItem stands for. It needs an auth
 * component and a vehicle component, and it configures the vehicle when the object initializes.
 */
using Eco.Gameplay.Interactions;
using Eco.Gameplay.Items;
using Eco.Gameplay.Minimap;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Pipes.LiquidComponents;
using Eco.Gameplay.Pipes.Gases;
using Eco.Gameplay.Blocks;
using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Auth;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Gameplay.Players;
using Eco.Gameplay.Property;
using Eco.Gameplay.Modules;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Shared;
using Eco.Shared.Math;
using Eco.Shared.Localization;
using Eco.Shared.Services;
using Eco.Shared.Utils;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Housing;
using Eco.Shared.View;
using System.Collections.Generic;
using Eco.Shared.Networking;
using Eco.Gameplay.Systems.Chat;
using Eco.Gameplay.Utils;
using System;
using Eco.Core.Items;
using Eco.Shared.Items;
using Eco.Shared.Serialization;

using Eco.World.Blocks;

namespace Eco.Mods.TechTree
{    
    [Serialized]
    [RequireComponent(typeof(StandaloneAuthComponent))]
    [RequireComponent(typeof(VehicleComponent))]
    public class BicycleObject : PhysicsWorldObject, IRepresentsItem
    {
        static BicycleObject() 
        {
            // Runs once for the type and registers an empty occupancy list, so the bicycle claims
            // no block cells.
            WorldObject.AddOccupancy<BicycleObject>(new List<BlockOccupancy>(0));
        }
        
        public override LocString DisplayName { get { return Localizer.DoStr("Bicycle"); } }

        /// <summary>
        /// Maps the object back to BicycleItem, and must stay paired with that item's
        /// WorldObjectItem&lt;BicycleObject&gt; base.
        /// </summary>
        public System.Type RepresentedItemType { get { return typeof(BicycleItem); } }
        /// <summary>
        /// Private, so other classes cannot create a bicycle with new.
        /// </summary>
        private BicycleObject() { }
        protected override void Initialize()
        {
            base.Initialize();
            // Base setup runs first. RequireComponent is what ensures a VehicleComponent exists
            // for these two calls, and every painted variant repeats these values.
            this.GetComponent<VehicleComponent>().Initialize(22, 0f);
            this.GetComponent<VehicleComponent>().HumanPowered(0.25f);
        }
    }
}
