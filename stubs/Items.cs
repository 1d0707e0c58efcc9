// Stand-in for the game server: items and the attributes that describe them, as src/ calls them.
using System;
using System.Reflection;
using Eco.Gameplay.Objects;
using Eco.Shared.Localization;

namespace Eco.Gameplay.Items
{
    /// <summary>An item a player can hold; its name comes from its LocDisplayName attribute.</summary>
    public abstract class Item
    {
        public LocString DisplayName
        {
            get { return Localizer.DoStr(this.GetType().GetCustomAttribute<LocDisplayNameAttribute>().Name); }
        }

        public virtual LocString DisplayDescription { get { return Localizer.DoStr(string.Empty); } }
    }

    /// <summary>The item that places a world object of type T.</summary>
    public abstract class WorldObjectItem<T> : Item where T : WorldObject
    {
    }

    /// <summary>A world object that is picked up as an item.</summary>
    public interface IRepresentsItem
    {
        Type RepresentedItemType { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class WeightAttribute : Attribute
    {
        public WeightAttribute(int weight)
        {
            this.Weight = weight;
        }

        public int Weight { get; }
    }

    /// <summary>Puts an item in a group that recipes can take by the tag's name.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class TagAttribute : Attribute
    {
        public TagAttribute(string name, int value)
        {
            this.Name = name;
        }

        public string Name { get; }
    }

    public enum InPageTooltip
    {
        Item,
        ItemIcon,
    }

    /// <summary>Where the item stands in the Ecopedia.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class EcopediaAttribute : Attribute
    {
        public EcopediaAttribute(string chapter, string page, bool createAsSubPage = false, InPageTooltip tooltip = InPageTooltip.Item)
        {
            this.Chapter = chapter;
            this.Page = page;
            this.CreateAsSubPage = createAsSubPage;
            this.Tooltip = tooltip;
        }

        public string Chapter { get; }

        public string Page { get; }

        public bool CreateAsSubPage { get; }

        public InPageTooltip Tooltip { get; set; }
    }
}
