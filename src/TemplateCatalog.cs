/*
 * Holds eight folder names and a private type that groups contact cards under one name. The Cards
 * list has a setter and starts null.
 */
using System.Collections.Generic;

public static class TemplateCatalog
{
    private static readonly string[] ExcludedFolders = new string[8]
    {
        ".idea",
        "bin",
        "obj",
        ".vs",
        "dist",
        "build",
        ".claude",
        "__pycache__"
    };

    private sealed class TemplateGroup
    {
        private string name;

        private List<ContactCard> cards;

        public string Name { get => name; set => name = value; }

        public List<ContactCard> Cards { get => cards; set => cards = value; }
    }
}
