// Stand-in for ItemManager, the library that hands a mod's items and their recipes to Valheim (no registry serves it,
// and the game is not rebuilt). It keeps each new Item in a registry, in order, and gives each item's recipes as the
// game would get them. No art is loaded: the engine that would load the asset bundles is not here.
using System.Collections.Generic;
using System.Linq;

namespace ItemManager
{
    public enum CraftingTable
    {
        Workbench,
        Forge,
        BlackForge,
        MageTable
    }

    public class LocalizeKey
    {
        public string? EnglishText { get; private set; }

        public void English(string text)
        {
            EnglishText = text;
        }
    }

    public class CraftingStationList
    {
        public readonly List<(CraftingTable Table, int Level)> Stations = new();

        public void Add(CraftingTable table, int level) => Stations.Add((table, level));
    }

    public class RequiredResourceList
    {
        public readonly List<(string ItemName, int Amount)> Requirements = new();

        public void Add(string itemName, int amount) => Requirements.Add((itemName, amount));
    }

    public class Requirement
    {
        public readonly string ItemName;
        public readonly int Amount;
        public readonly int AmountPerLevel;

        public Requirement(string itemName, int amount, int amountPerLevel)
        {
            ItemName = itemName;
            Amount = amount;
            AmountPerLevel = amountPerLevel;
        }
    }

    public class Recipe
    {
        public readonly CraftingTable Station;
        public readonly int MinStationLevel;
        public readonly int MaxStationLevel;
        public readonly int Amount;
        public readonly List<Requirement> Resources;

        public Recipe(CraftingTable station, int minStationLevel, int maxStationLevel, int amount,
            List<Requirement> resources)
        {
            Station = station;
            MinStationLevel = minStationLevel;
            MaxStationLevel = maxStationLevel;
            Amount = amount;
            Resources = resources;
        }
    }

    public class Item
    {
        public static readonly List<Item> RegisteredItems = new();

        public readonly string PrefabName;
        public readonly LocalizeKey Name = new();
        public readonly LocalizeKey Description = new();
        public readonly CraftingStationList Crafting = new();
        public readonly RequiredResourceList RequiredItems = new();
        public readonly RequiredResourceList RequiredUpgradeItems = new();
        public int MaximumRequiredStationLevel = int.MaxValue;
        public int CraftAmount = 1;

        // The asset bundle is not loaded: no engine here.
        public Item(string assetBundleFileName, string prefabName)
        {
            PrefabName = prefabName;
            RegisteredItems.Add(this);
        }

        // One recipe per crafting station, one requirement per resource: a resource in both lists is one requirement.
        public IEnumerable<Recipe> Recipes => Crafting.Stations.Select(station => new Recipe(station.Table,
            station.Level, MaximumRequiredStationLevel, CraftAmount, Resources()));

        private List<Requirement> Resources()
        {
            List<Requirement> resources = RequiredItems.Requirements.Select(required => new Requirement(
                required.ItemName, required.Amount, UpgradeAmount(required.ItemName))).ToList();
            resources.AddRange(RequiredUpgradeItems.Requirements
                .Where(upgrade => RequiredItems.Requirements.All(required => required.ItemName != upgrade.ItemName))
                .Select(upgrade => new Requirement(upgrade.ItemName, 0, upgrade.Amount)));
            return resources;
        }

        private int UpgradeAmount(string itemName) =>
            RequiredUpgradeItems.Requirements.FirstOrDefault(upgrade => upgrade.ItemName == itemName).Amount;
    }
}
