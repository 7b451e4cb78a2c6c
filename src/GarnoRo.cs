/*
 * Registers a large catalogue of custom helmets, chest pieces, leg pieces and capes with the
 * game's crafting system through the ItemManager library, and sets up configuration that
 * ServerSync keeps in step with the server. At plugin load, Awake first creates a lock setting
 * through the config helper and hands it to ServerSync. It then builds every item with an English
 * name and description, a crafting station and minimum level, a cap on the station level needed
 * for upgrades, the ingredients for the first craft and the ingredients for each upgrade step, and
 * a yield of one. Many later recipes take earlier finished items as ingredients by their prefab
 * name, so the items form upgrade chains inside the one method. After the items, Awake applies the
 * Harmony patches found in this assembly and starts a file watcher that reloads the config file
 * when it changes on disk. OnDestroy saves the config when the plugin object goes away.
 */
using System;
using System.IO;
using System.Reflection;
using BepInEx;
using BepInEx.Configuration;
using BepInEx.Logging;
using HarmonyLib;
using ServerSync;
using JetBrains.Annotations;
using UnityEngine;


namespace GarnoRo
{
    /// <summary>
    /// BepInEx identifies the plugin by the GUID, which is Author and ModName joined by a dot. The
    /// same string names the config file, the Harmony instance and the ConfigSync channel, so
    /// changing either constant changes all three at once, and settings saved under the old name
    /// are no longer found.
    /// </summary>
    [BepInPlugin(ModGUID, ModName, ModVersion)]
    public class GarnoRo : BaseUnityPlugin
    {
        /// <summary>
        /// Used as the log source name and as the display name ServerSync shows for this plugin.
        /// </summary>
        internal const string ModName = "GarnoRo";
        /// <summary>
        /// Passed to ServerSync as both the current version and the minimum required version, so
        /// bumping it raises the bar that connecting peers must meet in the same step.
        /// </summary>
        internal const string ModVersion = "3.2.1";
        internal const string Author = "veldanor";
        private const string ModGUID = Author + "." + ModName;
        /// <summary>
        /// BepInEx names a plugin's own config file after its GUID with a .cfg extension, so this
        /// matches the file that Config reads and writes, and the watcher filter below depends on
        /// that match.
        /// </summary>
        private static string ConfigFileName = ModGUID + ".cfg";
        /// <summary>
        /// Joins the BepInEx config folder and the file name with the platform's separator. Only
        /// ReadConfigValues reads it, to check that the file exists before reloading.
        /// </summary>
        private static string ConfigFileFullPath = BepInEx.Paths.ConfigPath + Path.DirectorySeparatorChar + ConfigFileName;

        internal static string ConnectionError = "";

        /// <summary>
        /// Static and created when the class is first touched, so it can log before Awake runs.
        /// Entries appear under ModName in the BepInEx log.
        /// </summary>
        public static readonly ManualLogSource ItemManagerModTemplateLogger =
            BepInEx.Logging.Logger.CreateLogSource(ModName);

        /// <summary>
        /// Shares the GUID with the plugin, so client and server instances meet on the same sync
        /// channel. With CurrentVersion and MinimumRequiredVersion equal, a peer that reports an
        /// older version fails ServerSync's version check.
        /// </summary>
        private static readonly ConfigSync ConfigSync = new ConfigSync(ModGUID)
            { DisplayName = ModName, CurrentVersion = ModVersion, MinimumRequiredVersion = ModVersion };

        /// <summary>
        /// One Harmony instance per plugin, identified by the GUID. Awake uses it for PatchAll, and
        /// the GUID is what tells these patches apart from those of other plugins.
        /// </summary>
        private readonly Harmony _harmony = new Harmony(ModGUID);

        /// <summary>
        /// Used in place of bool for settings. The explicit values make Off equal to 0, which is
        /// also default(Toggle), while the config file and the settings UI show the words On and
        /// Off.
        /// </summary>
        public enum Toggle
        {
            On = 1,
            Off = 0
        }

        /// <summary>
        /// A settings UI such as BepInEx Configuration Manager reads a class with this name and
        /// these field names by reflection when an instance is placed among a ConfigDescription's
        /// tags. UsedImplicitly tells code analyzers that the fields are read from outside, so they
        /// are not flagged as unused.
        /// </summary>
        private class ConfigurationManagerAttributes
        {
            /// <summary>
            /// Nullable fields mean "not set": a null Order, Browsable or Category leaves the UI's
            /// default behaviour for that setting in place.
            /// </summary>
            [UsedImplicitly] public int? Order;
            [UsedImplicitly] public bool? Browsable;
            [UsedImplicitly] public string? Category;
            /// <summary>
            /// A custom drawer receives the entry and draws its own control in place of the UI's
            /// default editor.
            /// </summary>
            [UsedImplicitly] public Action<BepInEx.Configuration.ConfigEntryBase>? CustomDrawer;
        }

        /// <summary>
        /// Declared non-null with null! because Awake assigns it before anything reads it. A read
        /// before Awake would still find null.
        /// </summary>
        private static ConfigEntry<Toggle> _serverConfigLocked = null!;

        private static ConfigEntry<Toggle> _recipeIsActiveConfig = null!;

        /// <summary>
        /// Unity calls this once when the plugin loads. The order matters: the lock setting must
        /// exist before ServerSync can use it, the items are declared next, then the patches are
        /// applied, and the file watcher starts last.
        /// </summary>
        public void Awake()
        {
            // Goes through the config helper, so the setting is bound to the file, gets the
            // "[Synced with Server]" suffix, and is registered as a synced entry. It defaults to
            // On.
            _serverConfigLocked = config("1 - General", "Lock Configuration", Toggle.On,
                "If on, the configuration is locked and can be changed by server admins only.");
            // Registers this setting as ServerSync's lock. While the server's value is On, synced
            // settings follow the server and only admins can change them. Set to Off, clients keep
            // their own local values.
            ConfigSync.AddLockingConfigEntry(_serverConfigLocked);

            // Every item block below follows the same steps: construct the item from a bundle name
            // and a prefab name (the same string here), set its English name and description,
            // choose a station and minimum level, cap the level needed for upgrades, list the
            // craft and upgrade ingredients, and set the yield. Later recipes in this method ask
            // for finished items by their prefab string, so renaming one here breaks every recipe
            // that lists it.
            ItemManager.Item helm_hood = new ItemManager.Item("neckhelm", "neckhelm");
            // Name and Description are localization entries. Only the English text is filled in
            // for each item in this method.
            helm_hood.Name.English("Neck-King Crown");
            helm_hood.Description.English("A crown of gems and boar tusks, denoting you as King of the Mighty Necks!");

            // Crafting needs a workbench of level 2 or higher. That level is also the base from
            // which the level needed for each upgrade rises.
            helm_hood.Crafting.Add(ItemManager.CraftingTable.Workbench, 2);
            // The level needed rises by one for each quality step above the base: with a base of
            // 2, quality 4 needs level 5 and quality 6 needs level 7. Anything that would need 8
            // or more is held at 7.
            helm_hood.MaximumRequiredStationLevel = 7;
            // Craft ingredients are spent once, when the first copy is made: here 10 DeerHide, 3
            // AmberPearl, 1 Ruby and 2 TrophyBoar. The names must match the game's item prefab
            // names exactly.
            helm_hood.RequiredItems.Add("DeerHide", 10);
            helm_hood.RequiredItems.Add("AmberPearl", 3);
            helm_hood.RequiredItems.Add("Ruby", 1);
            helm_hood.RequiredItems.Add("TrophyBoar", 2);
            // Upgrade amounts are per quality step, counted up from quality 1: reaching quality 2
            // costs 5 DeerHide and 1 TrophyBoar, and reaching quality 3 costs 10 and 2. An
            // ingredient in both lists, such as TrophyBoar, takes its craft amount once and then
            // its per-step amount for each upgrade.
            helm_hood.RequiredUpgradeItems.Add("DeerHide", 5);
            helm_hood.RequiredUpgradeItems.Add("TrophyBoar", 1);
            // Each craft yields one item. Raising this would give more items per craft without
            // raising the cost.
            helm_hood.CraftAmount = 1;

            // Same workbench level and cap as the crown. DeerHide is 10 at craft and 5 per step,
            // and BoneFragments is 8 at craft and 5 per step. Upgrading to quality 3 takes 10
            // DeerHide and 10 BoneFragments, while Dandelion and TrophyNeck are needed only for
            // the first craft.
            ItemManager.Item armor_chest = new ItemManager.Item("neckchest", "neckchest");
            armor_chest.Name.English("Neck-King Armor");
            armor_chest.Description.English(
                "Heavier and certainly more floral than standard leather armor.");

            armor_chest.Crafting.Add(ItemManager.CraftingTable.Workbench, 2);
            armor_chest.MaximumRequiredStationLevel = 7;
            armor_chest.RequiredItems.Add("DeerHide", 10);
            armor_chest.RequiredItems.Add("Dandelion", 8);
            armor_chest.RequiredItems.Add("BoneFragments", 8);
            armor_chest.RequiredItems.Add("TrophyNeck", 1);
            armor_chest.RequiredUpgradeItems.Add("DeerHide", 5);
            armor_chest.RequiredUpgradeItems.Add("BoneFragments", 5);
            armor_chest.CraftAmount = 1;

            // NeckTail is the heaviest ingredient here: 20 at craft, then 10 per step. Upgrading
            // to quality 4 therefore takes 15 DeerHide and 30 NeckTail, while BoneFragments and
            // LeatherScraps are spent only once.
            ItemManager.Item armor_legs = new ItemManager.Item("necklegs", "necklegs");
            armor_legs.Name.English("Skirt of Neck tails");
            armor_legs.Description.English(
                "Who would have thought that Neck tails en-masse provided pretty reasonable, albeit slimy, protection...");

            armor_legs.Crafting.Add(ItemManager.CraftingTable.Workbench, 2);
            armor_legs.MaximumRequiredStationLevel = 7;
            armor_legs.RequiredItems.Add("DeerHide", 10);
            armor_legs.RequiredItems.Add("NeckTail", 20);
            armor_legs.RequiredItems.Add("BoneFragments", 8);
            armor_legs.RequiredItems.Add("LeatherScraps", 10);
            armor_legs.RequiredUpgradeItems.Add("DeerHide", 5);
            armor_legs.RequiredUpgradeItems.Add("NeckTail", 10);
            armor_legs.CraftAmount = 1;

            // DeerHide starts at 20 and costs 10 per step. TrophyBoar is needed both at craft and
            // for each upgrade, so reaching quality 3 takes 20 DeerHide and 2 TrophyBoar.
            // SurtlingCore and LeatherScraps are needed only for the first craft.
            ItemManager.Item helm_hoodboarchief = new ItemManager.Item("chiefhelmboar", "chiefhelmboar");
            helm_hoodboarchief.Name.English("Chieftain Boar Headdress");
            helm_hoodboarchief.Description.English(
                "The hood of a great tribal chieftain. This one depicts a boar.");

            helm_hoodboarchief.Crafting.Add(ItemManager.CraftingTable.Workbench, 2);
            helm_hoodboarchief.MaximumRequiredStationLevel = 7;
            helm_hoodboarchief.RequiredItems.Add("DeerHide", 20);
            helm_hoodboarchief.RequiredItems.Add("LeatherScraps", 10);
            helm_hoodboarchief.RequiredItems.Add("SurtlingCore", 1);
            helm_hoodboarchief.RequiredItems.Add("TrophyBoar", 1);
            helm_hoodboarchief.RequiredUpgradeItems.Add("DeerHide", 10);
            helm_hoodboarchief.RequiredUpgradeItems.Add("TrophyBoar", 1);
            helm_hoodboarchief.CraftAmount = 1;

            // The same shape as the boar headdress above, with TrophyDeer in place of TrophyBoar
            // in both lists. Each block is independent, so a balance change to one headdress has
            // to be repeated in the other by hand.
            ItemManager.Item helm_hooddeerchief = new ItemManager.Item("chiefhelmdeer", "chiefhelmdeer");
            helm_hooddeerchief.Name.English("Chieftain Deer Headdress");
            helm_hooddeerchief.Description.English(
                "The hood of a great tribal chieftain. This one depicts a deer.");

            helm_hooddeerchief.Crafting.Add(ItemManager.CraftingTable.Workbench, 2);
            helm_hooddeerchief.MaximumRequiredStationLevel = 7;
            helm_hooddeerchief.RequiredItems.Add("DeerHide", 20);
            helm_hooddeerchief.RequiredItems.Add("LeatherScraps", 10);
            helm_hooddeerchief.RequiredItems.Add("SurtlingCore", 1);
            helm_hooddeerchief.RequiredItems.Add("TrophyDeer", 1);
            helm_hooddeerchief.RequiredUpgradeItems.Add("DeerHide", 10);
            helm_hooddeerchief.RequiredUpgradeItems.Add("TrophyDeer", 1);
            helm_hooddeerchief.CraftAmount = 1;

            // BoneFragments appears only among the upgrade items, so the first craft needs none of
            // it. Reaching quality 2 takes 10 DeerHide and 10 BoneFragments, and reaching quality
            // 3 takes 20 of each. ShieldWood is a finished item and is consumed whole.
            ItemManager.Item armor_chestchief = new ItemManager.Item("chiefchest", "chiefchest");
            armor_chestchief.Name.English("Chieftain's Chestguard");
            armor_chestchief.Description.English(
                "Rune-etched flint wards give this armor an eerie protection.");

            armor_chestchief.Crafting.Add(ItemManager.CraftingTable.Workbench, 2);
            armor_chestchief.MaximumRequiredStationLevel = 7;
            armor_chestchief.RequiredItems.Add("DeerHide", 20);
            armor_chestchief.RequiredItems.Add("ShieldWood", 1);
            armor_chestchief.RequiredItems.Add("SurtlingCore", 2);
            armor_chestchief.RequiredItems.Add("TrophySkeleton", 2);
            armor_chestchief.RequiredUpgradeItems.Add("DeerHide", 10);
            armor_chestchief.RequiredUpgradeItems.Add("BoneFragments", 10);
            armor_chestchief.CraftAmount = 1;

            // The upgrade lists are identical to the chestguard's. At craft, KnifeFlint, a
            // finished weapon, is consumed two at a time in place of ShieldWood.
            ItemManager.Item armor_legschief = new ItemManager.Item("chieflegs", "chieflegs");
            armor_legschief.Name.English("Chieftain's Belt");
            armor_legschief.Description.English(
                "Ok, got your knives, got your axe... plus whatever you're holding... probably ready to enter the forest, now.");

            armor_legschief.Crafting.Add(ItemManager.CraftingTable.Workbench, 2);
            armor_legschief.MaximumRequiredStationLevel = 7;
            armor_legschief.RequiredItems.Add("DeerHide", 20);
            armor_legschief.RequiredItems.Add("KnifeFlint", 2);
            armor_legschief.RequiredItems.Add("SurtlingCore", 2);
            armor_legschief.RequiredItems.Add("TrophySkeleton", 2);
            armor_legschief.RequiredUpgradeItems.Add("DeerHide", 10);
            armor_legschief.RequiredUpgradeItems.Add("BoneFragments", 10);
            armor_legschief.CraftAmount = 1;

            // The first Forge recipe: a forge of level 2 is the base, so quality 4 needs level 5.
            // Bronze is 8 at craft and 5 per step, and the trophy is spent only once.
            ItemManager.Item helm_trollhoodb = new ItemManager.Item("bronzetrollhelm", "bronzetrollhelm");
            helm_trollhoodb.Name.English("Trollfighter Helm");
            helm_trollhoodb.Description.English("A heavy bronze helm with a small visor.");

            helm_trollhoodb.Crafting.Add(ItemManager.CraftingTable.Forge, 2);
            helm_trollhoodb.MaximumRequiredStationLevel = 7;
            helm_trollhoodb.RequiredItems.Add("Bronze", 8);
            helm_trollhoodb.RequiredItems.Add("BoneFragments", 5);
            helm_trollhoodb.RequiredItems.Add("TrophyFrostTroll", 1);
            helm_trollhoodb.RequiredUpgradeItems.Add("Bronze", 5);
            helm_trollhoodb.RequiredUpgradeItems.Add("BoneFragments", 3);
            helm_trollhoodb.CraftAmount = 1;

            // The ingredient lists are identical to the Trollfighter Helm's, so the three pieces
            // of this set cost the same, and a change to one must be copied to the others by hand.
            ItemManager.Item armor_chestb = new ItemManager.Item("trollchest", "trollchest");
            armor_chestb.Name.English("Trollfighter Armor");
            armor_chestb.Description.English(
                "Heavy bronze armor with carefully placed spikes, used by wild-folk who wrestle trolls.");

            armor_chestb.Crafting.Add(ItemManager.CraftingTable.Forge, 2);
            armor_chestb.MaximumRequiredStationLevel = 7;
            armor_chestb.RequiredItems.Add("Bronze", 8);
            armor_chestb.RequiredItems.Add("BoneFragments", 5);
            armor_chestb.RequiredItems.Add("TrophyFrostTroll", 1);
            armor_chestb.RequiredUpgradeItems.Add("Bronze", 5);
            armor_chestb.RequiredUpgradeItems.Add("BoneFragments", 3);
            armor_chestb.CraftAmount = 1;

            // Taking one of these from craft to quality 4 spends 8 + 5 + 10 + 15 = 38 Bronze and 3
            // + 3 + 6 + 9 = 21 BoneFragments.
            ItemManager.Item armor_legsb = new ItemManager.Item("trolllegs", "trolllegs");
            armor_legsb.Name.English("Trollfighter Legs");
            armor_legsb.Description.English(
                "Heavy shinguards, with spikes too, make kicking the troll quite a viable option.");

            armor_legsb.Crafting.Add(ItemManager.CraftingTable.Forge, 2);
            armor_legsb.MaximumRequiredStationLevel = 7;
            armor_legsb.RequiredItems.Add("Bronze", 8);
            armor_legsb.RequiredItems.Add("BoneFragments", 5);
            armor_legsb.RequiredItems.Add("TrophyFrostTroll", 1);
            armor_legsb.RequiredUpgradeItems.Add("Bronze", 5);
            armor_legsb.RequiredUpgradeItems.Add("BoneFragments", 3);
            armor_legsb.CraftAmount = 1;

            // Bronze is 20 at craft and 8 per step, so upgrading to quality 3 alone takes 16
            // Bronze and 6 BoneFragments. The TrophyGreydwarfBrute is needed only once.
            ItemManager.Item helm_heavybronze = new ItemManager.Item("heavybronzehelm", "heavybronzehelm");
            helm_heavybronze.Name.English("Battleswine Helm");
            helm_heavybronze.Description.English("A heavy bronze helmet with curved horns jutting forward.");

            helm_heavybronze.Crafting.Add(ItemManager.CraftingTable.Forge, 2);
            helm_heavybronze.MaximumRequiredStationLevel = 7;
            helm_heavybronze.RequiredItems.Add("Bronze", 20);
            helm_heavybronze.RequiredItems.Add("BoneFragments", 5);
            helm_heavybronze.RequiredItems.Add("TrophyGreydwarfBrute", 1);
            helm_heavybronze.RequiredUpgradeItems.Add("Bronze", 8);
            helm_heavybronze.RequiredUpgradeItems.Add("BoneFragments", 3);
            helm_heavybronze.CraftAmount = 1;

            // The same costs as the helm above, except that the single trophy at craft is
            // TrophyBoar.
            ItemManager.Item armor_heavybronze = new ItemManager.Item("heavybronzechest", "heavybronzechest");
            armor_heavybronze.Name.English("Battleswine Pauldrons");
            armor_heavybronze.Description.English(
                "Thick bronze pauldrons, inspired by the might of the wild boar.");

            armor_heavybronze.Crafting.Add(ItemManager.CraftingTable.Forge, 2);
            armor_heavybronze.MaximumRequiredStationLevel = 7;
            armor_heavybronze.RequiredItems.Add("Bronze", 20);
            armor_heavybronze.RequiredItems.Add("BoneFragments", 5);
            armor_heavybronze.RequiredItems.Add("TrophyBoar", 1);
            armor_heavybronze.RequiredUpgradeItems.Add("Bronze", 8);
            armor_heavybronze.RequiredUpgradeItems.Add("BoneFragments", 3);
            armor_heavybronze.CraftAmount = 1;

            // LeatherScraps is needed only at craft and BoneFragments only for upgrades, so
            // quality 2 takes 8 Bronze and 3 BoneFragments, and none of the LeatherScraps.
            ItemManager.Item legs_heavybronze = new ItemManager.Item("heavybronzelegs", "heavybronzelegs");
            legs_heavybronze.Name.English("Battleswine Kilt");
            legs_heavybronze.Description.English(
                "A heavy skirt which is weighted down, and provides surprising protection.");

            legs_heavybronze.Crafting.Add(ItemManager.CraftingTable.Forge, 2);
            legs_heavybronze.MaximumRequiredStationLevel = 7;
            legs_heavybronze.RequiredItems.Add("Bronze", 20);
            legs_heavybronze.RequiredItems.Add("LeatherScraps", 10);
            legs_heavybronze.RequiredItems.Add("TrophyFrostTroll", 1);
            legs_heavybronze.RequiredUpgradeItems.Add("Bronze", 8);
            legs_heavybronze.RequiredUpgradeItems.Add("BoneFragments", 3);
            legs_heavybronze.CraftAmount = 1;

            // AncientSeed is 6 at craft and 3 per step. The finished helm, under the prefab name
            // "ancienthelm", is itself a craft ingredient of "ancientironhelm" below.
            ItemManager.Item helm_serpentanc = new ItemManager.Item("ancienthelm", "ancienthelm");
            helm_serpentanc.Name.English("Ancient Helm");
            helm_serpentanc.Description.English("This helm is from an age even before yours. It speaks of authority.");

            helm_serpentanc.Crafting.Add(ItemManager.CraftingTable.Forge, 2);
            helm_serpentanc.MaximumRequiredStationLevel = 7;
            helm_serpentanc.RequiredItems.Add("Bronze", 20);
            helm_serpentanc.RequiredItems.Add("AncientSeed", 6);
            helm_serpentanc.RequiredItems.Add("TrophyGreydwarfShaman", 1);
            helm_serpentanc.RequiredUpgradeItems.Add("Bronze", 8);
            helm_serpentanc.RequiredUpgradeItems.Add("AncientSeed", 3);
            helm_serpentanc.CraftAmount = 1;

            // Tin is 10 at craft and 3 per step, so quality 3 takes 16 Bronze and 6 Tin.
            // AncientSeed and LeatherScraps are needed only once. The finished cuirass is consumed
            // by the "ancientironchest" recipe.
            ItemManager.Item armor_serpentanc = new ItemManager.Item("ancientchest", "ancientchest");
            armor_serpentanc.Name.English("Ancient Cuirass");
            armor_serpentanc.Description.English(
                "Keenly forged with techniques long forgotten, it is both light and strong.");

            armor_serpentanc.Crafting.Add(ItemManager.CraftingTable.Forge, 2);
            armor_serpentanc.MaximumRequiredStationLevel = 7;
            armor_serpentanc.RequiredItems.Add("Bronze", 20);
            armor_serpentanc.RequiredItems.Add("Tin", 10);
            armor_serpentanc.RequiredItems.Add("AncientSeed", 6);
            armor_serpentanc.RequiredItems.Add("LeatherScraps", 20);
            armor_serpentanc.RequiredUpgradeItems.Add("Bronze", 8);
            armor_serpentanc.RequiredUpgradeItems.Add("Tin", 3);
            armor_serpentanc.CraftAmount = 1;

            // The same lists as the cuirass. The finished legguards are consumed by the
            // "ancientironlegs" recipe.
            ItemManager.Item legs_serpentanc = new ItemManager.Item("ancientlegs", "ancientlegs");
            legs_serpentanc.Name.English("Ancient Legguards");
            legs_serpentanc.Description.English(
                "You could probably muster a fairly meme worthy kick whilst wearing these.");

            legs_serpentanc.Crafting.Add(ItemManager.CraftingTable.Forge, 2);
            legs_serpentanc.MaximumRequiredStationLevel = 7;
            legs_serpentanc.RequiredItems.Add("Bronze", 20);
            legs_serpentanc.RequiredItems.Add("Tin", 10);
            legs_serpentanc.RequiredItems.Add("AncientSeed", 6);
            legs_serpentanc.RequiredItems.Add("LeatherScraps", 20);
            legs_serpentanc.RequiredUpgradeItems.Add("Bronze", 8);
            legs_serpentanc.RequiredUpgradeItems.Add("Tin", 3);
            legs_serpentanc.CraftAmount = 1;

            // TrophyFrostTroll is needed 8 times at craft and once per step, so quality 3 takes 16
            // Bronze and 2 TrophyFrostTroll. Copper and BoneFragments are needed only once.
            ItemManager.Item helm_trollhood = new ItemManager.Item("trollhelm", "trollhelm");
            helm_trollhood.Name.English("Majestic Helm");
            helm_trollhood.Description.English(
                "A famous viking's helmet, with massive horns from a Baphomet demon.");

            helm_trollhood.Crafting.Add(ItemManager.CraftingTable.Forge, 2);
            helm_trollhood.MaximumRequiredStationLevel = 7;
            helm_trollhood.RequiredItems.Add("Bronze", 10);
            helm_trollhood.RequiredItems.Add("Copper", 8);
            helm_trollhood.RequiredItems.Add("BoneFragments", 8);
            helm_trollhood.RequiredItems.Add("TrophyFrostTroll", 8);
            helm_trollhood.RequiredUpgradeItems.Add("Bronze", 8);
            helm_trollhood.RequiredUpgradeItems.Add("TrophyFrostTroll", 1);
            helm_trollhood.CraftAmount = 1;

            // Forge level 3 is the base for this tier: quality 4 needs level 6 and quality 5 needs
            // 7. Only Iron, 10 per step, is needed for upgrades. The finished helm is consumed by
            // "runeknighthelm".
            ItemManager.Item helm_knight = new ItemManager.Item("knighthelm", "knighthelm");
            helm_knight.Name.English("Knight's Helm");
            helm_knight.Description.English(
                "This knight's helmet is more intricate than you'd like, but it'll protect you a little while longer.");

            helm_knight.Crafting.Add(ItemManager.CraftingTable.Forge, 3);
            helm_knight.MaximumRequiredStationLevel = 7;
            helm_knight.RequiredItems.Add("Iron", 25);
            helm_knight.RequiredItems.Add("TrophySerpent", 1);
            helm_knight.RequiredUpgradeItems.Add("Iron", 10);
            helm_knight.CraftAmount = 1;

            // Chain is 5 at craft and 3 per step, and Iron 10 per step, so quality 3 takes 20 Iron
            // and 6 Chain. The finished armor is consumed by "runeknightchest".
            ItemManager.Item armor_knight = new ItemManager.Item("knightchest", "knightchest");
            armor_knight.Name.English("Knight's Armor");
            armor_knight.Description.English(
                "Thick leather, robust chainmail and plate metal. It's designed to keep you safe, so you can keep killing.");

            armor_knight.Crafting.Add(ItemManager.CraftingTable.Forge, 3);
            armor_knight.MaximumRequiredStationLevel = 7;
            armor_knight.RequiredItems.Add("Chain", 5);
            armor_knight.RequiredItems.Add("Iron", 25);
            armor_knight.RequiredItems.Add("LeatherScraps", 30);
            armor_knight.RequiredUpgradeItems.Add("Iron", 10);
            armor_knight.RequiredUpgradeItems.Add("Chain", 3);
            armor_knight.CraftAmount = 1;

            // Guck and TrophyWraith are needed only for the first craft, and the upgrades match
            // the armor above. The finished leggings are consumed by "runeknightlegs".
            ItemManager.Item legs_knight = new ItemManager.Item("knightlegs", "knightlegs");
            legs_knight.Name.English("Knight's Leggings");
            legs_knight.Description.English("Well travelled breeches and finely crafted iron boots.");

            legs_knight.Crafting.Add(ItemManager.CraftingTable.Forge, 3);
            legs_knight.MaximumRequiredStationLevel = 7;
            legs_knight.RequiredItems.Add("Chain", 5);
            legs_knight.RequiredItems.Add("Iron", 25);
            legs_knight.RequiredItems.Add("Guck", 10);
            legs_knight.RequiredItems.Add("TrophyWraith", 1);
            legs_knight.RequiredUpgradeItems.Add("Iron", 10);
            legs_knight.RequiredUpgradeItems.Add("Chain", 3);
            legs_knight.CraftAmount = 1;

            // WitheredBone is 10 at craft and 5 per step, so quality 3 takes 20 Iron and 10
            // WitheredBone. TrophyBonemass is spent only once.
            ItemManager.Item helm_swamp = new ItemManager.Item("swamphelm", "swamphelm");
            helm_swamp.Name.English("Abomination Helm");
            helm_swamp.Description.English(
                "An iron skullcap adorned by huge horns and bone. Teeth chatter... but are they yours?");

            helm_swamp.Crafting.Add(ItemManager.CraftingTable.Forge, 3);
            helm_swamp.MaximumRequiredStationLevel = 7;
            helm_swamp.RequiredItems.Add("Iron", 20);
            helm_swamp.RequiredItems.Add("WitheredBone", 10);
            helm_swamp.RequiredItems.Add("TrophyBonemass", 1);
            helm_swamp.RequiredUpgradeItems.Add("Iron", 10);
            helm_swamp.RequiredUpgradeItems.Add("WitheredBone", 5);
            helm_swamp.CraftAmount = 1;

            // LeatherScraps is 20 at craft and 10 per step, so quality 4 takes 30 Iron and 30
            // LeatherScraps.
            ItemManager.Item armor_swamp = new ItemManager.Item("swampchest", "swampchest");
            armor_swamp.Name.English("Draugr Wraps");
            armor_swamp.Description.English(
                "Thick, mouldy linen with rusted iron plates. Very heavy, with good protection. You may be mistaken for a draugr. ");

            armor_swamp.Crafting.Add(ItemManager.CraftingTable.Forge, 3);
            armor_swamp.MaximumRequiredStationLevel = 7;
            armor_swamp.RequiredItems.Add("Iron", 25);
            armor_swamp.RequiredItems.Add("LeatherScraps", 20);
            armor_swamp.RequiredItems.Add("TrophyDraugrElite", 1);
            armor_swamp.RequiredUpgradeItems.Add("Iron", 10);
            armor_swamp.RequiredUpgradeItems.Add("LeatherScraps", 10);
            armor_swamp.CraftAmount = 1;

            // The upgrade lists match the helm's. The four TrophySkeleton are needed only for the
            // first craft.
            ItemManager.Item legs_swamp = new ItemManager.Item("swamplegs", "swamplegs");
            legs_swamp.Name.English("Draugr Skullbelt");
            legs_swamp.Description.English(
                "Skulls and torn rags. They whisper to you in the depths of the swamp, and you find solace in what they say.");

            legs_swamp.Crafting.Add(ItemManager.CraftingTable.Forge, 3);
            legs_swamp.MaximumRequiredStationLevel = 7;
            legs_swamp.RequiredItems.Add("Iron", 20);
            legs_swamp.RequiredItems.Add("WitheredBone", 10);
            legs_swamp.RequiredItems.Add("TrophySkeleton", 4);
            legs_swamp.RequiredUpgradeItems.Add("Iron", 10);
            legs_swamp.RequiredUpgradeItems.Add("WitheredBone", 5);
            legs_swamp.CraftAmount = 1;

            // Needs a finished "ancienthelm" from the block above as an ingredient, so the player
            // must already have made one. Silver is 30 at craft and 5 per step, and the finished
            // helm is in turn consumed by "ss_frodehelm".
            ItemManager.Item helm_serpentanc2 = new ItemManager.Item("ancientironhelm", "ancientironhelm");
            helm_serpentanc2.Name.English("Legionnaire's Helm");
            helm_serpentanc2.Description.English(
                "A waving serpent fin crests this soldier's helmet, leading you to battle.");

            helm_serpentanc2.Crafting.Add(ItemManager.CraftingTable.Forge, 3);
            helm_serpentanc2.MaximumRequiredStationLevel = 7;
            helm_serpentanc2.RequiredItems.Add("Iron", 25);
            helm_serpentanc2.RequiredItems.Add("Silver", 30);
            helm_serpentanc2.RequiredItems.Add("TrophySerpent", 1);
            helm_serpentanc2.RequiredItems.Add("ancienthelm", 1);
            helm_serpentanc2.RequiredUpgradeItems.Add("Iron", 10);
            helm_serpentanc2.RequiredUpgradeItems.Add("Silver", 5);
            helm_serpentanc2.CraftAmount = 1;

            // Consumes a finished "ancientchest". JuteRed is 10 at craft and 5 per step, while
            // Silver is needed only at craft. The result feeds the "ss_frodechest" recipe.
            ItemManager.Item armor_serpentanc2 = new ItemManager.Item("ancientironchest", "ancientironchest");
            armor_serpentanc2.Name.English("Legionnaire's breastplate");
            armor_serpentanc2.Description.English(
                "An iron breastplate with silver trim and serpent scale-mail. A thick red shawl which protects from the elements.");

            armor_serpentanc2.Crafting.Add(ItemManager.CraftingTable.Forge, 3);
            armor_serpentanc2.MaximumRequiredStationLevel = 7;
            armor_serpentanc2.RequiredItems.Add("Iron", 25);
            armor_serpentanc2.RequiredItems.Add("Silver", 30);
            armor_serpentanc2.RequiredItems.Add("JuteRed", 10);
            armor_serpentanc2.RequiredItems.Add("ancientchest", 1);
            armor_serpentanc2.RequiredUpgradeItems.Add("Iron", 10);
            armor_serpentanc2.RequiredUpgradeItems.Add("JuteRed", 5);
            armor_serpentanc2.CraftAmount = 1;

            // Consumes a finished "ancientlegs". SerpentScale is needed only once, and Silver is
            // 30 at craft and 5 per step. The result feeds "ss_frodelegs".
            ItemManager.Item legs_serpentanc2 = new ItemManager.Item("ancientironlegs", "ancientironlegs");
            legs_serpentanc2.Name.English("Legionnaire's skirt");
            legs_serpentanc2.Description.English(
                "A leather skirt and iron boots, adorned by spiky teeth from a great serpent.");

            legs_serpentanc2.Crafting.Add(ItemManager.CraftingTable.Forge, 3);
            legs_serpentanc2.MaximumRequiredStationLevel = 7;
            legs_serpentanc2.RequiredItems.Add("Iron", 25);
            legs_serpentanc2.RequiredItems.Add("Silver", 30);
            legs_serpentanc2.RequiredItems.Add("SerpentScale", 20);
            legs_serpentanc2.RequiredItems.Add("ancientlegs", 1);
            legs_serpentanc2.RequiredUpgradeItems.Add("Iron", 10);
            legs_serpentanc2.RequiredUpgradeItems.Add("Silver", 5);
            legs_serpentanc2.CraftAmount = 1;

            // Silver is 30 at craft and 10 per step, and WolfHairBundle 15 and 5, so quality 3
            // takes 20 Silver and 10 WolfHairBundle. The trophy is spent only once.
            ItemManager.Item helm_wolf = new ItemManager.Item("heavywolfhelm", "heavywolfhelm");
            helm_wolf.Name.English("Helm of Hati");
            helm_wolf.Description.English(
                "On moonless nights a great white wolf prowls the mountains.");

            helm_wolf.Crafting.Add(ItemManager.CraftingTable.Forge, 3);
            helm_wolf.MaximumRequiredStationLevel = 7;
            helm_wolf.RequiredItems.Add("Silver", 30);
            helm_wolf.RequiredItems.Add("WolfHairBundle", 15);
            helm_wolf.RequiredItems.Add("TrophyCultist_Hildir", 1);
            helm_wolf.RequiredUpgradeItems.Add("Silver", 10);
            helm_wolf.RequiredUpgradeItems.Add("WolfHairBundle", 5);
            helm_wolf.CraftAmount = 1;

            // WolfClaw is needed only at craft, and the upgrades match the helm above.
            ItemManager.Item armor_wolf = new ItemManager.Item("heavywolfchest", "heavywolfchest");
            armor_wolf.Name.English("Valdr Breastplate");
            armor_wolf.Description.English(
                "A heavy silver breastplate and thick shaggy pelts. This is the armor of a mighty hero.");

            armor_wolf.Crafting.Add(ItemManager.CraftingTable.Forge, 3);
            armor_wolf.MaximumRequiredStationLevel = 7;
            armor_wolf.RequiredItems.Add("Silver", 30);
            armor_wolf.RequiredItems.Add("WolfHairBundle", 15);
            armor_wolf.RequiredItems.Add("WolfClaw", 6);
            armor_wolf.RequiredUpgradeItems.Add("Silver", 10);
            armor_wolf.RequiredUpgradeItems.Add("WolfHairBundle", 5);
            armor_wolf.CraftAmount = 1;

            // Its lists are identical to the breastplate's, so the two pieces always cost the
            // same.
            ItemManager.Item legs_wolf = new ItemManager.Item("heavywolflegs", "heavywolflegs");
            legs_wolf.Name.English("Valdr Legguards");
            legs_wolf.Description.English(
                "Silver boots worked to resemble great claws.");

            legs_wolf.Crafting.Add(ItemManager.CraftingTable.Forge, 3);
            legs_wolf.MaximumRequiredStationLevel = 7;
            legs_wolf.RequiredItems.Add("Silver", 30);
            legs_wolf.RequiredItems.Add("WolfHairBundle", 15);
            legs_wolf.RequiredItems.Add("WolfClaw", 6);
            legs_wolf.RequiredUpgradeItems.Add("Silver", 10);
            legs_wolf.RequiredUpgradeItems.Add("WolfHairBundle", 5);
            legs_wolf.CraftAmount = 1;

            // The cap here is 5, while the surrounding sets use 7. With a base of forge level 3,
            // quality 3 needs level 5 and quality 4 would need 6 but is held at 5. Crystal appears
            // only in the upgrade list: quality 2 takes 5 Crystal and quality 3 takes 10. The
            // finished helm is consumed by "trueskoghelm".
            ItemManager.Item helm_stone = new ItemManager.Item("skoghelm", "skoghelm");
            helm_stone.Name.English("Stone Golem Helm");
            helm_stone.Description.English(
                "It is said that the famed viking, Skogafoss, hid his legendary helmet behind a waterfall in the deep north. This is only a replica.");

            helm_stone.Crafting.Add(ItemManager.CraftingTable.Forge, 3);
            helm_stone.MaximumRequiredStationLevel = 5;
            helm_stone.RequiredItems.Add("Silver", 25);
            helm_stone.RequiredItems.Add("TrophySGolem", 1);
            helm_stone.RequiredItems.Add("TrophyEikthyr", 2);
            helm_stone.RequiredUpgradeItems.Add("Crystal", 5);
            helm_stone.RequiredUpgradeItems.Add("Silver", 10);
            helm_stone.CraftAmount = 1;

            // Silver is 15 per step and Crystal 10 per step, so quality 3 takes 30 Silver and 20
            // Crystal. The finished chest is consumed by "trueskogchest".
            ItemManager.Item armor_stone = new ItemManager.Item("skogchest", "skogchest");
            armor_stone.Name.English("Stone Golem Chest");
            armor_stone.Description.English(
                "An alloy of silver and enchanted stone, the same magic that animates the golems imbues this cuirass with incredible defence.");

            armor_stone.Crafting.Add(ItemManager.CraftingTable.Forge, 3);
            armor_stone.MaximumRequiredStationLevel = 5;
            armor_stone.RequiredItems.Add("Silver", 25);
            armor_stone.RequiredItems.Add("JuteRed", 15);
            armor_stone.RequiredItems.Add("TrophySGolem", 2);
            armor_stone.RequiredUpgradeItems.Add("Silver", 15);
            armor_stone.RequiredUpgradeItems.Add("Crystal", 10);
            armor_stone.CraftAmount = 1;

            // Under the cap of 5, quality 5 would need level 7 but is held at 5. WolfHairBundle is
            // 15 at craft and 5 per step. The finished legs are consumed by "trueskoglegs".
            ItemManager.Item legs_stone = new ItemManager.Item("skoglegs", "skoglegs");
            legs_stone.Name.English("Stone Golem Legs");
            legs_stone.Description.English(
                "Slow and heavy but very protective.");

            legs_stone.Crafting.Add(ItemManager.CraftingTable.Forge, 3);
            legs_stone.MaximumRequiredStationLevel = 5;
            legs_stone.RequiredItems.Add("Silver", 20);
            legs_stone.RequiredItems.Add("JuteRed", 15);
            legs_stone.RequiredItems.Add("WolfHairBundle", 15);
            legs_stone.RequiredUpgradeItems.Add("Silver", 10);
            legs_stone.RequiredUpgradeItems.Add("WolfHairBundle", 5);
            legs_stone.CraftAmount = 1;

            // Chain is 3 at craft but 5 per step, so reaching quality 2 takes more Chain than the
            // first craft did. LinenThread is spent only once.
            ItemManager.Item armor_norah = new ItemManager.Item("norahchest", "norahchest");
            armor_norah.Name.English("Shieldmaiden's Surcoat");
            armor_norah.Description.English(
                "Chainmail over thick dyed linen, with tooled leather belt and bracers.");

            armor_norah.Crafting.Add(ItemManager.CraftingTable.Forge, 3);
            armor_norah.MaximumRequiredStationLevel = 7;
            armor_norah.RequiredItems.Add("Iron", 10);
            armor_norah.RequiredItems.Add("LinenThread", 25);
            armor_norah.RequiredItems.Add("Chain", 3);
            armor_norah.RequiredUpgradeItems.Add("Iron", 5);
            armor_norah.RequiredUpgradeItems.Add("Chain", 5);
            armor_norah.CraftAmount = 1;

            // LeatherScraps appears only among the upgrade items and JuteRed only at craft, so
            // quality 2 takes 5 Iron and 5 LeatherScraps.
            ItemManager.Item legs_norah = new ItemManager.Item("norahlegs", "norahlegs");
            legs_norah.Name.English("Shieldmaiden's Skirt");
            legs_norah.Description.English(
                "Leather boots and multiple layers of hardy linen skirts.");

            legs_norah.Crafting.Add(ItemManager.CraftingTable.Forge, 3);
            legs_norah.MaximumRequiredStationLevel = 7;
            legs_norah.RequiredItems.Add("Iron", 10);
            legs_norah.RequiredItems.Add("LinenThread", 25);
            legs_norah.RequiredItems.Add("JuteRed", 5);
            legs_norah.RequiredUpgradeItems.Add("Iron", 5);
            legs_norah.RequiredUpgradeItems.Add("LeatherScraps", 5);
            legs_norah.CraftAmount = 1;

            // Coins are 300 at craft and 50 per step. Going from craft to quality 4 spends 300 +
            // 50 + 100 + 150 = 600 Coins.
            ItemManager.Item helm_norah = new ItemManager.Item("norahhelm", "norahhelm");
            helm_norah.Name.English("Shieldmaiden's Headdress");
            helm_norah.Description.English(
                "There is some mysticism about these earrings and band, protecting the wearer.");

            helm_norah.Crafting.Add(ItemManager.CraftingTable.Forge, 3);
            helm_norah.MaximumRequiredStationLevel = 7;
            helm_norah.RequiredItems.Add("Iron", 10);
            helm_norah.RequiredItems.Add("LinenThread", 25);
            helm_norah.RequiredItems.Add("Coins", 300);
            helm_norah.RequiredUpgradeItems.Add("Iron", 5);
            helm_norah.RequiredUpgradeItems.Add("Coins", 50);
            helm_norah.CraftAmount = 1;

            // Iron appears only in the upgrade list, so the first craft uses no Iron. Quality 2
            // takes 5 Iron and 5 LinenThread, and the five TrophyGreydwarfShaman are needed only
            // once.
            ItemManager.Item helm_norahalt = new ItemManager.Item("norahhelmalt", "norahhelmalt");
            helm_norahalt.Name.English("Shieldmaiden's Hood");
            helm_norahalt.Description.English(
                "A warm fur hood, from under which your eyes glow keenly.");

            helm_norahalt.Crafting.Add(ItemManager.CraftingTable.Forge, 3);
            helm_norahalt.MaximumRequiredStationLevel = 7;
            helm_norahalt.RequiredItems.Add("WolfHairBundle", 10);
            helm_norahalt.RequiredItems.Add("LinenThread", 25);
            helm_norahalt.RequiredItems.Add("TrophyGreydwarfShaman", 5);
            helm_norahalt.RequiredUpgradeItems.Add("Iron", 5);
            helm_norahalt.RequiredUpgradeItems.Add("LinenThread", 5);
            helm_norahalt.CraftAmount = 1;

            // Forge level 4 is the base, so quality 4 already needs level 7 and every later step
            // is held there by the cap. The finished helm, "sven", is an ingredient of "sven2",
            // "sven3" and "wshelm", so one crafted copy can feed only one of those recipes.
            ItemManager.Item helm_sven = new ItemManager.Item("sven", "sven");
            helm_sven.Name.English("Sven's Helm");
            helm_sven.Description.English(
                "Sven dedicated his life to the betterment of his kin. As a gift, the Dragon Queen looked on him with great favour.");

            helm_sven.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            helm_sven.MaximumRequiredStationLevel = 7;
            helm_sven.RequiredItems.Add("DragonTear", 5);
            helm_sven.RequiredItems.Add("Silver", 40);
            helm_sven.RequiredItems.Add("Bronze", 30);
            helm_sven.RequiredUpgradeItems.Add("Silver", 20);
            helm_sven.RequiredUpgradeItems.Add("Bronze", 10);
            helm_sven.CraftAmount = 1;

            // LoxPelt is needed only at craft, while Silver is 20 per step and Bronze 10. The
            // finished armor is consumed by "sven2chest" and by "wschest".
            ItemManager.Item armor_sven = new ItemManager.Item("svenchest", "svenchest");
            armor_sven.Name.English("Ornate Silver Armor");
            armor_sven.Description.English(
                "It so beautifully made and light that it will not slow its wearer down, and will protect even an old viking from the vicious world.");

            armor_sven.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            armor_sven.MaximumRequiredStationLevel = 7;
            armor_sven.RequiredItems.Add("LoxPelt", 10);
            armor_sven.RequiredItems.Add("Silver", 40);
            armor_sven.RequiredItems.Add("Bronze", 30);
            armor_sven.RequiredUpgradeItems.Add("Silver", 20);
            armor_sven.RequiredUpgradeItems.Add("Bronze", 10);
            armor_sven.CraftAmount = 1;

            // LinenThread is 40 at craft and 5 per step, so quality 3 takes 30 Silver and 10
            // LinenThread. The finished legs are consumed by "sven2legs" and by "wslegs".
            ItemManager.Item legs_sven = new ItemManager.Item("svenlegs", "svenlegs");
            legs_sven.Name.English("Kilted Silver Armor");
            legs_sven.Description.English(
                "Silver plated leg guards. They were forged much later, in a style meant to compliment the helmet of a mythical hero.");

            legs_sven.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            legs_sven.MaximumRequiredStationLevel = 7;
            legs_sven.RequiredItems.Add("LinenThread", 40);
            legs_sven.RequiredItems.Add("Silver", 40);
            legs_sven.RequiredItems.Add("Bronze", 30);
            legs_sven.RequiredUpgradeItems.Add("Silver", 15);
            legs_sven.RequiredUpgradeItems.Add("LinenThread", 5);
            legs_sven.CraftAmount = 1;

            // WitheredBone is 5 at craft and 3 per step, and BlackMetal 20 and 5. The finished
            // greathelm is consumed by "stjudehelm".
            ItemManager.Item helm_bp = new ItemManager.Item("bphelm", "bphelm");
            helm_bp.Name.English("Blackmetal Greathelm");
            helm_bp.Description.English(
                "A heavily visored greathelm adorned by large horns.");

            helm_bp.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            helm_bp.MaximumRequiredStationLevel = 7;
            helm_bp.RequiredItems.Add("BlackMetal", 20);
            helm_bp.RequiredItems.Add("TrophyGoblinBrute", 1);
            helm_bp.RequiredItems.Add("WitheredBone", 5);
            helm_bp.RequiredUpgradeItems.Add("WitheredBone", 3);
            helm_bp.RequiredUpgradeItems.Add("BlackMetal", 5);
            helm_bp.CraftAmount = 1;

            // Silver is 5 at craft and 3 per step, and JuteRed is needed only once. The finished
            // breastplate is consumed by "stjudechest".
            ItemManager.Item armor_bp = new ItemManager.Item("bpchest", "bpchest");
            armor_bp.Name.English("Blackmetal Breastplate");
            armor_bp.Description.English(
                "Plate armor made of black metal. Somewhat crude in construction.");

            armor_bp.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            armor_bp.MaximumRequiredStationLevel = 7;
            armor_bp.RequiredItems.Add("BlackMetal", 20);
            armor_bp.RequiredItems.Add("Silver", 5);
            armor_bp.RequiredItems.Add("JuteRed", 5);
            armor_bp.RequiredUpgradeItems.Add("Silver", 3);
            armor_bp.RequiredUpgradeItems.Add("BlackMetal", 5);
            armor_bp.CraftAmount = 1;

            // Iron is needed at craft and BlackMetal only for upgrades, so the first craft uses no
            // BlackMetal, while quality 2 takes 5 BlackMetal and 3 Silver. The finished legguards
            // are consumed by "stjudelegs".
            ItemManager.Item legs_bp = new ItemManager.Item("bplegs", "bplegs");
            legs_bp.Name.English("Blackmetal Legguards");
            legs_bp.Description.English(
                "Black metal legguards, perfect for chasing down Fuling.");

            legs_bp.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            legs_bp.MaximumRequiredStationLevel = 7;
            legs_bp.RequiredItems.Add("Iron", 20);
            legs_bp.RequiredItems.Add("Silver", 5);
            legs_bp.RequiredItems.Add("JuteRed", 5);
            legs_bp.RequiredUpgradeItems.Add("Silver", 3);
            legs_bp.RequiredUpgradeItems.Add("BlackMetal", 5);
            legs_bp.CraftAmount = 1;

            // Crafted at a level 2 workbench. TrophyWraith is needed once at craft and once per
            // step, and Iron only for upgrades, so quality 3 takes 2 TrophyWraith and 10 Iron.
            // Coal is spent only once.
            ItemManager.Item helm_lightwraith = new ItemManager.Item("ss_lightwraithhelm", "ss_lightwraithhelm");
            helm_lightwraith.Name.English("Hood of Shadows");
            helm_lightwraith.Description.English("A heavy hood of black material.");

            helm_lightwraith.Crafting.Add(ItemManager.CraftingTable.Workbench, 2);
            helm_lightwraith.MaximumRequiredStationLevel = 7;
            helm_lightwraith.RequiredItems.Add("TrophyWraith", 1);
            helm_lightwraith.RequiredItems.Add("Ectoplasm", 5);
            helm_lightwraith.RequiredItems.Add("BjornHide", 10);
            helm_lightwraith.RequiredItems.Add("Coal", 10);
            helm_lightwraith.RequiredUpgradeItems.Add("TrophyWraith", 1);
            helm_lightwraith.RequiredUpgradeItems.Add("Iron", 5);
            helm_lightwraith.CraftAmount = 1;

            // Chain is 10 at craft and 3 per step. Ectoplasm and BjornHide are needed only for the
            // first craft.
            ItemManager.Item chest_lightwraith = new ItemManager.Item("ss_lightwraith", "ss_lightwraith");
            chest_lightwraith.Name.English("Wraps of Shadows");
            chest_lightwraith.Description.English(
                "Rags which seem to float with a life of their own.");

            chest_lightwraith.Crafting.Add(ItemManager.CraftingTable.Workbench, 2);
            chest_lightwraith.MaximumRequiredStationLevel = 7;
            chest_lightwraith.RequiredItems.Add("TrophyWraith", 1);
            chest_lightwraith.RequiredItems.Add("Ectoplasm", 5);
            chest_lightwraith.RequiredItems.Add("BjornHide", 10);
            chest_lightwraith.RequiredItems.Add("Chain", 10);
            chest_lightwraith.RequiredUpgradeItems.Add("TrophyWraith", 1);
            chest_lightwraith.RequiredUpgradeItems.Add("Chain", 3);
            chest_lightwraith.CraftAmount = 1;

            // BarrelRings is 9 at craft and 3 per step, and TrophyWraith 1 and 1, so quality 4
            // takes 3 TrophyWraith and 9 BarrelRings.
            ItemManager.Item legs_lightwraith = new ItemManager.Item("ss_lightwraith_legs", "ss_lightwraith_legs");
            legs_lightwraith.Name.English("Skirt of Shadows");
            legs_lightwraith.Description.English(
                "An ethereal black skirt to rule them all.");

            legs_lightwraith.Crafting.Add(ItemManager.CraftingTable.Workbench, 2);
            legs_lightwraith.MaximumRequiredStationLevel = 7;
            legs_lightwraith.RequiredItems.Add("TrophyWraith", 1);
            legs_lightwraith.RequiredItems.Add("Ectoplasm", 5);
            legs_lightwraith.RequiredItems.Add("BjornHide", 10);
            legs_lightwraith.RequiredItems.Add("BarrelRings", 9);
            legs_lightwraith.RequiredUpgradeItems.Add("TrophyWraith", 1);
            legs_lightwraith.RequiredUpgradeItems.Add("BarrelRings", 3);
            legs_lightwraith.CraftAmount = 1;

            // The cape takes 2 TrophyWraith per step and 5 Ectoplasm per step, so quality 3 takes
            // 4 TrophyWraith and 10 Ectoplasm. BjornHide and Coal are needed only at craft.
            ItemManager.Item cape_lightwraith = new ItemManager.Item("ss_cape_lightwraith", "ss_cape_lightwraith");
            cape_lightwraith.Name.English("Shawl of Shadows");
            cape_lightwraith.Description.English(
                "A heavy black cloak which drifts between your fingers, chilling them as you try in vain to grasp it.");

            cape_lightwraith.Crafting.Add(ItemManager.CraftingTable.Workbench, 2);
            cape_lightwraith.MaximumRequiredStationLevel = 7;
            cape_lightwraith.RequiredItems.Add("TrophyWraith", 1);
            cape_lightwraith.RequiredItems.Add("Ectoplasm", 5);
            cape_lightwraith.RequiredItems.Add("BjornHide", 12);
            cape_lightwraith.RequiredItems.Add("Coal", 20);
            cape_lightwraith.RequiredUpgradeItems.Add("TrophyWraith", 2);
            cape_lightwraith.RequiredUpgradeItems.Add("Ectoplasm", 5);
            cape_lightwraith.CraftAmount = 1;

            // A level 2 forge is enough for these iron-tier pieces, so quality 4 needs level 5.
            // WitheredBone is 20 at craft and 3 per step, and Iron 30 and 5. The three
            // TrophyDraugrElite are spent only once.
            ItemManager.Item helm_bonetitan = new ItemManager.Item("bonetitanhelm", "bonetitanhelm");
            helm_bonetitan.Name.English("Bone-Titan Helm");
            helm_bonetitan.Description.English(
                "Your lifeless eyes glow dimly behind a jagged and horrifying visor of bone.");

            helm_bonetitan.Crafting.Add(ItemManager.CraftingTable.Forge, 2);
            helm_bonetitan.MaximumRequiredStationLevel = 7;
            helm_bonetitan.RequiredItems.Add("Iron", 30);
            helm_bonetitan.RequiredItems.Add("TrophyDraugrElite", 3);
            helm_bonetitan.RequiredItems.Add("WitheredBone", 20);
            helm_bonetitan.RequiredItems.Add("Guck", 10);
            helm_bonetitan.RequiredUpgradeItems.Add("WitheredBone", 3);
            helm_bonetitan.RequiredUpgradeItems.Add("Iron", 5);
            helm_bonetitan.CraftAmount = 1;

            // The same upgrade costs as the helm above. Five TrophyDraugr replace the elite
            // trophies at craft.
            ItemManager.Item chest_bonetitan = new ItemManager.Item("bonetitanchest", "bonetitanchest");
            chest_bonetitan.Name.English("Bone-Titan Ribcage");
            chest_bonetitan.Description.English(
                "Putrid rags and bone cling to what was once an iron breastplate.");

            chest_bonetitan.Crafting.Add(ItemManager.CraftingTable.Forge, 2);
            chest_bonetitan.MaximumRequiredStationLevel = 7;
            chest_bonetitan.RequiredItems.Add("Iron", 30);
            chest_bonetitan.RequiredItems.Add("TrophyDraugr", 5);
            chest_bonetitan.RequiredItems.Add("WitheredBone", 20);
            chest_bonetitan.RequiredItems.Add("Guck", 10);
            chest_bonetitan.RequiredUpgradeItems.Add("WitheredBone", 3);
            chest_bonetitan.RequiredUpgradeItems.Add("Iron", 5);
            chest_bonetitan.CraftAmount = 1;

            // WitheredBone is 10 at craft here, half of what the other two pieces take, but the
            // per-step upgrade amounts are the same.
            ItemManager.Item legs_bonetitan = new ItemManager.Item("bonetitanlegs", "bonetitanlegs");
            legs_bonetitan.Name.English("Bone-Titan Rags");
            legs_bonetitan.Description.English(
                "A skirt of dead flesh hangs at your waist.");

            legs_bonetitan.Crafting.Add(ItemManager.CraftingTable.Forge, 2);
            legs_bonetitan.MaximumRequiredStationLevel = 7;
            legs_bonetitan.RequiredItems.Add("Iron", 30);
            legs_bonetitan.RequiredItems.Add("TrophyBlob", 5);
            legs_bonetitan.RequiredItems.Add("WitheredBone", 10);
            legs_bonetitan.RequiredItems.Add("Guck", 10);
            legs_bonetitan.RequiredUpgradeItems.Add("WitheredBone", 3);
            legs_bonetitan.RequiredUpgradeItems.Add("Iron", 5);
            legs_bonetitan.CraftAmount = 1;

            // Forge level 4, so quality 4 needs level 7. Copper is 5 per step and BlackMetal 10
            // per step. The finished casque is consumed by "bearhelm2".
            ItemManager.Item helm_bear = new ItemManager.Item("bearhelm", "bearhelm");
            helm_bear.Name.English("Dwarven Steel Casque");
            helm_bear.Description.English(
                "What this casque lacks in visibility it makes up for by being essentially impenetrable.");

            helm_bear.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            helm_bear.MaximumRequiredStationLevel = 7;
            helm_bear.RequiredItems.Add("BlackMetal", 30);
            helm_bear.RequiredItems.Add("Copper", 20);
            helm_bear.RequiredItems.Add("JuteRed", 5);
            helm_bear.RequiredUpgradeItems.Add("Copper", 5);
            helm_bear.RequiredUpgradeItems.Add("BlackMetal", 10);
            helm_bear.CraftAmount = 1;

            // Chain is needed only at craft. The upgrades match the casque's, and the finished
            // armor is consumed by "bearchest2".
            ItemManager.Item chest_bear = new ItemManager.Item("bearchest", "bearchest");
            chest_bear.Name.English("Dwarven Steel Armor");
            chest_bear.Description.English(
                "An enormous chainmail surcoat and hammered Dwarven Steel plates. Someone's been eating their veggies.");

            chest_bear.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            chest_bear.MaximumRequiredStationLevel = 7;
            chest_bear.RequiredItems.Add("BlackMetal", 30);
            chest_bear.RequiredItems.Add("Chain", 20);
            chest_bear.RequiredItems.Add("Copper", 20);
            chest_bear.RequiredUpgradeItems.Add("Copper", 5);
            chest_bear.RequiredUpgradeItems.Add("BlackMetal", 10);
            chest_bear.CraftAmount = 1;

            // Its lists are identical to the casque's. The finished boots are consumed by
            // "bearlegs2".
            ItemManager.Item legs_bear = new ItemManager.Item("bearlegs", "bearlegs");
            legs_bear.Name.English("Dwarven Steel Boots");
            legs_bear.Description.English(
                "The elusive Dwarf-folk somehow alloyed blackmetal and copper, making a metal stronger than most.");

            legs_bear.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            legs_bear.MaximumRequiredStationLevel = 7;
            legs_bear.RequiredItems.Add("BlackMetal", 30);
            legs_bear.RequiredItems.Add("Copper", 20);
            legs_bear.RequiredItems.Add("JuteRed", 5);
            legs_bear.RequiredUpgradeItems.Add("Copper", 5);
            legs_bear.RequiredUpgradeItems.Add("BlackMetal", 10);
            legs_bear.CraftAmount = 1;

            // Coins are 950 at craft and 100 per step, so quality 3 takes 200 Coins and 20
            // BlackMetal. The two TrophyLox are needed only once.
            ItemManager.Item helm_loxhunt = new ItemManager.Item("loxhunthelm", "loxhunthelm");
            helm_loxhunt.Name.English("Golden Lox Mask");
            helm_loxhunt.Description.English(
                "Some creative liberties have been used here - not least the presence of two tongues - to strike fear into your enemies.");

            helm_loxhunt.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            helm_loxhunt.MaximumRequiredStationLevel = 7;
            helm_loxhunt.RequiredItems.Add("Coins", 950);
            helm_loxhunt.RequiredItems.Add("BlackMetal", 20);
            helm_loxhunt.RequiredItems.Add("TrophyLox", 2);
            helm_loxhunt.RequiredUpgradeItems.Add("Coins", 100);
            helm_loxhunt.RequiredUpgradeItems.Add("BlackMetal", 10);
            helm_loxhunt.CraftAmount = 1;

            // The same Coins and BlackMetal costs as the mask. JuteRed and TrophyGoblinShaman are
            // needed only for the first craft.
            ItemManager.Item chest_loxhunt = new ItemManager.Item("loxhuntchest", "loxhuntchest");
            chest_loxhunt.Name.English("Loxgol Armor");
            chest_loxhunt.Description.English(
                "Heavy armor embodying the bulk and power of the Lox, with an Eastern flare.");

            chest_loxhunt.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            chest_loxhunt.MaximumRequiredStationLevel = 7;
            chest_loxhunt.RequiredItems.Add("Coins", 950);
            chest_loxhunt.RequiredItems.Add("BlackMetal", 20);
            chest_loxhunt.RequiredItems.Add("JuteRed", 20);
            chest_loxhunt.RequiredItems.Add("TrophyGoblinShaman", 1);
            chest_loxhunt.RequiredUpgradeItems.Add("Coins", 100);
            chest_loxhunt.RequiredUpgradeItems.Add("BlackMetal", 10);
            chest_loxhunt.CraftAmount = 1;

            // Its lists are identical to the armor's above.
            ItemManager.Item legs_loxhunt = new ItemManager.Item("loxhuntlegs", "loxhuntlegs");
            legs_loxhunt.Name.English("Loxgol Leggings");
            legs_loxhunt.Description.English(
                "Ornamental skirts and wicked black scale-mail.");

            legs_loxhunt.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            legs_loxhunt.MaximumRequiredStationLevel = 7;
            legs_loxhunt.RequiredItems.Add("Coins", 950);
            legs_loxhunt.RequiredItems.Add("BlackMetal", 20);
            legs_loxhunt.RequiredItems.Add("JuteRed", 20);
            legs_loxhunt.RequiredItems.Add("TrophyGoblinShaman", 1);
            legs_loxhunt.RequiredUpgradeItems.Add("Coins", 100);
            legs_loxhunt.RequiredUpgradeItems.Add("BlackMetal", 10);
            legs_loxhunt.CraftAmount = 1;

            // Silver is 20 at craft and 5 per step, and BlackMetal 20 and 10. WolfFang and the
            // trophy are spent only once. The finished casque is consumed by "ss_dragonlordhelm".
            ItemManager.Item helm_barb = new ItemManager.Item("ss_barbhelm", "ss_barbhelm");
            helm_barb.Name.English("Jawbone Casque");
            helm_barb.Description.English(
                "The massive jaws of an enormous ogre stand out as testament to your battle prowess. ");

            helm_barb.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            helm_barb.MaximumRequiredStationLevel = 7;
            helm_barb.RequiredItems.Add("Silver", 20);
            helm_barb.RequiredItems.Add("BlackMetal", 20);
            helm_barb.RequiredItems.Add("WolfFang", 2);
            helm_barb.RequiredItems.Add("TrophyGoblinBruteBrosBrute", 1);
            helm_barb.RequiredUpgradeItems.Add("Silver", 5);
            helm_barb.RequiredUpgradeItems.Add("BlackMetal", 10);
            helm_barb.CraftAmount = 1;

            // Tar is 15 at craft and 10 per step, so quality 3 takes 20 Tar and 20 BlackMetal. The
            // finished pauldron is consumed by "ss_dragonlordchest".
            ItemManager.Item chest_barb = new ItemManager.Item("ss_barbchest", "ss_barbchest");
            chest_barb.Name.English("Barbarian Pauldron");
            chest_barb.Description.English(
                "A heavy blue shawl and single ornate pauldron sit lightly on your tattooed muscles. Less is more when the bloodmist descends.");

            chest_barb.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            chest_barb.MaximumRequiredStationLevel = 7;
            chest_barb.RequiredItems.Add("Silver", 20);
            chest_barb.RequiredItems.Add("BlackMetal", 20);
            chest_barb.RequiredItems.Add("Tar", 15);
            chest_barb.RequiredItems.Add("TrophyGoblinShaman", 1);
            chest_barb.RequiredUpgradeItems.Add("Tar", 10);
            chest_barb.RequiredUpgradeItems.Add("BlackMetal", 10);
            chest_barb.CraftAmount = 1;

            // LoxPelt is 20 at craft and 100 per step, and BlackMetal 20 and 10. The five
            // TrophyHatchling are needed only once. The finished belt is consumed by
            // "ss_dragonlordlegs".
            ItemManager.Item legs_barb = new ItemManager.Item("ss_barblegs", "ss_barblegs");
            legs_barb.Name.English("Barbarian Belt");
            legs_barb.Description.English(
                "A drake scale skirt and heavy metal belt. Light and cheerful boots.");

            legs_barb.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            legs_barb.MaximumRequiredStationLevel = 7;
            legs_barb.RequiredItems.Add("Silver", 20);
            legs_barb.RequiredItems.Add("BlackMetal", 20);
            legs_barb.RequiredItems.Add("LoxPelt", 20);
            legs_barb.RequiredItems.Add("TrophyHatchling", 5);
            legs_barb.RequiredUpgradeItems.Add("LoxPelt", 100);
            legs_barb.RequiredUpgradeItems.Add("BlackMetal", 10);
            legs_barb.CraftAmount = 1;

            // BlackForge level 1 is the base, so quality 3 needs level 3. WolfHairBundle appears
            // only among the upgrade items, so quality 2 takes 10 BlackMetal, 10 Obsidian and 5
            // WolfHairBundle. Ruby and the trophies are spent only once.
            ItemManager.Item helm_obswolf = new ItemManager.Item("obswolfhelm", "obswolfhelm");
            helm_obswolf.Name.English("Heavy Fenrir Helm");
            helm_obswolf.Description.English(
                "An infused obsidian mask, resembling a great wolf. You are the hunter now.");

            helm_obswolf.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            helm_obswolf.MaximumRequiredStationLevel = 7;
            helm_obswolf.RequiredItems.Add("BlackMetal", 30);
            helm_obswolf.RequiredItems.Add("Obsidian", 30);
            helm_obswolf.RequiredItems.Add("TrophyUlv", 5);
            helm_obswolf.RequiredItems.Add("Ruby", 1);
            helm_obswolf.RequiredUpgradeItems.Add("BlackMetal", 10);
            helm_obswolf.RequiredUpgradeItems.Add("Obsidian", 10);
            helm_obswolf.RequiredUpgradeItems.Add("WolfHairBundle", 5);
            helm_obswolf.CraftAmount = 1;

            // WolfHairBundle is 20 at craft and 5 per step. The SilverNecklace is needed only
            // once.
            ItemManager.Item chest_obswolf = new ItemManager.Item("obswolfchest", "obswolfchest");
            chest_obswolf.Name.English("Heavy Fenrir Armor");
            chest_obswolf.Description.English(
                "A beastial set of armor made from blood infused obsidian and thick, shaggy fur.");

            chest_obswolf.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            chest_obswolf.MaximumRequiredStationLevel = 7;
            chest_obswolf.RequiredItems.Add("BlackMetal", 30);
            chest_obswolf.RequiredItems.Add("Obsidian", 30);
            chest_obswolf.RequiredItems.Add("WolfHairBundle", 20);
            chest_obswolf.RequiredItems.Add("SilverNecklace", 1);
            chest_obswolf.RequiredUpgradeItems.Add("BlackMetal", 10);
            chest_obswolf.RequiredUpgradeItems.Add("Obsidian", 10);
            chest_obswolf.RequiredUpgradeItems.Add("WolfHairBundle", 5);
            chest_obswolf.CraftAmount = 1;

            // Unlike the two pieces above, WolfHairBundle is missing from the upgrade list, so it
            // is spent only at craft, along with JuteBlue. Upgrades take BlackMetal and Obsidian
            // only.
            ItemManager.Item legs_obswolf = new ItemManager.Item("obswolflegs", "obswolflegs");
            legs_obswolf.Name.English("Heavy Fenrir Boots");
            legs_obswolf.Description.English(
                "The blood of Fulings strengthens obsidian, but also dulls its glow in the moonlight. Sneaky sneak.");

            legs_obswolf.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            legs_obswolf.MaximumRequiredStationLevel = 7;
            legs_obswolf.RequiredItems.Add("BlackMetal", 30);
            legs_obswolf.RequiredItems.Add("Obsidian", 30);
            legs_obswolf.RequiredItems.Add("WolfHairBundle", 20);
            legs_obswolf.RequiredItems.Add("JuteBlue", 10);
            legs_obswolf.RequiredUpgradeItems.Add("BlackMetal", 10);
            legs_obswolf.RequiredUpgradeItems.Add("Obsidian", 10);
            legs_obswolf.CraftAmount = 1;

            // Mandible is 4 at craft but 10 per step, and TrophyGjall 3 and 1, so quality 2 takes
            // 10 Mandible and 1 TrophyGjall. Carapace and Iron are needed only at craft.
            ItemManager.Item helm_carbug = new ItemManager.Item("heavycarhelm", "heavycarhelm");
            helm_carbug.Name.English("Twelve-eyed Helm");
            helm_carbug.Description.English(
                "An insectoid husk which refracts and enhances your vision.");

            helm_carbug.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            helm_carbug.MaximumRequiredStationLevel = 7;
            helm_carbug.RequiredItems.Add("Carapace", 20);
            helm_carbug.RequiredItems.Add("Iron", 25);
            helm_carbug.RequiredItems.Add("TrophyGjall", 3);
            helm_carbug.RequiredItems.Add("Mandible", 4);
            helm_carbug.RequiredUpgradeItems.Add("Mandible", 10);
            helm_carbug.RequiredUpgradeItems.Add("TrophyGjall", 1);
            helm_carbug.CraftAmount = 1;

            // Carapace is 20 at craft and 10 per step, and Mandible 15 and 5, so quality 3 takes
            // 20 Carapace and 10 Mandible.
            ItemManager.Item chest_carbug = new ItemManager.Item("heavycarchest", "heavycarchest");
            chest_carbug.Name.English("Gjall-hunter Harness");
            chest_carbug.Description.English(
                "Through countless days lost in the mist, you have adorned a simple iron breastplate with all manner of insectoid remains, creating an outlandish, alien armor. Massive mandible spikes give some protection from Gjall and Ticks from above.");

            chest_carbug.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            chest_carbug.MaximumRequiredStationLevel = 7;
            chest_carbug.RequiredItems.Add("Carapace", 20);
            chest_carbug.RequiredItems.Add("Iron", 30);
            chest_carbug.RequiredItems.Add("TrophySkeleton", 1);
            chest_carbug.RequiredItems.Add("Mandible", 15);
            chest_carbug.RequiredUpgradeItems.Add("Carapace", 10);
            chest_carbug.RequiredUpgradeItems.Add("Mandible", 5);
            chest_carbug.CraftAmount = 1;

            // The same upgrade costs as the harness, with less Iron and Mandible at craft.
            ItemManager.Item legs_carbug = new ItemManager.Item("heavycarlegs", "heavycarlegs");
            legs_carbug.Name.English("Gjall-hunter Legguards");
            legs_carbug.Description.English(
                "Chainmail leggings have been further strengthened with thick carapace shells and mandibles, cut from your many foes.");

            legs_carbug.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            legs_carbug.MaximumRequiredStationLevel = 7;
            legs_carbug.RequiredItems.Add("Carapace", 20);
            legs_carbug.RequiredItems.Add("Iron", 20);
            legs_carbug.RequiredItems.Add("TrophySkeleton", 1);
            legs_carbug.RequiredItems.Add("Mandible", 10);
            legs_carbug.RequiredUpgradeItems.Add("Carapace", 10);
            legs_carbug.RequiredUpgradeItems.Add("Mandible", 5);
            legs_carbug.CraftAmount = 1;

            // A mage table of level 1 is the base. Crystal is 30 at craft and 10 per step, and
            // Eitr 20 and 10, so quality 4 takes 30 of each. JuteBlue and Feathers are spent only
            // once.
            ItemManager.Item helm_frost = new ItemManager.Item("frostmagehelm", "frostmagehelm");
            helm_frost.Name.English("Crystalline Mask");
            helm_frost.Description.English(
                "A hooded mask of frozen crystal.");

            helm_frost.Crafting.Add(ItemManager.CraftingTable.MageTable, 1);
            helm_frost.MaximumRequiredStationLevel = 7;
            helm_frost.RequiredItems.Add("Crystal", 30);
            helm_frost.RequiredItems.Add("Eitr", 20);
            helm_frost.RequiredItems.Add("JuteBlue", 20);
            helm_frost.RequiredItems.Add("Feathers", 20);
            helm_frost.RequiredUpgradeItems.Add("Crystal", 10);
            helm_frost.RequiredUpgradeItems.Add("Eitr", 10);
            helm_frost.CraftAmount = 1;

            // Its lists are identical to the mask's, so the three pieces of this set cost the
            // same.
            ItemManager.Item chest_frost = new ItemManager.Item("frostmagechest", "frostmagechest");
            chest_frost.Name.English("Hrímþurs Robe");
            chest_frost.Description.English(
                "Embroided blue robes and a gem-set necklace. Wonderful stuff, except your right hand has succumbed to frost magic...");

            chest_frost.Crafting.Add(ItemManager.CraftingTable.MageTable, 1);
            chest_frost.MaximumRequiredStationLevel = 7;
            chest_frost.RequiredItems.Add("Crystal", 30);
            chest_frost.RequiredItems.Add("Eitr", 20);
            chest_frost.RequiredItems.Add("JuteBlue", 20);
            chest_frost.RequiredItems.Add("Feathers", 20);
            chest_frost.RequiredUpgradeItems.Add("Crystal", 10);
            chest_frost.RequiredUpgradeItems.Add("Eitr", 10);
            chest_frost.CraftAmount = 1;

            // The same lists again as the mask and robe.
            ItemManager.Item legs_frost = new ItemManager.Item("frostmagelegs", "frostmagelegs");
            legs_frost.Name.English("Hrímþurs Trousers");
            legs_frost.Description.English(
                "Sturdy boots with golden trim.");

            legs_frost.Crafting.Add(ItemManager.CraftingTable.MageTable, 1);
            legs_frost.MaximumRequiredStationLevel = 7;
            legs_frost.RequiredItems.Add("Crystal", 30);
            legs_frost.RequiredItems.Add("Eitr", 20);
            legs_frost.RequiredItems.Add("JuteBlue", 20);
            legs_frost.RequiredItems.Add("Feathers", 20);
            legs_frost.RequiredUpgradeItems.Add("Crystal", 10);
            legs_frost.RequiredUpgradeItems.Add("Eitr", 10);
            legs_frost.CraftAmount = 1;

            // Sap is 20 at craft and 5 per step, and Silver 30 and 10. WitheredBone and
            // YggdrasilWood are needed only for the first craft.
            ItemManager.Item helm_druid = new ItemManager.Item("druidhelm", "druidhelm");
            helm_druid.Name.English("Crown of the Forest");
            helm_druid.Description.English(
                "A silver mask adorned by great horns of beast and twigs of Yggdrasil.");

            helm_druid.Crafting.Add(ItemManager.CraftingTable.MageTable, 1);
            helm_druid.MaximumRequiredStationLevel = 7;
            helm_druid.RequiredItems.Add("Silver", 30);
            helm_druid.RequiredItems.Add("WitheredBone", 20);
            helm_druid.RequiredItems.Add("Sap", 20);
            helm_druid.RequiredItems.Add("YggdrasilWood", 20);
            helm_druid.RequiredUpgradeItems.Add("Silver", 10);
            helm_druid.RequiredUpgradeItems.Add("Sap", 5);
            helm_druid.CraftAmount = 1;

            // LoxPelt is 40 at craft and 10 per step, and Iron 30 and 10. ScaleHide and
            // LinenThread are spent only once.
            ItemManager.Item chest_druid = new ItemManager.Item("druidchest", "druidchest");
            chest_druid.Name.English("Druid Furs");
            chest_druid.Description.English(
                "A hulking shawl of lox fur and the skull of a great red wolf on your shoulders, overtop Hare scalemail and a green linen tabard. Carved rune-wood hanging from your belt, as well as inscribed in your buckles.");

            chest_druid.Crafting.Add(ItemManager.CraftingTable.MageTable, 1);
            chest_druid.MaximumRequiredStationLevel = 7;
            chest_druid.RequiredItems.Add("Iron", 30);
            chest_druid.RequiredItems.Add("LoxPelt", 40);
            chest_druid.RequiredItems.Add("ScaleHide", 30);
            chest_druid.RequiredItems.Add("LinenThread", 20);
            chest_druid.RequiredUpgradeItems.Add("Iron", 10);
            chest_druid.RequiredUpgradeItems.Add("LoxPelt", 10);
            chest_druid.CraftAmount = 1;

            // ScaleHide and LinenThread are each 20 at craft and 10 per step, so quality 3 takes
            // 20 of each. LeatherScraps and LoxPelt are needed only at craft.
            ItemManager.Item legs_druid = new ItemManager.Item("druidlegs", "druidlegs");
            legs_druid.Name.English("Druid Leggings");
            legs_druid.Description.English(
                "Simple but finely crafted leather boots, made warmer by a lox fur lining. A hare scalemail skirt, and the lower part of your feathery-green tabard.");

            legs_druid.Crafting.Add(ItemManager.CraftingTable.MageTable, 1);
            legs_druid.MaximumRequiredStationLevel = 7;
            legs_druid.RequiredItems.Add("LeatherScraps", 40);
            legs_druid.RequiredItems.Add("LoxPelt", 10);
            legs_druid.RequiredItems.Add("ScaleHide", 20);
            legs_druid.RequiredItems.Add("LinenThread", 20);
            legs_druid.RequiredUpgradeItems.Add("ScaleHide", 10);
            legs_druid.RequiredUpgradeItems.Add("LinenThread", 10);
            legs_druid.CraftAmount = 1;

            // Consumes a finished "knighthelm". BlackMetal is 30 at craft and 15 per step, so
            // taking it to quality 3 spends 30 + 15 + 30 = 75 BlackMetal in all. The BlackCore is
            // needed only once.
            ItemManager.Item helm_rune = new ItemManager.Item("runeknighthelm", "runeknighthelm");
            helm_rune.Name.English("Rune Knight Helm");
            helm_rune.Description.English(
                "Blue Eitr flames erupt from the visor and pulse through the metal. Your mortal eyes may have been blinded, but you see more now.");

            helm_rune.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            helm_rune.MaximumRequiredStationLevel = 7;
            helm_rune.RequiredItems.Add("knighthelm", 1);
            helm_rune.RequiredItems.Add("BlackMetal", 30);
            helm_rune.RequiredItems.Add("Eitr", 30);
            helm_rune.RequiredItems.Add("BlackCore", 2);
            helm_rune.RequiredUpgradeItems.Add("BlackMetal", 15);
            helm_rune.RequiredUpgradeItems.Add("Eitr", 10);
            helm_rune.CraftAmount = 1;

            // Consumes a finished "knightchest". Its costs are otherwise identical to the helm's.
            ItemManager.Item chest_rune = new ItemManager.Item("runeknightchest", "runeknightchest");
            chest_rune.Name.English("Rune Knight Armor");
            chest_rune.Description.English(
                "Fissures of blue Eitr course across this wretched platemail, coalescing in places to form runes of protection.");

            chest_rune.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            chest_rune.MaximumRequiredStationLevel = 7;
            chest_rune.RequiredItems.Add("knightchest", 1);
            chest_rune.RequiredItems.Add("BlackMetal", 30);
            chest_rune.RequiredItems.Add("Eitr", 30);
            chest_rune.RequiredItems.Add("BlackCore", 2);
            chest_rune.RequiredUpgradeItems.Add("BlackMetal", 15);
            chest_rune.RequiredUpgradeItems.Add("Eitr", 10);
            chest_rune.CraftAmount = 1;

            // Consumes a finished "knightlegs", with the same costs as the two pieces above.
            ItemManager.Item legs_rune = new ItemManager.Item("runeknightlegs", "runeknightlegs");
            legs_rune.Name.English("Rune Knight Legplates");
            legs_rune.Description.English(
                "The plate metal is charred black by Eitr, which still flickers through it.");

            legs_rune.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            legs_rune.MaximumRequiredStationLevel = 7;
            legs_rune.RequiredItems.Add("knightlegs", 1);
            legs_rune.RequiredItems.Add("BlackMetal", 30);
            legs_rune.RequiredItems.Add("Eitr", 30);
            legs_rune.RequiredItems.Add("BlackCore", 2);
            legs_rune.RequiredUpgradeItems.Add("BlackMetal", 15);
            legs_rune.RequiredUpgradeItems.Add("Eitr", 10);
            legs_rune.CraftAmount = 1;

            // Consumes a finished "bearhelm". BlackMarble is 20 at craft and 10 per step, and
            // JuteBlue 10 and 5. The finished casque is consumed by "ss_storrhelm".
            ItemManager.Item helm_jotun = new ItemManager.Item("bearhelm2", "bearhelm2");
            helm_jotun.Name.English("Jötunn-Bone Casque");
            helm_jotun.Description.English(
                "A vicious black war-casque, worn by those renowned for their tremendous and overwhelming strength. It denounces you as a harbinger of death.");

            helm_jotun.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            helm_jotun.MaximumRequiredStationLevel = 7;
            helm_jotun.RequiredItems.Add("bearhelm", 1);
            helm_jotun.RequiredItems.Add("BlackMarble", 20);
            helm_jotun.RequiredItems.Add("JuteBlue", 10);
            helm_jotun.RequiredItems.Add("TrophySeekerBrute", 1);
            helm_jotun.RequiredUpgradeItems.Add("JuteBlue", 5);
            helm_jotun.RequiredUpgradeItems.Add("BlackMarble", 10);
            helm_jotun.CraftAmount = 1;

            // Consumes a finished "bearchest". Chain is 20 at craft and 5 per step. The finished
            // armor is consumed by "ss_storrchest".
            ItemManager.Item chest_jotun = new ItemManager.Item("bearchest2", "bearchest2");
            chest_jotun.Name.English("Jötunn-Bone Armor");
            chest_jotun.Description.English(
                "Exceptionally heavy and massive armor. You do not go places quickly, but when you get there your foes sure know about it.");

            chest_jotun.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            chest_jotun.MaximumRequiredStationLevel = 7;
            chest_jotun.RequiredItems.Add("bearchest", 1);
            chest_jotun.RequiredItems.Add("BlackMarble", 20);
            chest_jotun.RequiredItems.Add("Chain", 20);
            chest_jotun.RequiredUpgradeItems.Add("Chain", 5);
            chest_jotun.RequiredUpgradeItems.Add("BlackMarble", 10);
            chest_jotun.CraftAmount = 1;

            // Consumes a finished "bearlegs", with the helm's costs minus its trophy. The finished
            // boots are consumed by "ss_storrlegs".
            ItemManager.Item legs_jotun = new ItemManager.Item("bearlegs2", "bearlegs2");
            legs_jotun.Name.English("Jötunn-Bone Boots");
            legs_jotun.Description.English(
                "What is stronger than Dwarven Steel? The bones of the Jötunn, that's what.");

            legs_jotun.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            legs_jotun.MaximumRequiredStationLevel = 7;
            legs_jotun.RequiredItems.Add("bearlegs", 1);
            legs_jotun.RequiredItems.Add("BlackMarble", 20);
            legs_jotun.RequiredItems.Add("JuteBlue", 10);
            legs_jotun.RequiredUpgradeItems.Add("JuteBlue", 5);
            legs_jotun.RequiredUpgradeItems.Add("BlackMarble", 10);
            legs_jotun.CraftAmount = 1;

            // BlackForge level 2 is the base here, so quality 3 needs level 4. TrophySeekerBrute
            // is needed once at craft and once per step. Copper and YggdrasilWood are spent only
            // at craft.
            ItemManager.Item helm_samu = new ItemManager.Item("samuraihelm", "samuraihelm");
            helm_samu.Name.English("Seekurai Mask");
            helm_samu.Description.English(
                "The fanged and horned mask of a blademaster.");

            helm_samu.Crafting.Add(ItemManager.CraftingTable.BlackForge, 2);
            helm_samu.MaximumRequiredStationLevel = 7;
            helm_samu.RequiredItems.Add("Copper", 30);
            helm_samu.RequiredItems.Add("BlackMetal", 30);
            helm_samu.RequiredItems.Add("YggdrasilWood", 30);
            helm_samu.RequiredItems.Add("TrophySeekerBrute", 1);
            helm_samu.RequiredUpgradeItems.Add("BlackMetal", 10);
            helm_samu.RequiredUpgradeItems.Add("TrophySeekerBrute", 1);
            helm_samu.CraftAmount = 1;

            // Six TrophySeeker at craft and one per step, so quality 3 takes 20 BlackMetal and 2
            // TrophySeeker.
            ItemManager.Item chest_samu = new ItemManager.Item("samuraichest", "samuraichest");
            chest_samu.Name.English("Seekurai Wings");
            chest_samu.Description.English(
                "Flexible and strong armor adorned by imposing Seeker wings.");

            chest_samu.Crafting.Add(ItemManager.CraftingTable.BlackForge, 2);
            chest_samu.MaximumRequiredStationLevel = 7;
            chest_samu.RequiredItems.Add("Copper", 30);
            chest_samu.RequiredItems.Add("BlackMetal", 30);
            chest_samu.RequiredItems.Add("YggdrasilWood", 30);
            chest_samu.RequiredItems.Add("TrophySeeker", 6);
            chest_samu.RequiredUpgradeItems.Add("BlackMetal", 10);
            chest_samu.RequiredUpgradeItems.Add("TrophySeeker", 1);
            chest_samu.CraftAmount = 1;

            // JuteBlue is 15 at craft and 5 per step, and the upgrades need no trophies.
            ItemManager.Item legs_samu = new ItemManager.Item("samurailegs", "samurailegs");
            legs_samu.Name.English("Seekurai Claws");
            legs_samu.Description.English(
                "Lightweight and tensile materials aid your movement across difficult terrain.");

            legs_samu.Crafting.Add(ItemManager.CraftingTable.BlackForge, 2);
            legs_samu.MaximumRequiredStationLevel = 7;
            legs_samu.RequiredItems.Add("Copper", 30);
            legs_samu.RequiredItems.Add("BlackMetal", 30);
            legs_samu.RequiredItems.Add("YggdrasilWood", 30);
            legs_samu.RequiredItems.Add("JuteBlue", 15);
            legs_samu.RequiredUpgradeItems.Add("BlackMetal", 10);
            legs_samu.RequiredUpgradeItems.Add("JuteBlue", 5);
            legs_samu.CraftAmount = 1;

            // BlackMetal is 30 at craft and 15 per step, and Eitr 30 and 10. The key fragments and
            // the trophy are spent only once. The finished helm is consumed by "wshelm".
            ItemManager.Item helm_valk = new ItemManager.Item("valkhelm", "valkhelm");
            helm_valk.Name.English("Aesir Helm");
            helm_valk.Description.English(
                "A golden crown for the Forsaken slayer. Whose realm is this, again?");

            helm_valk.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            helm_valk.MaximumRequiredStationLevel = 7;
            helm_valk.RequiredItems.Add("BlackMetal", 30);
            helm_valk.RequiredItems.Add("DvergrKeyFragment", 5);
            helm_valk.RequiredItems.Add("Eitr", 30);
            helm_valk.RequiredItems.Add("TrophySeekerQueen", 1);
            helm_valk.RequiredUpgradeItems.Add("BlackMetal", 15);
            helm_valk.RequiredUpgradeItems.Add("Eitr", 10);
            helm_valk.CraftAmount = 1;

            // The same costs as the helm, with a different trophy at craft. The finished
            // chestplate is consumed by "wschest".
            ItemManager.Item chest_valk = new ItemManager.Item("valkchest", "valkchest");
            chest_valk.Name.English("Aesir Chestplate");
            chest_valk.Description.English(
                "A splendid, winged and golden breastplate, worn by great leaders.");

            chest_valk.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            chest_valk.MaximumRequiredStationLevel = 7;
            chest_valk.RequiredItems.Add("BlackMetal", 30);
            chest_valk.RequiredItems.Add("DvergrKeyFragment", 5);
            chest_valk.RequiredItems.Add("Eitr", 30);
            chest_valk.RequiredItems.Add("TrophyGoblinKing", 1);
            chest_valk.RequiredUpgradeItems.Add("BlackMetal", 15);
            chest_valk.RequiredUpgradeItems.Add("Eitr", 10);
            chest_valk.CraftAmount = 1;

            // ScaleHide replaces the trophy at craft. The finished legplates are consumed by
            // "wslegs".
            ItemManager.Item legs_valk = new ItemManager.Item("valklegs", "valklegs");
            legs_valk.Name.English("Aesir Legplates");
            legs_valk.Description.English(
                "Winged boots and a scaled skirt, fit for those who walk on clouds.");

            legs_valk.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            legs_valk.MaximumRequiredStationLevel = 7;
            legs_valk.RequiredItems.Add("BlackMetal", 30);
            legs_valk.RequiredItems.Add("DvergrKeyFragment", 5);
            legs_valk.RequiredItems.Add("Eitr", 30);
            legs_valk.RequiredItems.Add("ScaleHide", 20);
            legs_valk.RequiredUpgradeItems.Add("BlackMetal", 15);
            legs_valk.RequiredUpgradeItems.Add("Eitr", 10);
            legs_valk.CraftAmount = 1;

            // FlametalNew is 15 at craft and 5 per step, while BlackMarble is 15 at craft but 10
            // per step, so quality 3 alone takes 20 BlackMarble, more than the craft did.
            ItemManager.Item helm_warlord = new ItemManager.Item("warlordhelm", "warlordhelm");
            helm_warlord.Name.English("Warlord's Greathelm");
            helm_warlord.Description.English(
                "A horned greathelm clasps your skull, and your eyes burn.");

            helm_warlord.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            helm_warlord.MaximumRequiredStationLevel = 7;
            helm_warlord.RequiredItems.Add("FlametalNew", 15);
            helm_warlord.RequiredItems.Add("BlackMarble", 15);
            helm_warlord.RequiredItems.Add("Softtissue", 15);
            helm_warlord.RequiredItems.Add("TrophyGreydwarfBrute", 1);
            helm_warlord.RequiredUpgradeItems.Add("FlametalNew", 5);
            helm_warlord.RequiredUpgradeItems.Add("BlackMarble", 10);
            helm_warlord.CraftAmount = 1;

            // Chain replaces the trophy at craft. The upgrades match the greathelm's.
            ItemManager.Item chest_warlord = new ItemManager.Item("warlordchest", "warlordchest");
            chest_warlord.Name.English("Warlord's Spaulder");
            chest_warlord.Description.English(
                "The blueish metal is wicked and twisted, seething as if alive. Great bone horns adorn the armor.");

            chest_warlord.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            chest_warlord.MaximumRequiredStationLevel = 7;
            chest_warlord.RequiredItems.Add("FlametalNew", 15);
            chest_warlord.RequiredItems.Add("BlackMarble", 15);
            chest_warlord.RequiredItems.Add("Softtissue", 15);
            chest_warlord.RequiredItems.Add("Chain", 15);
            chest_warlord.RequiredUpgradeItems.Add("FlametalNew", 5);
            chest_warlord.RequiredUpgradeItems.Add("BlackMarble", 10);
            chest_warlord.CraftAmount = 1;

            // LoxPelt replaces the trophy at craft. The upgrades match the two pieces above.
            ItemManager.Item legs_warlord = new ItemManager.Item("warlordlegs", "warlordlegs");
            legs_warlord.Name.English("Warlord's Battleboots");
            legs_warlord.Description.English(
                "Vertebrae and jawbones cling to you, offering a gruesome protection.");

            legs_warlord.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            legs_warlord.MaximumRequiredStationLevel = 7;
            legs_warlord.RequiredItems.Add("FlametalNew", 15);
            legs_warlord.RequiredItems.Add("BlackMarble", 15);
            legs_warlord.RequiredItems.Add("Softtissue", 15);
            legs_warlord.RequiredItems.Add("LoxPelt", 15);
            legs_warlord.RequiredUpgradeItems.Add("FlametalNew", 5);
            legs_warlord.RequiredUpgradeItems.Add("BlackMarble", 10);
            legs_warlord.CraftAmount = 1;

            // FlametalNew is 10 at craft and 5 per step. Softtissue and the trophy are spent only
            // once.
            ItemManager.Item helm_wraith = new ItemManager.Item("ss_wraithhelm", "ss_wraithhelm");
            helm_wraith.Name.English("Wraith Mask");
            helm_wraith.Description.English(
                "A metal coif and crown with an eerie skull mask.");

            helm_wraith.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            helm_wraith.MaximumRequiredStationLevel = 7;
            helm_wraith.RequiredItems.Add("FlametalNew", 10);
            helm_wraith.RequiredItems.Add("BlackMarble", 15);
            helm_wraith.RequiredItems.Add("Softtissue", 15);
            helm_wraith.RequiredItems.Add("TrophySkeletonHildir", 1);
            helm_wraith.RequiredUpgradeItems.Add("FlametalNew", 5);
            helm_wraith.RequiredUpgradeItems.Add("BlackMarble", 10);
            helm_wraith.CraftAmount = 1;

            // JuteRed replaces Softtissue at craft. The upgrade costs are unchanged.
            ItemManager.Item chest_wraith = new ItemManager.Item("ss_wraithchest", "ss_wraithchest");
            chest_wraith.Name.English("Wraith Chest");
            chest_wraith.Description.English(
                "Cruel spikes on ornate black plate armor and a red tabard.");

            chest_wraith.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            chest_wraith.MaximumRequiredStationLevel = 7;
            chest_wraith.RequiredItems.Add("FlametalNew", 10);
            chest_wraith.RequiredItems.Add("BlackMarble", 15);
            chest_wraith.RequiredItems.Add("JuteRed", 15);
            chest_wraith.RequiredItems.Add("TrophyGoblinKing", 1);
            chest_wraith.RequiredUpgradeItems.Add("FlametalNew", 5);
            chest_wraith.RequiredUpgradeItems.Add("BlackMarble", 10);
            chest_wraith.CraftAmount = 1;

            // FlametalNew is 5 at craft and 5 per step, so each upgrade step costs as much
            // Flametal as the first craft.
            ItemManager.Item legs_wraith = new ItemManager.Item("ss_wraithlegs", "ss_wraithlegs");
            legs_wraith.Name.English("Wraith Legs");
            legs_wraith.Description.English(
                "Spiked dark metal boots. Tamed blackcores hang from your belt, giving your magic a boon.");

            legs_wraith.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            legs_wraith.MaximumRequiredStationLevel = 7;
            legs_wraith.RequiredItems.Add("FlametalNew", 5);
            legs_wraith.RequiredItems.Add("BlackMarble", 15);
            legs_wraith.RequiredItems.Add("Softtissue", 15);
            legs_wraith.RequiredItems.Add("BlackCore", 2);
            legs_wraith.RequiredUpgradeItems.Add("FlametalNew", 5);
            legs_wraith.RequiredUpgradeItems.Add("BlackMarble", 10);
            legs_wraith.CraftAmount = 1;

            // Consumes a finished "bphelm". FlametalNew is 25 at craft and 5 per step. The
            // finished greathelm is consumed by "ss_storrhelm".
            ItemManager.Item helm_jude = new ItemManager.Item("stjudehelm", "stjudehelm");
            helm_jude.Name.English("Finned Greathelm of St. Jude");
            helm_jude.Description.English(
                "Another imposing greathelm, adorned by mighty fins.");

            helm_jude.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            helm_jude.MaximumRequiredStationLevel = 7;
            helm_jude.RequiredItems.Add("bphelm", 1);
            helm_jude.RequiredItems.Add("FlametalNew", 25);
            helm_jude.RequiredItems.Add("Eitr", 15);
            helm_jude.RequiredItems.Add("TrophySerpent", 1);
            helm_jude.RequiredUpgradeItems.Add("FlametalNew", 5);
            helm_jude.RequiredUpgradeItems.Add("Eitr", 5);
            helm_jude.CraftAmount = 1;

            // Consumes a finished "bpchest". Three materials are taken per step, so quality 2
            // takes 5 each of FlametalNew, Eitr and LinenThread. The finished armor is consumed by
            // "ss_storrchest".
            ItemManager.Item chest_jude = new ItemManager.Item("stjudechest", "stjudechest");
            chest_jude.Name.English("St. Jude Armor");
            chest_jude.Description.English(
                "The smiths of Valheim did not know if their patron saint, Jude, would ever return. This beautiful armor was crafted to celebrate and show thanks.");

            chest_jude.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            chest_jude.MaximumRequiredStationLevel = 7;
            chest_jude.RequiredItems.Add("bpchest", 1);
            chest_jude.RequiredItems.Add("FlametalNew", 25);
            chest_jude.RequiredItems.Add("Eitr", 15);
            chest_jude.RequiredItems.Add("LinenThread", 20);
            chest_jude.RequiredUpgradeItems.Add("FlametalNew", 5);
            chest_jude.RequiredUpgradeItems.Add("Eitr", 5);
            chest_jude.RequiredUpgradeItems.Add("LinenThread", 5);
            chest_jude.CraftAmount = 1;

            // Consumes a finished "bplegs", with the same costs as the armor above. The finished
            // legguards are consumed by "ss_storrlegs".
            ItemManager.Item legs_jude = new ItemManager.Item("stjudelegs", "stjudelegs");
            legs_jude.Name.English("St. Jude Legguards");
            legs_jude.Description.English(
                "The heat of Flametal has purified the blackmetal, giving it a blue-ish tinge. Its strength is unparalleled.");

            legs_jude.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            legs_jude.MaximumRequiredStationLevel = 7;
            legs_jude.RequiredItems.Add("bplegs", 1);
            legs_jude.RequiredItems.Add("FlametalNew", 25);
            legs_jude.RequiredItems.Add("Eitr", 15);
            legs_jude.RequiredItems.Add("LinenThread", 20);
            legs_jude.RequiredUpgradeItems.Add("FlametalNew", 5);
            legs_jude.RequiredUpgradeItems.Add("Eitr", 5);
            legs_jude.RequiredUpgradeItems.Add("LinenThread", 5);
            legs_jude.CraftAmount = 1;

            // Silver appears only among the upgrade items, so quality 2 takes 10 Silver and 5
            // FlametalNew. The two TrophySeekerBrute are needed only once. The finished helmet is
            // consumed by "ss_dragonlordhelm".
            ItemManager.Item helm_odr = new ItemManager.Item("heavybearhelm", "heavybearhelm");
            helm_odr.Name.English("The Unspoken Fear");
            helm_odr.Description.English(
                "A ferocious helmet, styled to represent a massive, terrible beast of fear, power and might.");

            helm_odr.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            helm_odr.MaximumRequiredStationLevel = 7;
            helm_odr.RequiredItems.Add("BlackMetal", 30);
            helm_odr.RequiredItems.Add("FlametalNew", 20);
            helm_odr.RequiredItems.Add("LoxPelt", 15);
            helm_odr.RequiredItems.Add("TrophySeekerBrute", 2);
            helm_odr.RequiredUpgradeItems.Add("Silver", 10);
            helm_odr.RequiredUpgradeItems.Add("FlametalNew", 5);
            helm_odr.CraftAmount = 1;

            // THSwordKrom, a finished weapon, is consumed whole at craft. Upgrades take 10
            // BlackMetal and 5 FlametalNew per step. The finished furs are consumed by
            // "ss_dragonlordchest".
            ItemManager.Item chest_odr = new ItemManager.Item("heavybearchest", "heavybearchest");
            chest_odr.Name.English("Ódr Furs");
            chest_odr.Description.English(
                "A hulking shawl of thick furs and heavy plated armor adorned with tusks. The fury emanates from within.");

            chest_odr.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            chest_odr.MaximumRequiredStationLevel = 7;
            chest_odr.RequiredItems.Add("BlackMetal", 30);
            chest_odr.RequiredItems.Add("FlametalNew", 20);
            chest_odr.RequiredItems.Add("LoxPelt", 15);
            chest_odr.RequiredItems.Add("THSwordKrom", 1);
            chest_odr.RequiredUpgradeItems.Add("BlackMetal", 10);
            chest_odr.RequiredUpgradeItems.Add("FlametalNew", 5);
            chest_odr.CraftAmount = 1;

            // Two SwordIron weapons are consumed at craft. The finished skirt is consumed by
            // "ss_dragonlordlegs".
            ItemManager.Item legs_odr = new ItemManager.Item("heavybearlegs", "heavybearlegs");
            legs_odr.Name.English("Ódr Skirt");
            legs_odr.Description.English(
                "A heavy skirt and belts, with an arsenal of weapons and a great hunting horn hanging from them.");

            legs_odr.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            legs_odr.MaximumRequiredStationLevel = 7;
            legs_odr.RequiredItems.Add("BlackMetal", 30);
            legs_odr.RequiredItems.Add("FlametalNew", 20);
            legs_odr.RequiredItems.Add("LoxPelt", 15);
            legs_odr.RequiredItems.Add("SwordIron", 2);
            legs_odr.RequiredUpgradeItems.Add("BlackMetal", 10);
            legs_odr.RequiredUpgradeItems.Add("FlametalNew", 5);
            legs_odr.CraftAmount = 1;

            // TrophyDragonQueen is needed only once. FlametalNew is 30 at craft and 5 per step,
            // and BlackMetal 30 and 10. The finished helm is consumed by "wshelm".
            ItemManager.Item helm_drake = new ItemManager.Item("lagihelmalt", "lagihelmalt");
            helm_drake.Name.English("Flame Drake Helm");
            helm_drake.Description.English(
                "You stole this metal from those who worship it, and fashioned it into the visage of a fire wyrm. It will never truly belong to you, though, as the metal itself remembers the Ash.");

            helm_drake.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            helm_drake.MaximumRequiredStationLevel = 7;
            helm_drake.RequiredItems.Add("TrophyDragonQueen", 1);
            helm_drake.RequiredItems.Add("FlametalNew", 30);
            helm_drake.RequiredItems.Add("BlackMetal", 30);
            helm_drake.RequiredUpgradeItems.Add("FlametalNew", 5);
            helm_drake.RequiredUpgradeItems.Add("BlackMetal", 10);
            helm_drake.CraftAmount = 1;

            // Five DragonEgg are needed at craft. The upgrades match the helm's. The finished
            // chestpiece is consumed by "wschest".
            ItemManager.Item chest_drake = new ItemManager.Item("lagichest", "lagichest");
            chest_drake.Name.English("Flame Drake Chestpiece");
            chest_drake.Description.English(
                "Thick plates of glowing red metal seem to pulse with a life of their own. Nigh on impenetrable, but only the strongest of warriors can wear it, due to the immense weight.");

            chest_drake.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            chest_drake.MaximumRequiredStationLevel = 7;
            chest_drake.RequiredItems.Add("BlackMetal", 30);
            chest_drake.RequiredItems.Add("FlametalNew", 30);
            chest_drake.RequiredItems.Add("DragonEgg", 5);
            chest_drake.RequiredUpgradeItems.Add("FlametalNew", 5);
            chest_drake.RequiredUpgradeItems.Add("BlackMetal", 10);
            chest_drake.CraftAmount = 1;

            // Its lists are identical to the chestpiece's. The finished leg armor is consumed by
            // "wslegs".
            ItemManager.Item legs_drake = new ItemManager.Item("lagipants", "lagipants");
            legs_drake.Name.English("Flame Drake Leg Armor");
            legs_drake.Description.English(
                "In millennia gone by, folk believed that the world would one day turn to Ash. If they are right, this armor would be useful to have.");

            legs_drake.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            legs_drake.MaximumRequiredStationLevel = 7;
            legs_drake.RequiredItems.Add("BlackMetal", 30);
            legs_drake.RequiredItems.Add("FlametalNew", 30);
            legs_drake.RequiredItems.Add("DragonEgg", 5);
            legs_drake.RequiredUpgradeItems.Add("FlametalNew", 5);
            legs_drake.RequiredUpgradeItems.Add("BlackMetal", 10);
            legs_drake.CraftAmount = 1;

            // TrophyMorgen is spent only once. FlametalNew is 20 at craft and 5 per step. The
            // finished visor is consumed by "ss_storrhelm".
            ItemManager.Item helm_koro = new ItemManager.Item("ss_korokhelm", "ss_korokhelm");
            helm_koro.Name.English("Onslaught Visor");
            helm_koro.Description.English(
                "Korok the Barbarian was feared for his reckless ferocity. Legend says he fought in an unstoppable frenzy, and if he fell he would simply rise again, wilder and more dangerous than before.");

            helm_koro.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            helm_koro.MaximumRequiredStationLevel = 7;
            helm_koro.RequiredItems.Add("TrophyMorgen", 1);
            helm_koro.RequiredItems.Add("FlametalNew", 20);
            helm_koro.RequiredItems.Add("BlackMetal", 20);
            helm_koro.RequiredUpgradeItems.Add("FlametalNew", 5);
            helm_koro.RequiredUpgradeItems.Add("BlackMetal", 10);
            helm_koro.CraftAmount = 1;

            // Five MorgenHeart are needed at craft. The finished cuirass is consumed by
            // "ss_storrchest".
            ItemManager.Item chest_koro = new ItemManager.Item("ss_korokchest", "ss_korokchest");
            chest_koro.Name.English("Onslaught Cuirass");
            chest_koro.Description.English(
                "A colossal set of extremely heavy armor, with thick plates of metal that glide across one another in some places and are rivetted together in others.");

            chest_koro.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            chest_koro.MaximumRequiredStationLevel = 7;
            chest_koro.RequiredItems.Add("BlackMetal", 30);
            chest_koro.RequiredItems.Add("FlametalNew", 30);
            chest_koro.RequiredItems.Add("MorgenHeart", 5);
            chest_koro.RequiredUpgradeItems.Add("FlametalNew", 5);
            chest_koro.RequiredUpgradeItems.Add("BlackMetal", 10);
            chest_koro.CraftAmount = 1;

            // Ten MorgenSinew are needed at craft. The finished sabatons are consumed by
            // "ss_storrlegs".
            ItemManager.Item legs_koro = new ItemManager.Item("ss_koroklegs", "ss_koroklegs");
            legs_koro.Name.English("Onslaught Sabatons");
            legs_koro.Description.English(
                "Heavy waist protection and even heavier metal boots. There is a deep red kilt akin to the mist descending across your vision. Rip and tear.");

            legs_koro.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            legs_koro.MaximumRequiredStationLevel = 7;
            legs_koro.RequiredItems.Add("BlackMetal", 30);
            legs_koro.RequiredItems.Add("FlametalNew", 30);
            legs_koro.RequiredItems.Add("MorgenSinew", 10);
            legs_koro.RequiredUpgradeItems.Add("FlametalNew", 5);
            legs_koro.RequiredUpgradeItems.Add("BlackMetal", 10);
            legs_koro.CraftAmount = 1;

            // Needs two finished helms, "ss_barbhelm" and "heavybearhelm", so both chains above
            // must be completed first. FlametalNew is 15 at craft and 15 per step, so quality 3
            // alone takes 30.
            ItemManager.Item helm_dragon = new ItemManager.Item("ss_dragonlordhelm", "ss_dragonlordhelm");
            helm_dragon.Name.English("Dragon Lord Crown");
            helm_dragon.Description.English(
                "An elaborate crown with gold etching.");

            helm_dragon.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            helm_dragon.MaximumRequiredStationLevel = 7;
            helm_dragon.RequiredItems.Add("ss_barbhelm", 1);
            helm_dragon.RequiredItems.Add("heavybearhelm", 1);
            helm_dragon.RequiredItems.Add("Eitr", 20);
            helm_dragon.RequiredItems.Add("FlametalNew", 15);
            helm_dragon.RequiredUpgradeItems.Add("FlametalNew", 15);
            helm_dragon.RequiredUpgradeItems.Add("Eitr", 10);
            helm_dragon.CraftAmount = 1;

            // Consumes "ss_barbchest" and "heavybearchest" along with the same Eitr and
            // FlametalNew as the crown.
            ItemManager.Item chest_dragon = new ItemManager.Item("ss_dragonlordchest", "ss_dragonlordchest");
            chest_dragon.Name.English("Dragon Lord Chestguard");
            chest_dragon.Description.English(
                "Ornate pauldrons and runed leather belts.");

            chest_dragon.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            chest_dragon.MaximumRequiredStationLevel = 7;
            chest_dragon.RequiredItems.Add("ss_barbchest", 1);
            chest_dragon.RequiredItems.Add("heavybearchest", 1);
            chest_dragon.RequiredItems.Add("Eitr", 20);
            chest_dragon.RequiredItems.Add("FlametalNew", 15);
            chest_dragon.RequiredUpgradeItems.Add("FlametalNew", 15);
            chest_dragon.RequiredUpgradeItems.Add("Eitr", 10);
            chest_dragon.CraftAmount = 1;

            // Consumes "ss_barblegs" and "heavybearlegs". The costs match the other two pieces of
            // this set.
            ItemManager.Item legs_dragon = new ItemManager.Item("ss_dragonlordlegs", "ss_dragonlordlegs");
            legs_dragon.Name.English("Dragon Lord Legguards");
            legs_dragon.Description.English(
                "A scaled skirt and light leather boots.");

            legs_dragon.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            legs_dragon.MaximumRequiredStationLevel = 7;
            legs_dragon.RequiredItems.Add("ss_barblegs", 1);
            legs_dragon.RequiredItems.Add("heavybearlegs", 1);
            legs_dragon.RequiredItems.Add("Eitr", 20);
            legs_dragon.RequiredItems.Add("FlametalNew", 15);
            legs_dragon.RequiredUpgradeItems.Add("FlametalNew", 15);
            legs_dragon.RequiredUpgradeItems.Add("Eitr", 10);
            legs_dragon.CraftAmount = 1;

            // Consumes a finished "skoghelm". That helm's upgrades were capped at station level 5,
            // while this one uses a cap of 7. FlametalNew is 15 per step and Eitr 10.
            ItemManager.Item helm_deep = new ItemManager.Item("trueskoghelm", "trueskoghelm");
            helm_deep.Name.English("Deep North Helm");
            helm_deep.Description.English(
                "An ancient, mystical helmet. This is the real deal.");

            helm_deep.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            helm_deep.MaximumRequiredStationLevel = 7;
            helm_deep.RequiredItems.Add("skoghelm", 1);
            helm_deep.RequiredItems.Add("FlametalNew", 20);
            helm_deep.RequiredItems.Add("Eitr", 20);
            helm_deep.RequiredItems.Add("TrophySGolem", 1);
            helm_deep.RequiredUpgradeItems.Add("FlametalNew", 15);
            helm_deep.RequiredUpgradeItems.Add("Eitr", 10);
            helm_deep.CraftAmount = 1;

            // Consumes a finished "skogchest" and two TrophySGolem, with the same upgrade costs as
            // the helm.
            ItemManager.Item chest_deep = new ItemManager.Item("trueskogchest", "trueskogchest");
            chest_deep.Name.English("Deep North Chest");
            chest_deep.Description.English(
                "Moss has grown through the strange, enchanted stone-metal alloy.");

            chest_deep.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            chest_deep.MaximumRequiredStationLevel = 7;
            chest_deep.RequiredItems.Add("skogchest", 1);
            chest_deep.RequiredItems.Add("FlametalNew", 20);
            chest_deep.RequiredItems.Add("Eitr", 20);
            chest_deep.RequiredItems.Add("TrophySGolem", 2);
            chest_deep.RequiredUpgradeItems.Add("FlametalNew", 15);
            chest_deep.RequiredUpgradeItems.Add("Eitr", 10);
            chest_deep.CraftAmount = 1;

            // Consumes a finished "skoglegs". TrophyGoblinBrute replaces the golem trophies at
            // craft.
            ItemManager.Item legs_deep = new ItemManager.Item("trueskoglegs", "trueskoglegs");
            legs_deep.Name.English("Deep North Legguards");
            legs_deep.Description.English(
                "The sinewy strength and fevor of the Brute still courses through these leggings, propelling their wearer towards battle.");

            legs_deep.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            legs_deep.MaximumRequiredStationLevel = 7;
            legs_deep.RequiredItems.Add("skoglegs", 1);
            legs_deep.RequiredItems.Add("FlametalNew", 20);
            legs_deep.RequiredItems.Add("Eitr", 20);
            legs_deep.RequiredItems.Add("TrophyGoblinBrute", 1);
            legs_deep.RequiredUpgradeItems.Add("FlametalNew", 15);
            legs_deep.RequiredUpgradeItems.Add("Eitr", 10);
            legs_deep.CraftAmount = 1;

            // Consumes a finished "sven". FlametalNew is 30 at craft and 10 per step, and
            // TrophyHatchling 5 and 1. The finished greathelm, "sven2", is consumed by
            // "ss_frodehelm".
            ItemManager.Item helm_sven_dragon = new ItemManager.Item("sven2", "sven2");
            helm_sven_dragon.Name.English("Dragon Champion Greathelm (eyepatch)");
            helm_sven_dragon.Description.English(
                "Sven's life was forever entwined in the sea and the mysteries it held. Many believe he rode a mighty serpent over waves as tall as mountains and found the very edge of this world.");

            helm_sven_dragon.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            helm_sven_dragon.MaximumRequiredStationLevel = 7;
            helm_sven_dragon.RequiredItems.Add("sven", 1);
            helm_sven_dragon.RequiredItems.Add("FlametalNew", 30);
            helm_sven_dragon.RequiredItems.Add("TrophyHatchling", 5);
            helm_sven_dragon.RequiredItems.Add("TrophySerpent", 1);
            helm_sven_dragon.RequiredUpgradeItems.Add("FlametalNew", 10);
            helm_sven_dragon.RequiredUpgradeItems.Add("TrophyHatchling", 1);
            helm_sven_dragon.CraftAmount = 1;

            // The ingredients are identical to the block above, so both greathelms are made from a
            // "sven" helm and the same materials, and a player picks one of the two recipes for
            // each "sven" they own.
            ItemManager.Item helm_sven2 = new ItemManager.Item("sven3", "sven3");
            helm_sven2.Name.English("Dragon Champion Greathelm");
            helm_sven2.Description.English(
                "Sven's life was forever entwined in the sea and the mysteries it held. Many believe he rode a mighty serpent over waves as tall as mountains and found the very edge of this world.");

            helm_sven2.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            helm_sven2.MaximumRequiredStationLevel = 7;
            helm_sven2.RequiredItems.Add("sven", 1);
            helm_sven2.RequiredItems.Add("FlametalNew", 30);
            helm_sven2.RequiredItems.Add("TrophyHatchling", 5);
            helm_sven2.RequiredItems.Add("TrophySerpent", 1);
            helm_sven2.RequiredUpgradeItems.Add("FlametalNew", 10);
            helm_sven2.RequiredUpgradeItems.Add("TrophyHatchling", 1);
            helm_sven2.CraftAmount = 1;

            // Consumes a finished "svenchest". WolfPelt is 20 at craft and 10 per step. The
            // finished platemail is consumed by "ss_frodechest".
            ItemManager.Item chest_sven2 = new ItemManager.Item("sven2chest", "sven2chest");
            chest_sven2.Name.English("Ornate Black Platemail");
            chest_sven2.Description.English(
                "Redclaw, the greatest of all smiths, took up Sven's silver armor. \"Strong,\" he muttered, \"but it could be stronger still.\" ");

            chest_sven2.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            chest_sven2.MaximumRequiredStationLevel = 7;
            chest_sven2.RequiredItems.Add("svenchest", 1);
            chest_sven2.RequiredItems.Add("FlametalNew", 30);
            chest_sven2.RequiredItems.Add("WolfPelt", 20);
            chest_sven2.RequiredUpgradeItems.Add("FlametalNew", 10);
            chest_sven2.RequiredUpgradeItems.Add("WolfPelt", 10);
            chest_sven2.CraftAmount = 1;

            // Consumes a finished "svenlegs". SerpentScale is 15 at craft and 5 per step. The
            // finished kilt is consumed by "ss_frodelegs".
            ItemManager.Item legs_sven2 = new ItemManager.Item("sven2legs", "sven2legs");
            legs_sven2.Name.English("Ancestral Kilt");
            legs_sven2.Description.English(
                "Blackmetal and serpent scales have empowered these leggaurds with the power of the sea. Warm wolf fur lines the ancestral kilt.");

            legs_sven2.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            legs_sven2.MaximumRequiredStationLevel = 7;
            legs_sven2.RequiredItems.Add("svenlegs", 1);
            legs_sven2.RequiredItems.Add("FlametalNew", 30);
            legs_sven2.RequiredItems.Add("WolfPelt", 20);
            legs_sven2.RequiredItems.Add("SerpentScale", 15);
            legs_sven2.RequiredUpgradeItems.Add("FlametalNew", 10);
            legs_sven2.RequiredUpgradeItems.Add("SerpentScale", 5);
            legs_sven2.CraftAmount = 1;

            // Joins two chains: "ancienthelm" leads to "ancientironhelm", and "sven" leads to
            // "sven2", and both finished helms are consumed here. FlametalNew is 10 at craft but
            // 15 per step.
            ItemManager.Item helm_frode = new ItemManager.Item("ss_frodehelm", "ss_frodehelm");
            helm_frode.Name.English("Greathelm of Thetis");
            helm_frode.Description.English(
                "An ornate helmet, crested by a winged serpent. Said to have been worn by Frode, son of the Dragon and Champion of the Sea. ");

            helm_frode.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            helm_frode.MaximumRequiredStationLevel = 7;
            helm_frode.RequiredItems.Add("ancientironhelm", 1);
            helm_frode.RequiredItems.Add("sven2", 1);
            helm_frode.RequiredItems.Add("FlametalNew", 10);
            helm_frode.RequiredItems.Add("Eitr", 20);
            helm_frode.RequiredUpgradeItems.Add("FlametalNew", 15);
            helm_frode.RequiredUpgradeItems.Add("Eitr", 10);
            helm_frode.CraftAmount = 1;

            // Consumes "ancientironchest" and "sven2chest", the ends of the cuirass and silver
            // armor chains.
            ItemManager.Item chest_frode = new ItemManager.Item("ss_frodechest", "ss_frodechest");
            chest_frode.Name.English("Armor of Thetis");
            chest_frode.Description.English(
                "Magnificently intricate armor, in places worked to look like mighty scales.");

            chest_frode.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            chest_frode.MaximumRequiredStationLevel = 7;
            chest_frode.RequiredItems.Add("ancientironchest", 1);
            chest_frode.RequiredItems.Add("sven2chest", 1);
            chest_frode.RequiredItems.Add("FlametalNew", 10);
            chest_frode.RequiredItems.Add("Eitr", 20);
            chest_frode.RequiredUpgradeItems.Add("FlametalNew", 15);
            chest_frode.RequiredUpgradeItems.Add("Eitr", 10);
            chest_frode.CraftAmount = 1;

            // Consumes "ancientironlegs" and "sven2legs". The costs match the two pieces above.
            ItemManager.Item legs_frode = new ItemManager.Item("ss_frodelegs", "ss_frodelegs");
            legs_frode.Name.English("Legguards of Thetis");
            legs_frode.Description.English(
                "Glorious winged boots and a kilt with leather belts.");

            legs_frode.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            legs_frode.MaximumRequiredStationLevel = 7;
            legs_frode.RequiredItems.Add("ancientironlegs", 1);
            legs_frode.RequiredItems.Add("sven2legs", 1);
            legs_frode.RequiredItems.Add("FlametalNew", 10);
            legs_frode.RequiredItems.Add("Eitr", 20);
            legs_frode.RequiredUpgradeItems.Add("FlametalNew", 15);
            legs_frode.RequiredUpgradeItems.Add("Eitr", 10);
            legs_frode.CraftAmount = 1;

            // Consumes three finished helms, "stjudehelm", "bearhelm2" and "ss_korokhelm", whose
            // own recipes consume "bphelm" and "bearhelm". FlametalNew appears only in the upgrade
            // list, so the first craft needs none and quality 2 takes 15.
            ItemManager.Item helm_storr = new ItemManager.Item("ss_storrhelm", "ss_storrhelm");
            helm_storr.Name.English("Last Hero's Helm");
            helm_storr.Description.English(
                "A greathelm fixed with massive horns. Such a thing does not make sense in the age of mortals, but they are not who it was made for.");

            helm_storr.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            helm_storr.MaximumRequiredStationLevel = 7;
            helm_storr.RequiredItems.Add("stjudehelm", 1);
            helm_storr.RequiredItems.Add("bearhelm2", 1);
            helm_storr.RequiredItems.Add("ss_korokhelm", 1);
            helm_storr.RequiredItems.Add("Eitr", 20);
            helm_storr.RequiredUpgradeItems.Add("FlametalNew", 15);
            helm_storr.RequiredUpgradeItems.Add("Eitr", 10);
            helm_storr.CraftAmount = 1;

            // Consumes "stjudechest", "bearchest2" and "ss_korokchest", with the same Eitr and
            // upgrade costs as the helm.
            ItemManager.Item chest_storr = new ItemManager.Item("ss_storrchest", "ss_storrchest");
            chest_storr.Name.English("Last Hero's Cuirass");
            chest_storr.Description.English(
                "Storr-Elgr, \"The Big Moose\", famously never used a shield, instead wielding huge and ferocious two-handed weapons. His strength was said to be that of ten men, because his heart was pure.");

            chest_storr.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            chest_storr.MaximumRequiredStationLevel = 7;
            chest_storr.RequiredItems.Add("stjudechest", 1);
            chest_storr.RequiredItems.Add("bearchest2", 1);
            chest_storr.RequiredItems.Add("ss_korokchest", 1);
            chest_storr.RequiredItems.Add("Eitr", 20);
            chest_storr.RequiredUpgradeItems.Add("FlametalNew", 15);
            chest_storr.RequiredUpgradeItems.Add("Eitr", 10);
            chest_storr.CraftAmount = 1;

            // Consumes "stjudelegs", "bearlegs2" and "ss_koroklegs".
            ItemManager.Item legs_storr = new ItemManager.Item("ss_storrlegs", "ss_storrlegs");
            legs_storr.Name.English("Last Hero's Greaves");
            legs_storr.Description.English(
                "Each thunderous footfall paralyzes your foes with fear, for your presence will turn the tide of any battle.");

            legs_storr.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            legs_storr.MaximumRequiredStationLevel = 7;
            legs_storr.RequiredItems.Add("stjudelegs", 1);
            legs_storr.RequiredItems.Add("bearlegs2", 1);
            legs_storr.RequiredItems.Add("ss_koroklegs", 1);
            legs_storr.RequiredItems.Add("Eitr", 20);
            legs_storr.RequiredUpgradeItems.Add("FlametalNew", 15);
            legs_storr.RequiredUpgradeItems.Add("Eitr", 10);
            legs_storr.CraftAmount = 1;

            // Consumes "lagihelmalt", "valkhelm" and the first-tier "sven", not "sven2".
            // FlametalNew is needed only for upgrades, 15 per step.
            ItemManager.Item helm_ws = new ItemManager.Item("wshelm", "wshelm");
            helm_ws.Name.English("World Serpent Casque");
            helm_ws.Description.English(
                "A magnificent casque, both angelic and draconic.");

            helm_ws.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            helm_ws.MaximumRequiredStationLevel = 7;
            helm_ws.RequiredItems.Add("lagihelmalt", 1);
            helm_ws.RequiredItems.Add("valkhelm", 1);
            helm_ws.RequiredItems.Add("sven", 1);
            helm_ws.RequiredItems.Add("Eitr", 20);
            helm_ws.RequiredUpgradeItems.Add("FlametalNew", 15);
            helm_ws.RequiredUpgradeItems.Add("Eitr", 10);
            helm_ws.CraftAmount = 1;

            // Consumes "lagichest", "valkchest" and "svenchest". "svenchest" is also the input of
            // "sven2chest", so one copy serves only one of the two recipes.
            ItemManager.Item chest_ws = new ItemManager.Item("wschest", "wschest");
            chest_ws.Name.English("World Serpent Cuirass");
            chest_ws.Description.English(
                "An Aesir and a Dragon walk into a tavern... You are wearing the punchline.");

            chest_ws.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            chest_ws.MaximumRequiredStationLevel = 7;
            chest_ws.RequiredItems.Add("lagichest", 1);
            chest_ws.RequiredItems.Add("valkchest", 1);
            chest_ws.RequiredItems.Add("svenchest", 1);
            chest_ws.RequiredItems.Add("Eitr", 20);
            chest_ws.RequiredUpgradeItems.Add("FlametalNew", 15);
            chest_ws.RequiredUpgradeItems.Add("Eitr", 10);
            chest_ws.CraftAmount = 1;

            // Consumes "lagipants", "valklegs" and "svenlegs", which "sven2legs" also uses.
            ItemManager.Item legs_ws = new ItemManager.Item("wslegs", "wslegs");
            legs_ws.Name.English("World Serpent Greaves");
            legs_ws.Description.English(
                "Plate mail armor of an other-wordly pearlescent material; metal fused with dragon scale.");

            legs_ws.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            legs_ws.MaximumRequiredStationLevel = 7;
            legs_ws.RequiredItems.Add("lagipants", 1);
            legs_ws.RequiredItems.Add("valklegs", 1);
            legs_ws.RequiredItems.Add("svenlegs", 1);
            legs_ws.RequiredItems.Add("Eitr", 20);
            legs_ws.RequiredUpgradeItems.Add("FlametalNew", 15);
            legs_ws.RequiredUpgradeItems.Add("Eitr", 10);
            legs_ws.CraftAmount = 1;

            // A level 1 forge is the base, so quality 4 needs level 4. LeatherScraps is 20 at
            // craft and 2 per step, so quality 4 takes 6. TrophyBoar and Bronze are spent only
            // once.
            ItemManager.Item cape_boar = new ItemManager.Item("ss_cape_boar", "ss_cape_boar");
            cape_boar.Name.English("Boar Skin Cape");
            cape_boar.Description.English(
                "A heavy cape, worn by mighty warriors.");

            cape_boar.Crafting.Add(ItemManager.CraftingTable.Forge, 1);
            cape_boar.MaximumRequiredStationLevel = 7;
            cape_boar.RequiredItems.Add("LeatherScraps", 20);
            cape_boar.RequiredItems.Add("TrophyBoar", 1);
            cape_boar.RequiredItems.Add("Bronze", 3);
            cape_boar.RequiredUpgradeItems.Add("LeatherScraps", 2);
            cape_boar.CraftAmount = 1;


            // AskHide is 6 at craft and 2 per step. MorgenSinew and FlametalNew are needed only
            // for the first craft.
            ItemManager.Item cape_ashen = new ItemManager.Item("ss_ashcape", "ss_ashcape");
            cape_ashen.Name.English("Collarless Ashen Cape");
            cape_ashen.Description.English(
                "Thin metal threads are woven into this cape to create an intricate pattern, like a destiny woven by the Norns themselves.");

            cape_ashen.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            cape_ashen.MaximumRequiredStationLevel = 7;
            cape_ashen.RequiredItems.Add("AskHide", 6);
            cape_ashen.RequiredItems.Add("MorgenSinew", 2);
            cape_ashen.RequiredItems.Add("FlametalNew", 5);
            cape_ashen.RequiredUpgradeItems.Add("AskHide", 2);
            cape_ashen.CraftAmount = 1;

            // Eitr and TrophySerpent are needed only at craft. Each upgrade step takes 2 AskHide.
            ItemManager.Item cape_serpent = new ItemManager.Item("ss_serpentcape", "ss_serpentcape");
            cape_serpent.Name.English("Serpent Scale Cloak");
            cape_serpent.Description.English(
                "Large, glistening serpent scales protect from flame.");

            cape_serpent.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            cape_serpent.MaximumRequiredStationLevel = 7;
            cape_serpent.RequiredItems.Add("AskHide", 6);
            cape_serpent.RequiredItems.Add("Eitr", 30);
            cape_serpent.RequiredItems.Add("TrophySerpent", 1);
            cape_serpent.RequiredUpgradeItems.Add("AskHide", 2);
            cape_serpent.CraftAmount = 1;

            // LoxPelt is 50 at craft and 10 per step, and AskHide 6 and 2. FlametalNew and
            // Blueberries are spent only once.
            ItemManager.Item cape_stark = new ItemManager.Item("ss_storrcape", "ss_storrcape");
            cape_stark.Name.English("Heavy Lox Cape");
            cape_stark.Description.English(
                "Extra fur for extra warmth, cutting either a ridiculous or imposing figure, depending on opinion. Smells faintly of blueberries.");

            cape_stark.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            cape_stark.MaximumRequiredStationLevel = 7;
            cape_stark.RequiredItems.Add("AskHide", 6);
            cape_stark.RequiredItems.Add("LoxPelt", 50);
            cape_stark.RequiredItems.Add("FlametalNew", 8);
            cape_stark.RequiredItems.Add("Blueberries", 5);
            cape_stark.RequiredUpgradeItems.Add("AskHide", 2);
            cape_stark.RequiredUpgradeItems.Add("LoxPelt", 10);
            cape_stark.CraftAmount = 1;

            // GetExecutingAssembly is the assembly holding this plugin, so PatchAll finds the
            // classes in it that carry Harmony patch attributes and applies them under this
            // plugin's Harmony id.
            Assembly assembly = Assembly.GetExecutingAssembly();
            _harmony.PatchAll(assembly);
            // Runs last in Awake, so a reload triggered by a file edit can only arrive after the
            // settings and items above exist.
            SetupWatcher();
        }

        /// <summary>
        /// Unity calls this when the plugin's object is destroyed. Saving here writes the current
        /// setting values back to the config file.
        /// </summary>
        private void OnDestroy()
        {
            Config.Save();
        }

        // Held by the plugin: a watcher that nothing holds is collected and stops raising events.
        private FileSystemWatcher? _watcher;

        /// <summary>
        /// Watches the BepInEx config folder for this plugin's file and reloads Config when it is
        /// changed, created or renamed.
        /// </summary>
        private void SetupWatcher()
        {
            // The filter is the exact file name, so edits to other plugins' .cfg files in the same
            // folder raise no events.
            FileSystemWatcher watcher = new FileSystemWatcher(BepInEx.Paths.ConfigPath, ConfigFileName);
            _watcher = watcher;
            // Changed, Created and Renamed all go to the same handler. No handler is attached for
            // Deleted, so deleting the file alone does not reload.
            watcher.Changed += ReadConfigValues;
            watcher.Created += ReadConfigValues;
            watcher.Renamed += ReadConfigValues;
            // With subdirectories included, a file of the same name in a subfolder also raises
            // events. The handler still reloads the top-level file.
            watcher.IncludeSubdirectories = true;
            // Routes the event callbacks through BepInEx's ThreadingHelper, so Config.Reload and
            // any SettingChanged handlers run on Unity's main thread rather than on the watcher's
            // thread.
            watcher.SynchronizingObject = ThreadingHelper.SynchronizingObject;
            // Set last, so no event can fire before the handlers and the synchronizing object are
            // in place.
            watcher.EnableRaisingEvents = true;
        }

        /// <summary>
        /// Ignores which event fired and its arguments, and reloads the whole file each time.
        /// </summary>
        private void ReadConfigValues(object sender, FileSystemEventArgs e)
        {
            // A rename or delete can leave no file at the path by the time the event is handled.
            // In that case nothing is reloaded and the current values stay.
            if (!File.Exists(ConfigFileFullPath)) return;
            try
            {
                ItemManagerModTemplateLogger.LogDebug("ReadConfigValues called");
                // Reload re-reads the file and updates the bound entries, raising SettingChanged
                // for values that differ.
                Config.Reload();
            }
            catch
            {
                // Catches every exception, so a bad file produces these two log lines instead of
                // an exception leaving the watcher callback.
                ItemManagerModTemplateLogger.LogError($"There was an issue loading your {ConfigFileName}");
                ItemManagerModTemplateLogger.LogError("Please check your config entries for spelling and format!");
            }
        }


        /// <summary>
        /// Every setting is created through here, so each one is both bound to the config file and
        /// registered with ServerSync. synchronizedSetting defaults to true, which lets the
        /// server's value apply to clients.
        /// </summary>
        private ConfigEntry<T> config<T>(string group, string name, T value, ConfigDescription description,
            bool synchronizedSetting = true)
        {
            // Appends a sync tag to the description while keeping its range and tags: "If on, ..."
            // becomes "If on, ... [Synced with Server]", or gets " [Not Synced with Server]" when
            // synchronizedSetting is false.
            ConfigDescription extendedDescription =
                new(description.Description +
                    (synchronizedSetting ? " [Synced with Server]" : " [Not Synced with Server]"),
                    description.AcceptableValues, description.Tags);
            // Binds under the group and name. If the file already holds a value for that key it is
            // used, otherwise the default is written. These two strings together are the key in
            // the file, so renaming either starts a fresh setting.
            ConfigEntry<T> configEntry = Config.Bind(group, name, value, extendedDescription);

            // Registration returns ServerSync's wrapper. Setting SynchronizedConfig to false keeps
            // the entry local even while the configuration is locked.
            SyncedConfigEntry<T> syncedConfigEntry = ConfigSync.AddConfigEntry(configEntry);
            syncedConfigEntry.SynchronizedConfig = synchronizedSetting;

            // Returns the BepInEx entry rather than the synced wrapper, so callers read the value
            // through ConfigEntry.Value.
            return configEntry;
        }

        /// <summary>
        /// A shortcut for a plain text description.
        /// </summary>
        private ConfigEntry<T> config<T>(string group, string name, T value, string description,
            bool synchronizedSetting = true)
        {
            // Wraps the text in a ConfigDescription with no range of allowed values and no tags,
            // then defers to the overload above, so both paths add the sync tag and register the
            // entry the same way.
            return config(group, name, value, new ConfigDescription(description), synchronizedSetting);
        }
    }
}
