/*
 * Defines the placed world object for each painted bicycle, the counterpart of the item whose
 * generic base names it. All seven classes repeat the plain bicycle object: an empty block
 * occupancy registered once per type, a private constructor, and an Initialize that runs base
 * setup and then applies the same vehicle values as BicycleObject. They differ only in the display
 * name string and the item type they map back to.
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
    #region Object
    #region Pink
    [Serialized]
    [RequireComponent(typeof(StandaloneAuthComponent))]
    [RequireComponent(typeof(VehicleComponent))]
    public class BicyclePinkObject : PhysicsWorldObject, IRepresentsItem
    {
        /// <summary>
        /// Runs once, before the type is first used.
        /// </summary>
        static BicyclePinkObject() 
        {
            // An empty occupancy list, so a placed pink bicycle claims no block cells.
            WorldObject.AddOccupancy<BicyclePinkObject>(new List<BlockOccupancy>(0));
        }
        
        /// <summary>
        /// Matches the LocDisplayName text on BicyclePinkItem.
        /// </summary>
        public override LocString DisplayName { get { return Localizer.DoStr("Bicycle Pink"); } }

        /// <summary>
        /// Must name BicyclePinkItem, whose WorldObjectItem base names this class; the two
        /// references must stay paired.
        /// </summary>
        public System.Type RepresentedItemType { get { return typeof(BicyclePinkItem); } }
        /// <summary>
        /// Private, so no other class can construct this object with new.
        /// </summary>
        private BicyclePinkObject() { }
        protected override void Initialize()
        {
            // Base setup comes before the vehicle calls below, as in the plain bicycle.
            base.Initialize();
            this.GetComponent<VehicleComponent>().Initialize(22, 0f);
            // Same argument as every other bicycle object; changing it here would set pink apart
            // from the rest.
            this.GetComponent<VehicleComponent>().HumanPowered(0.25f);
        }
    }
    #endregion
    #region Orange
    [Serialized]
    [RequireComponent(typeof(StandaloneAuthComponent))]
    [RequireComponent(typeof(VehicleComponent))]
    public class BicycleOrangeObject : PhysicsWorldObject, IRepresentsItem
    {
        static BicycleOrangeObject() 
        {
            // Same empty occupancy as the plain bicycle, registered once for the orange type.
            WorldObject.AddOccupancy<BicycleOrangeObject>(new List<BlockOccupancy>(0));
        }
        
        public override LocString DisplayName { get { return Localizer.DoStr("Bicycle Orange"); } }

        /// <summary>
        /// Points back to BicycleOrangeItem, pairing with that item's generic base.
        /// </summary>
        public System.Type RepresentedItemType { get { return typeof(BicycleOrangeItem); } }
        private BicycleOrangeObject() { }
        protected override void Initialize()
        {
            base.Initialize();
            // Vehicle values identical to BicycleObject, available because VehicleComponent is a
            // required component.
            this.GetComponent<VehicleComponent>().Initialize(22, 0f);
            this.GetComponent<VehicleComponent>().HumanPowered(0.25f);
        }
    }
    #endregion
    #region Green
    [Serialized]
    [RequireComponent(typeof(StandaloneAuthComponent))]
    [RequireComponent(typeof(VehicleComponent))]
    public class BicycleGreenObject : PhysicsWorldObject, IRepresentsItem
    {
        static BicycleGreenObject() 
        {
            // Registers no occupied blocks for the green bicycle.
            WorldObject.AddOccupancy<BicycleGreenObject>(new List<BlockOccupancy>(0));
        }
        
        public override LocString DisplayName { get { return Localizer.DoStr("Bicycle Green"); } }

        /// <summary>
        /// Must stay in step with BicycleGreenItem's WorldObjectItem&lt;BicycleGreenObject&gt;
        /// base.
        /// </summary>
        public System.Type RepresentedItemType { get { return typeof(BicycleGreenItem); } }
        private BicycleGreenObject() { }
        protected override void Initialize()
        {
            base.Initialize();
            // Same values as the plain bicycle, so painting green leaves the vehicle setup
            // unchanged.
            this.GetComponent<VehicleComponent>().Initialize(22, 0f);
            this.GetComponent<VehicleComponent>().HumanPowered(0.25f);
        }
    }
    #endregion
    #region DarkBlue
    [Serialized]
    [RequireComponent(typeof(StandaloneAuthComponent))]
    [RequireComponent(typeof(VehicleComponent))]
    public class BicycleDarkBlueObject : PhysicsWorldObject, IRepresentsItem
    {
        static BicycleDarkBlueObject() 
        {
            // Empty occupancy for dark blue, registered once for the type.
            WorldObject.AddOccupancy<BicycleDarkBlueObject>(new List<BlockOccupancy>(0));
        }
        
        /// <summary>
        /// Written as DarkBlue without a space, matching the item's display name.
        /// </summary>
        public override LocString DisplayName { get { return Localizer.DoStr("Bicycle DarkBlue"); } }

        public System.Type RepresentedItemType { get { return typeof(BicycleDarkBlueItem); } }
        private BicycleDarkBlueObject() { }
        protected override void Initialize()
        {
            base.Initialize();
            // Same two calls and values as every other variant, run after base setup.
            this.GetComponent<VehicleComponent>().Initialize(22, 0f);
            this.GetComponent<VehicleComponent>().HumanPowered(0.25f);
        }
    }
    #endregion
    #region LightBlue
    [Serialized]
    [RequireComponent(typeof(StandaloneAuthComponent))]
    [RequireComponent(typeof(VehicleComponent))]
    public class BicycleLightBlueObject : PhysicsWorldObject, IRepresentsItem
    {
        static BicycleLightBlueObject() 
        {
            // Light blue also claims no block cells.
            WorldObject.AddOccupancy<BicycleLightBlueObject>(new List<BlockOccupancy>(0));
        }
        
        public override LocString DisplayName { get { return Localizer.DoStr("Bicycle LightBlue"); } }

        /// <summary>
        /// Pairs with BicycleLightBlueItem; a wrong type here would map the object to another item.
        /// </summary>
        public System.Type RepresentedItemType { get { return typeof(BicycleLightBlueItem); } }
        private BicycleLightBlueObject() { }
        protected override void Initialize()
        {
            base.Initialize();
            // Identical vehicle configuration to every other bicycle object.
            this.GetComponent<VehicleComponent>().Initialize(22, 0f);
            this.GetComponent<VehicleComponent>().HumanPowered(0.25f);
        }
    }
    #endregion
    #region Black
    [Serialized]
    [RequireComponent(typeof(StandaloneAuthComponent))]
    [RequireComponent(typeof(VehicleComponent))]
    public class BicycleBlackObject : PhysicsWorldObject, IRepresentsItem
    {
        static BicycleBlackObject() 
        {
            // Registered once for black, with an empty list like the rest.
            WorldObject.AddOccupancy<BicycleBlackObject>(new List<BlockOccupancy>(0));
        }
        
        public override LocString DisplayName { get { return Localizer.DoStr("Bicycle Black"); } }

        /// <summary>
        /// Maps back to BicycleBlackItem.
        /// </summary>
        public System.Type RepresentedItemType { get { return typeof(BicycleBlackItem); } }
        private BicycleBlackObject() { }
        protected override void Initialize()
        {
            base.Initialize();
            // Same values as the plain bicycle.
            this.GetComponent<VehicleComponent>().Initialize(22, 0f);
            this.GetComponent<VehicleComponent>().HumanPowered(0.25f);
        }
    }
    #endregion
    #region Brown
    [Serialized]
    [RequireComponent(typeof(StandaloneAuthComponent))]
    [RequireComponent(typeof(VehicleComponent))]
    public class BicycleBrownObject : PhysicsWorldObject, IRepresentsItem
    {
        static BicycleBrownObject() 
        {
            // Brown, like every variant, occupies no blocks.
            WorldObject.AddOccupancy<BicycleBrownObject>(new List<BlockOccupancy>(0));
        }
        
        public override LocString DisplayName { get { return Localizer.DoStr("Bicycle Brown"); } }

        /// <summary>
        /// Maps back to BicycleBrownItem, the item made by the brown paint recipe.
        /// </summary>
        public System.Type RepresentedItemType { get { return typeof(BicycleBrownItem); } }
        private BicycleBrownObject() { }
        protected override void Initialize()
        {
            base.Initialize();
            // Same vehicle values as all the others, so every bicycle is configured alike.
            this.GetComponent<VehicleComponent>().Initialize(22, 0f);
            this.GetComponent<VehicleComponent>().HumanPowered(0.25f);
        }
    }
    #endregion
    #endregion
}
