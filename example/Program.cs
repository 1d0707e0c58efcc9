// The start: loads the mod as the game server does, then reads commands from standard input, one a
// line, and does the server's part for each, printing the result or the reason for a refusal.
using System;
using System.Linq;
using Eco.Gameplay.Components;
using Eco.Gameplay.Players;
using Eco.Mods.TechTree;

namespace Example
{
    /// <summary>
    /// Each input line is split into words, its command is run, and the result is printed; a
    /// refusal is printed as its reason and the loop goes on.
    /// </summary>
    public static class Program
    {
        private const string Usage = "commands: skill <SkillType> <level>, give <ItemType> <count>, recipes <TableType>, craft <TableType> <recipe name>, place <ItemType>, pickup, look <ItemType>, inventory";

        public static void Main()
        {
            // Named looks up types only in this assembly, matching the short class name exactly,
            // without namespace.
            var mod = typeof(BicycleItem).Assembly;
            // Every recipe family must be built here before any recipes or craft command, or the
            // tables offer nothing.
            Server.Load(mod);
            // A single player lives for the whole session, so skill levels and inventory carry
            // over from line to line.
            var player = new Player();
            Console.WriteLine(Usage);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                // Runs of spaces give no empty words, and a blank line gives none at all and is
                // skipped.
                var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0)
                {
                    continue;
                }

                Type Named(int index)
                {
                    // A missing word gives a name that matches no type, so it ends in the same
                    // refusal as an unknown name.
                    var name = words.Length > index ? words[index] : string.Empty;
                    return mod.GetTypes().FirstOrDefault(t => t.Name == name) ?? throw new InvalidOperationException($"no type named \"{name}\"");
                }

                int Number(int index)
                {
                    // A missing or non-integer word becomes a refusal, so input errors print the
                    // same way as the player's refusals.
                    return words.Length > index && int.TryParse(words[index], out var number) ? number : throw new InvalidOperationException("a whole number is missing");
                }

                try
                {
                    switch (words[0])
                    {
                        case "skill":
                            // The level is overwritten, not added to; the reply echoes the words
                            // as typed.
                            player.Skills[Named(1)] = Number(2);
                            Console.WriteLine($"{words[1]} is at level {words[2]}");
                            break;
                        case "give":
                            // A negative count takes items; a total at zero or below removes the
                            // entry, so "give X 3" then "give X -5" prints 0.
                            player.Give(Named(1), Number(2));
                            Console.WriteLine($"the player has {player.Count(Named(1))} {words[1]}");
                            break;
                        case "recipes":
                            // Prints each recipe of each family registered at the table; a table
                            // with none prints nothing.
                            foreach (var recipe in CraftingComponent.RecipesAt(Named(1)).SelectMany(f => f.Recipes))
                            {
                                Console.WriteLine(recipe);
                            }

                            break;
                        case "craft":
                            // The recipe name is every word after the table, joined by single
                            // spaces, so "craft AdvancedPaintingTableObject Paint Bicycle Purple"
                            // names "Paint Bicycle Purple".
                            Console.WriteLine(player.Craft(Named(1), string.Join(" ", words.Skip(2))));
                            break;
                        case "place":
                            Console.WriteLine("placed " + Server.Describe(player.Place(Named(1))));
                            break;
                        case "pickup":
                            // Picks up the most recently placed object still in the world.
                            var placed = Server.World.LastOrDefault() ?? throw new InvalidOperationException("nothing is placed");
                            Console.WriteLine($"picked up {placed.DisplayName} as {player.PickUp(placed).Name}");
                            break;
                        case "look":
                            Console.WriteLine(Server.Look(Named(1)));
                            break;
                        case "inventory":
                            Console.WriteLine(player.Inventory.Count == 0 ? "empty" : string.Join(", ", player.Inventory.Select(kv => $"{kv.Value} {kv.Key.Name}")));
                            break;
                        default:
                            Console.WriteLine(Usage);
                            break;
                    }
                }
                catch (InvalidOperationException refusal)
                {
                    // Only InvalidOperationException is caught here; any other exception ends the
                    // program.
                    Console.WriteLine("refused: " + refusal.Message);
                }
            }
        }
    }
}
