// Stand-in for the game server: localized text and display names, as src/ calls them.
using System;

namespace Eco.Shared.Localization
{
    /// <summary>Text shown to players; carries the text it is given.</summary>
    public struct LocString
    {
        private readonly string text;

        public LocString(string text)
        {
            this.text = text;
        }

        public override string ToString()
        {
            return this.text ?? string.Empty;
        }
    }

    /// <summary>Makes localized text; the stand-in has one language.</summary>
    public static class Localizer
    {
        public static LocString DoStr(string text)
        {
            return new LocString(text);
        }
    }

    /// <summary>The name a player sees for an item.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class LocDisplayNameAttribute : Attribute
    {
        public LocDisplayNameAttribute(string name)
        {
            this.Name = name;
        }

        public string Name { get; }
    }
}

namespace Eco.Shared.Serialization
{
    /// <summary>Marks a class the server saves; the stand-in saves nothing.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class SerializedAttribute : Attribute
    {
    }
}
