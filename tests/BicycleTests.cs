// Tests of the mod's jobs: the mod is loaded as the start loads it, and each job runs through the
// game server's part in stubs/.
using System;
using System.Linq;
using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Auth;
using Eco.Gameplay.Items;
using Eco.Gameplay.Players;
using Eco.Mods.TechTree;
using Xunit;

namespace Bicycle.Tests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so each gets a fresh player; Server is static, so
    /// its world and recipe tables are shared across tests.
    /// </summary>
    public class BicycleTests
    {
        /// <summary>
        /// The eight pigment items, topped up by ten each before every paint job.
        /// </summary>
        private static readonly Type[] Pigments =
        {
            typeof(BeetItem), typeof(LimestoneItem), typeof(PineappleItem), typeof(ShaleItem), typeof(ClayItem),
            typeof(CamasBulbItem), typeof(KelpItem), typeof(SandstoneItem),
        };

        private readonly Player player = new Player();

        public BicycleTests()
        {
            // Runs for every test, but only the first call builds the families, since Load returns
            // at once afterwards.
            Server.Load(typeof(BicycleItem).Assembly);
        }

        [Fact]
        public void CraftsTheBicycleAtTheMachinistTable()
        {
            // Level 1 is what the Bicycle family requires; the refusal cases below fail it at
            // level 0.
            this.player.Skills[typeof(MechanicsSkill)] = 1;
            this.player.Give(typeof(ClothItem), 4);
            this.player.Give(typeof(IronBarItem), 8);
            this.player.Give(typeof(IronWheelItem), 2);

            var report = this.player.Craft(typeof(MachinistTableObject), "Bicycle");

            // The plain bicycle is the only key left, so the recipe took all four cloth, eight
            // bars and two wheels, because a type whose count falls to zero is dropped.
            Assert.Equal(new[] { typeof(BicycleItem) }, this.player.Inventory.Keys);
            Assert.Equal(1, this.player.Count(typeof(BicycleItem)));
            // The stub does not scale values, so each prints its base amount and the skill it
            // names.
            Assert.Contains("labour calories 500 (MechanicsSkill), craft minutes 5 (MechanicsSkill), experience 10", report);
        }

        [Fact]
        public void PaintsThePlainBicycleInEachColour()
        {
            var colours = new[] { "Purple", "White", "Yellow", "Black", "Brown", "DarkBlue", "Green", "LightBlue", "Orange", "Pink" };
            foreach (var colour in colours)
            {
                // Leftover pigments from earlier colours stay in the inventory and simply add to
                // the next top-up.
                this.player.Give(typeof(BicycleItem), 1);
                foreach (var pigment in Pigments)
                {
                    this.player.Give(pigment, 10);
                }

                this.player.Craft(typeof(AdvancedPaintingTableObject), "Paint Bicycle " + colour);

                Assert.Equal(0, this.player.Count(typeof(BicycleItem)));
                // The coloured item type is found by its full name in the mod assembly.
                Assert.Equal(1, this.player.Count(typeof(BicycleItem).Assembly.GetType($"Eco.Mods.TechTree.Bicycle{colour}Item")));
            }
        }

        [Fact]
        public void WashesAColouredBicycleBackToPlain()
        {
            this.player.Give(typeof(BicycleGreenItem), 1);
            this.player.Give(typeof(PlantFibersItem), 10);

            this.player.Craft(typeof(AdvancedPaintingTableObject), "Wash Bicycle Colored");

            // Only the plain bicycle is left, so the recipe took the green bicycle through its tag
            // and, after rounding up, exactly ten fibres: fewer would leave some, more would be
            // refused.
            Assert.Equal(new[] { typeof(BicycleItem) }, this.player.Inventory.Keys);
        }

        [Fact]
        public void PlacesEachBicycleAsAHumanPoweredVehicleAndPicksItUpAsTheSameItem()
        {
            // Only items whose direct base type is WorldObjectItem<> are found here, whereas Place
            // walks the whole base chain.
            var items = typeof(BicycleItem).Assembly.GetTypes()
                .Where(t => t.BaseType is { IsGenericType: true } && t.BaseType.GetGenericTypeDefinition() == typeof(WorldObjectItem<>))
                .ToList();
            // Eleven items: the plain bicycle and the ten colours.
            Assert.Equal(11, items.Count);
            foreach (var item in items)
            {
                this.player.Give(item, 1);

                var placed = this.player.Place(item);

                Assert.Equal(0, this.player.Count(item));
                Assert.Equal(item.BaseType.GetGenericArguments()[0], placed.GetType());
                Assert.Equal(((Item)Activator.CreateInstance(item)).DisplayName.ToString(), placed.DisplayName.ToString());
                // Occupancy reads a static table keyed by object type, so this also shows each
                // type was registered, with an empty list.
                Assert.Empty(placed.Occupancy);
                Assert.NotNull(placed.GetComponent<StandaloneAuthComponent>());
                var vehicle = placed.GetComponent<VehicleComponent>();
                // The factor is nullable, so this fails if the vehicle is not human powered.
                Assert.Equal((22f, 0f, 1, 0.25f), (vehicle.MaxSpeed, vehicle.SecondValue, vehicle.Seats, vehicle.HumanPowerFactor));

                // PickUp removes the object from the shared world, so no placed object is left
                // behind for later tests.
                Assert.Equal(item, this.player.PickUp(placed));
                Assert.DoesNotContain(placed, Server.World);
                Assert.Equal(1, this.player.Count(item));
            }
        }

        [Fact]
        public void LooksAtABicycleItem()
        {
            var text = Server.Look(typeof(BicyclePurpleItem));

            // The three lines are name and description, weight and tags, and the Ecopedia page.
            Assert.Equal(
                "Bicycle Purple: A purple bicycle for fast travel.\nweight 5000; tags: ColoredBicycle\nEcopedia: ElvoLorMods / Bicycle (sub page), tooltip Item",
                text);
        }

        /// <summary>
        /// Holding one wheel is one short of two; level 0 fails the skill check before any
        /// ingredients are checked; the Machinist table does not offer the paint recipe; and the
        /// plain bicycle held carries no ColoredBicycle tag, so washing finds none.
        /// </summary>
        [Theory]
        [InlineData("MachinistTableObject", "Bicycle", 0, "\"Bicycle\" needs MechanicsSkill level 1, the player has level 0")]
        [InlineData("MachinistTableObject", "Bicycle", 1, "\"Bicycle\" needs 2 IronWheelItem, the player has 1")]
        [InlineData("MachinistTableObject", "Paint Bicycle Purple", 1, "MachinistTableObject offers no recipe \"Paint Bicycle Purple\"")]
        [InlineData("AdvancedPaintingTableObject", "Wash Bicycle Colored", 1, "\"Wash Bicycle Colored\" needs 1 item tagged ColoredBicycle, the player has 0")]
        public void RefusesACraftWithItsReasonAndTakesNothing(string table, string recipe, int mechanics, string reason)
        {
            this.player.Skills[typeof(MechanicsSkill)] = mechanics;
            this.player.Give(typeof(BicycleItem), 1);
            this.player.Give(typeof(BeetItem), 10);
            this.player.Give(typeof(PlantFibersItem), 10);
            this.player.Give(typeof(ClothItem), 4);
            this.player.Give(typeof(IronBarItem), 8);
            this.player.Give(typeof(IronWheelItem), 1);
            // A snapshot in order: Craft takes ingredients from a copy, so a refusal must leave
            // the same pairs in the same order.
            var before = this.player.Inventory.ToList();

            // The table type is looked up by name in the mod assembly, as the start's Named does.
            var refusal = Assert.Throws<InvalidOperationException>(() => this.player.Craft(typeof(BicycleItem).Assembly.GetTypes().Single(t => t.Name == table), recipe));

            Assert.Equal(reason, refusal.Message);
            Assert.Equal(before, this.player.Inventory.ToList());
        }
    }
}
