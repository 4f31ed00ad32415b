// The game's text for each locale key.
using System.Collections.Generic;

public class LocalizationManager
{
    public static readonly LocalizationManager Instance = new LocalizationManager();

    readonly Dictionary<string, string> strings = new() { { "items_bags", "Bags" } };

    public string GetLocaleString(string key)
    {
        return strings[key];
    }
}
