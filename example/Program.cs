// The start: does the part of BepInEx and Unity for the plugin, and no more. It creates the plugin and calls Awake(),
// prints what the plugin added through ItemManager and where its config file is, and while it waits for Enter the
// plugin watches that file; on Enter it calls OnDestroy() as Unity does when the game closes.
using System;
using System.Linq;
using System.Reflection;
using ItemManager;

GarnoRo.GarnoRo plugin = new();
plugin.Awake();

foreach (Item item in Item.RegisteredItems)
foreach (Recipe recipe in item.Recipes)
{
    string resources = string.Join(", ", recipe.Resources.Select(resource =>
        $"{resource.ItemName} {resource.Amount} (+{resource.AmountPerLevel}/level)"));
    Console.WriteLine($"{item.PrefabName} \"{item.Name.EnglishText}\": {recipe.Station} {recipe.MinStationLevel}" +
                      $"-{recipe.MaxStationLevel}, amount {recipe.Amount}: {resources}");
}

Console.WriteLine($"{Item.RegisteredItems.Count} items. Config file: {plugin.Config.ConfigFilePath}");
Console.WriteLine("Edit and save the config file to reload it; press Enter to quit.");
Console.ReadLine();
typeof(GarnoRo.GarnoRo).GetMethod("OnDestroy", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(plugin, null);
