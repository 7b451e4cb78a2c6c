/*
 * Registers a set of craftable armor items through the ItemManager library, sets up configuration
 * shared through ServerSync, applies Harmony patches, and reloads the config file when it changes
 * on disk. Awake runs once when the plugin loads. It binds the lock toggle and hands it to the
 * static ConfigSync instance, then builds each item's name, description, crafting station and
 * costs. After that it patches and finally starts a file watcher. Watcher events call
 * ReadConfigValues, which reloads the same Config that Awake bound into and that OnDestroy saves.
 * Many recipes take other items from this set as ingredients by prefab name, so those name strings
 * must stay in step.
 */
using BepInEx;
using BepInEx.Configuration;
using BepInEx.Logging;
using HarmonyLib;
using JetBrains.Annotations;
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using ServerSync;

namespace GarnoRo
{
    /// <summary>
    /// The GUID and version literals here repeat Author, ModName and ModVersion. BepInEx names the
    /// plugin's own Config file after this attribute GUID plus ".cfg". The watcher, however, looks
    /// for ConfigFileName built from the constants, so both must spell the same name or reloads
    /// will never fire.
    /// </summary>
    [BepInPlugin("veldanor.GarnoRo", "GarnoRo", "3.0.1")]
    public class GarnoRo : BaseUnityPlugin
    {
        internal const string ModName = "GarnoRo";
        internal const string ModVersion = "3.0.1";
        internal const string Author = "veldanor";
        /// <summary>
        /// Used as the Harmony instance id and as the ConfigSync identifier. Peers running this
        /// plugin must use the same string for ServerSync to match their settings.
        /// </summary>
        private const string ModGUID = Author + "." + ModName;
        /// <summary>
        /// Author + "." + ModName + ".cfg" equals ModGUID + ".cfg", which is the file BepInEx
        /// creates for this plugin's Config. That makes this the exact name the watcher filters on.
        /// </summary>
        private static string ConfigFileName = Author + "." + ModName + ".cfg";
        /// <summary>
        /// Full path checked by ReadConfigValues before reloading. It is built from the top-level
        /// config folder only, so a same-named file in a subfolder does not satisfy the check.
        /// </summary>
        private static string ConfigFileFullPath = BepInEx.Paths.ConfigPath + Path.DirectorySeparatorChar + ConfigFileName;
        internal static string ConnectionError = "";
        /// <summary>
        /// Log source titled with ModName. ReadConfigValues writes its debug message and its two
        /// error lines through it.
        /// </summary>
        public static readonly ManualLogSource AllManagersModTemplateLogger = BepInEx.Logging.Logger.CreateLogSource(ModName);
        /// <summary>
        /// Created with ModGUID as its id, so every patch applied by PatchAll in Awake is
        /// registered under that one Harmony id.
        /// </summary>
        private readonly Harmony _harmony = new(ModGUID);
        public Texture2D tex = null;

        /// <summary>
        /// One static sync object for the plugin. CurrentVersion and MinimumRequiredVersion are
        /// both ModVersion, so the lowest version this build demands of a peer is its own.
        /// DisplayName is the label ServerSync uses for this plugin.
        /// </summary>
        private static readonly ConfigSync ConfigSync = new(ModGUID)
        { DisplayName = ModName, CurrentVersion = ModVersion, MinimumRequiredVersion = ModVersion };

        /// <summary>
        /// Two-state switch used for the lock setting. BepInEx stores enum settings by name, so the
        /// config file holds On or Off rather than 1 or 0.
        /// </summary>
        public enum Toggle
        {
            On = 1,
            Off = 0
        }

        /// <summary>
        /// Called once by BepInEx at load. The steps run in a fixed order. The locking entry is
        /// created and registered before anything else, then items are declared, then Harmony
        /// patches are applied, and the watcher starts last, once Config already holds every bound
        /// entry.
        /// </summary>
        public void Awake()
        {
            // Default is Toggle.On, so a fresh install starts locked. The helper appends the
            // "[Synced with Server]" tag to the description because synchronizedSetting defaults
            // to true.
            _serverConfigLocked = config("1 - General", "Lock Configuration", Toggle.On, "If on, the configuration is locked and can be changed by server admins only.");
            // Marks this entry as the switch ServerSync reads to decide whether synced values may
            // be edited locally. The static field must already be assigned at this point, which
            // the line above guarantees.
            ConfigSync.AddLockingConfigEntry(_serverConfigLocked);

            // Each Item call passes the prefab name twice plus the "assets" folder string. The
            // prefab name is also the key other recipes use in RequiredItems. This helm starts the
            // bronze group, crafted at Forge level 2 with one TrophyFrostTroll; upgrades cost only
            // Bronze and BoneFragments.
            ItemManager.Item sa01 = new ItemManager.Item("bronzetrollhelm", "bronzetrollhelm", "assets");
            sa01.Name.English("Trollfighter Helm");
            sa01.Description.English("A heavy bronze helm with a small visor.");
            // The number is the station level needed to craft. Bronze pieces ask for Forge 2, iron
            // and silver pieces Forge 3, and later Forge pieces 4. BlackForge and MageTable items
            // ask for level 1 of their own station.
            sa01.Crafting.Add(ItemManager.CraftingTable.Forge, 2);
            // Caps the station level that this item's upgrades can demand. Every item here uses 7
            // except the three skog pieces, which use 5.
            sa01.MaximumRequiredStationLevel = 7;
            sa01.RequiredItems.Add("Bronze", 8, false);
            sa01.RequiredItems.Add("Copper", 5, false);
            sa01.RequiredItems.Add("BoneFragments", 5, false);
            sa01.RequiredItems.Add("TrophyFrostTroll", 1, false);
            // Upgrade costs are a list separate from the craft cost. Here the FrostTroll trophy
            // and the Copper are paid only when crafting, not on each upgrade.
            sa01.RequiredUpgradeItems.Add("Bronze", 5, false);
            sa01.RequiredUpgradeItems.Add("BoneFragments", 3, false);
            // Each craft yields one item. Every item in Awake sets CraftAmount to 1.
            sa01.CraftAmount = 1;

            // The same four materials as bronzetrollhelm in larger amounts: 10/8/8 plus eight
            // trophies, against 8/5/5 plus one. Unlike the bronze helm, each upgrade also takes a
            // TrophyFrostTroll.
            ItemManager.Item sa02 = new ItemManager.Item("trollhelm", "trollhelm", "assets");
            sa02.Name.English("Majestic Helm");
            sa02.Description.English("A famous viking's helmet, with massive horns from a Baphomet demon.");
            sa02.Crafting.Add(ItemManager.CraftingTable.Forge, 2);
            sa02.MaximumRequiredStationLevel = 7;
            sa02.RequiredItems.Add("Bronze", 10, false);
            sa02.RequiredItems.Add("Copper", 8, false);
            sa02.RequiredItems.Add("BoneFragments", 8, false);
            sa02.RequiredItems.Add("TrophyFrostTroll", 8, false);
            sa02.RequiredUpgradeItems.Add("Bronze", 8, false);
            sa02.RequiredUpgradeItems.Add("TrophyFrostTroll", 1, false);
            sa02.CraftAmount = 1;

            // Every craft and upgrade line here matches bronzetrollhelm one for one: Bronze 8,
            // Copper 5, BoneFragments 5, one trophy, then Bronze 5 and BoneFragments 3 per
            // upgrade.
            ItemManager.Item sa15 = new ItemManager.Item("trollchest", "trollchest", "assets");
            sa15.Name.English("Trollfighter Armor");
            sa15.Description.English("Heavy bronze armor with carefully placed spikes, used by wild-folk who wrestle trolls.");
            sa15.Crafting.Add(ItemManager.CraftingTable.Forge, 2);
            sa15.MaximumRequiredStationLevel = 7;
            sa15.RequiredItems.Add("Bronze", 8, false);
            sa15.RequiredItems.Add("Copper", 5, false);
            sa15.RequiredItems.Add("BoneFragments", 5, false);
            sa15.RequiredItems.Add("TrophyFrostTroll", 1, false);
            sa15.RequiredUpgradeItems.Add("Bronze", 5, false);
            sa15.RequiredUpgradeItems.Add("BoneFragments", 3, false);
            sa15.CraftAmount = 1;

            // The third piece with the same cost as bronzetrollhelm and trollchest. Changing one
            // of these three amounts makes the set uneven unless the others follow.
            ItemManager.Item sa16 = new ItemManager.Item("trolllegs", "trolllegs", "assets");
            sa16.Name.English("Trollfighter Legs");
            sa16.Description.English("Heavy shinguards, with spikes too, make kicking the troll quite a viable option.");
            sa16.Crafting.Add(ItemManager.CraftingTable.Forge, 2);
            sa16.MaximumRequiredStationLevel = 7;
            sa16.RequiredItems.Add("Bronze", 8, false);
            sa16.RequiredItems.Add("Copper", 5, false);
            sa16.RequiredItems.Add("BoneFragments", 5, false);
            sa16.RequiredItems.Add("TrophyFrostTroll", 1, false);
            sa16.RequiredUpgradeItems.Add("Bronze", 5, false);
            sa16.RequiredUpgradeItems.Add("BoneFragments", 3, false);
            sa16.CraftAmount = 1;

            // A heavier bronze recipe without Copper: Bronze 20, BoneFragments 5 and a
            // TrophyGreydwarfBrute. The helm, pauldrons and kilt of this group share the same
            // upgrade line of Bronze 8 and BoneFragments 3.
            ItemManager.Item sa04 = new ItemManager.Item("heavybronzehelm", "heavybronzehelm", "assets");
            sa04.Name.English("Battleswine Helm");
            sa04.Description.English("A heavy bronze helmet with curved horns jutting forward.");
            sa04.Crafting.Add(ItemManager.CraftingTable.Forge, 2);
            sa04.MaximumRequiredStationLevel = 7;
            sa04.RequiredItems.Add("Bronze", 20, false);
            sa04.RequiredItems.Add("BoneFragments", 5, false);
            sa04.RequiredItems.Add("TrophyGreydwarfBrute", 1, false);
            sa04.RequiredUpgradeItems.Add("Bronze", 8, false);
            sa04.RequiredUpgradeItems.Add("BoneFragments", 3, false);
            sa04.CraftAmount = 1;

            // Same amounts as heavybronzehelm; only the trophy changes, to TrophyBoar.
            ItemManager.Item sa05 = new ItemManager.Item("heavybronzechest", "heavybronzechest", "assets");
            sa05.Name.English("Battleswine Pauldrons");
            sa05.Description.English("Thick bronze pauldrons, inspired by the might of the wild boar.");
            sa05.Crafting.Add(ItemManager.CraftingTable.Forge, 2);
            sa05.MaximumRequiredStationLevel = 7;
            sa05.RequiredItems.Add("Bronze", 20, false);
            sa05.RequiredItems.Add("BoneFragments", 5, false);
            sa05.RequiredItems.Add("TrophyBoar", 1, false);
            sa05.RequiredUpgradeItems.Add("Bronze", 8, false);
            sa05.RequiredUpgradeItems.Add("BoneFragments", 3, false);
            sa05.CraftAmount = 1;

            // The craft list swaps BoneFragments for LeatherScraps 10 and uses a frost troll
            // trophy. The upgrade list still asks for BoneFragments, so upgrading needs a material
            // that crafting did not.
            ItemManager.Item sa06 = new ItemManager.Item("heavybronzelegs", "heavybronzelegs", "assets");
            sa06.Name.English("Battleswine Kilt");
            sa06.Description.English("A heavy skirt which is weighted down, and provides surprising protection.");
            sa06.Crafting.Add(ItemManager.CraftingTable.Forge, 2);
            sa06.MaximumRequiredStationLevel = 7;
            sa06.RequiredItems.Add("Bronze", 20, false);
            sa06.RequiredItems.Add("LeatherScraps", 10, false);
            sa06.RequiredItems.Add("TrophyFrostTroll", 1, false);
            sa06.RequiredUpgradeItems.Add("Bronze", 8, false);
            sa06.RequiredUpgradeItems.Add("BoneFragments", 3, false);
            sa06.CraftAmount = 1;

            // First Forge level 3 item. The prefab name "knighthelm" is consumed whole by the
            // runeknighthelm recipe below, so renaming it here breaks that recipe.
            ItemManager.Item sa07 = new ItemManager.Item("knighthelm", "knighthelm", "assets");
            sa07.Name.English("Knight's Helm");
            sa07.Description.English("This knight's helmet is more intricate than you'd like, but it'll protect you a little while longer.");
            sa07.Crafting.Add(ItemManager.CraftingTable.Forge, 3);
            sa07.MaximumRequiredStationLevel = 7;
            sa07.RequiredItems.Add("Iron", 25, false);
            sa07.RequiredItems.Add("TrophySerpent", 1, false);
            sa07.RequiredUpgradeItems.Add("Iron", 10, false);
            sa07.CraftAmount = 1;

            // Crafted from Chain, Iron and LeatherScraps with no trophy. "knightchest" is an
            // ingredient of runeknightchest further down.
            ItemManager.Item sa08 = new ItemManager.Item("knightchest", "knightchest", "assets");
            sa08.Name.English("Knight's Armor");
            sa08.Description.English("Thick leather, robust chainmail and plate metal. It's designed to keep you safe, so you can keep killing.");
            sa08.Crafting.Add(ItemManager.CraftingTable.Forge, 3);
            sa08.MaximumRequiredStationLevel = 7;
            sa08.RequiredItems.Add("Chain", 10, false);
            sa08.RequiredItems.Add("Iron", 25, false);
            sa08.RequiredItems.Add("LeatherScraps", 30, false);
            sa08.RequiredUpgradeItems.Add("Iron", 10, false);
            sa08.RequiredUpgradeItems.Add("Chain", 3, false);
            sa08.CraftAmount = 1;

            // Four craft ingredients, including Guck and a TrophyWraith. "knightlegs" feeds the
            // runeknightlegs recipe.
            ItemManager.Item sa09 = new ItemManager.Item("knightlegs", "knightlegs", "assets");
            sa09.Name.English("Knight's Leggings");
            sa09.Description.English("Well travelled breeches and finely crafted iron boots.");
            sa09.Crafting.Add(ItemManager.CraftingTable.Forge, 3);
            sa09.MaximumRequiredStationLevel = 7;
            sa09.RequiredItems.Add("Chain", 10, false);
            sa09.RequiredItems.Add("Iron", 25, false);
            sa09.RequiredItems.Add("Guck", 10, false);
            sa09.RequiredItems.Add("TrophyWraith", 1, false);
            sa09.RequiredUpgradeItems.Add("Iron", 10, false);
            sa09.RequiredUpgradeItems.Add("Chain", 3, false);
            sa09.CraftAmount = 1;

            // WitheredBone appears in both the craft and upgrade lists, 10 and 5. The boss trophy
            // is paid only once, at crafting.
            ItemManager.Item sa10 = new ItemManager.Item("swamphelm", "swamphelm", "assets");
            sa10.Name.English("Abomination Helm");
            sa10.Description.English("An iron skullcap adorned by huge horns and bone. Teeth chatter... but are they yours?");
            sa10.Crafting.Add(ItemManager.CraftingTable.Forge, 3);
            sa10.MaximumRequiredStationLevel = 7;
            sa10.RequiredItems.Add("Iron", 20, false);
            sa10.RequiredItems.Add("WitheredBone", 10, false);
            sa10.RequiredItems.Add("TrophyBonemass", 1, false);
            sa10.RequiredUpgradeItems.Add("Iron", 10, false);
            sa10.RequiredUpgradeItems.Add("WitheredBone", 5, false);
            sa10.CraftAmount = 1;

            // LeatherScraps is the one material, besides Iron, that is asked for on crafting (20)
            // and again on each upgrade (10).
            ItemManager.Item sa11 = new ItemManager.Item("swampchest", "swampchest", "assets");
            sa11.Name.English("Draugr Wraps");
            sa11.Description.English("Thick, mouldy linen with rusted iron plates. Very heavy, with good protection. You may be mistaken for a draugr. ");
            sa11.Crafting.Add(ItemManager.CraftingTable.Forge, 3);
            sa11.MaximumRequiredStationLevel = 7;
            sa11.RequiredItems.Add("Iron", 25, false);
            sa11.RequiredItems.Add("LeatherScraps", 20, false);
            sa11.RequiredItems.Add("TrophyDraugrElite", 1, false);
            sa11.RequiredUpgradeItems.Add("Iron", 10, false);
            sa11.RequiredUpgradeItems.Add("LeatherScraps", 10, false);
            sa11.CraftAmount = 1;

            // Takes four TrophySkeleton in one craft line. The upgrade cost matches swamphelm's:
            // Iron 10, WitheredBone 5.
            ItemManager.Item sa12 = new ItemManager.Item("swamplegs", "swamplegs", "assets");
            sa12.Name.English("Draugr Skullbelt");
            sa12.Description.English("Skulls and torn rags. They whisper to you in the depths of the swamp, and you find solace in what they say.");
            sa12.Crafting.Add(ItemManager.CraftingTable.Forge, 3);
            sa12.MaximumRequiredStationLevel = 7;
            sa12.RequiredItems.Add("Iron", 20, false);
            sa12.RequiredItems.Add("WitheredBone", 10, false);
            sa12.RequiredItems.Add("TrophySkeleton", 4, false);
            sa12.RequiredUpgradeItems.Add("Iron", 10, false);
            sa12.RequiredUpgradeItems.Add("WitheredBone", 5, false);
            sa12.CraftAmount = 1;

            // One of only three items with a station cap of 5. Crystal is not in the craft list
            // but is paid on each upgrade. "skoghelm" is consumed by trueskoghelm later.
            ItemManager.Item sa13 = new ItemManager.Item("skoghelm", "skoghelm", "assets");
            sa13.Name.English("Stone Golem Helm");
            sa13.Description.English("It is said that the famed viking, Skogafoss, hid his legendary helmet behind a waterfall in the deep north. This is only a replica.");
            sa13.Crafting.Add(ItemManager.CraftingTable.Forge, 3);
            // The lower cap applies to skoghelm, skogchest and skoglegs alone; every other item
            // uses 7.
            sa13.MaximumRequiredStationLevel = 5;
            sa13.RequiredItems.Add("Silver", 25, false);
            sa13.RequiredItems.Add("TrophySGolem", 1, false);
            sa13.RequiredItems.Add("TrophyEikthyr", 2, false);
            sa13.RequiredUpgradeItems.Add("Crystal", 5, false);
            sa13.RequiredUpgradeItems.Add("Silver", 10, false);
            sa13.CraftAmount = 1;

            // Needs two TrophySGolem to craft, and "skogchest" is consumed by the trueskogchest
            // recipe. Upgrades take Silver 15 and Crystal 10.
            ItemManager.Item sa14 = new ItemManager.Item("skogchest", "skogchest", "assets");
            sa14.Name.English("Stone Golem Chest");
            sa14.Description.English("An alloy of silver and enchanted stone, the same magic that animates the golems imbues this cuirass with incredible defence.");
            sa14.Crafting.Add(ItemManager.CraftingTable.Forge, 3);
            sa14.MaximumRequiredStationLevel = 5;
            sa14.RequiredItems.Add("Silver", 25, false);
            sa14.RequiredItems.Add("JuteRed", 15, false);
            sa14.RequiredItems.Add("TrophySGolem", 2, false);
            sa14.RequiredUpgradeItems.Add("Silver", 15, false);
            sa14.RequiredUpgradeItems.Add("Crystal", 10, false);
            sa14.CraftAmount = 1;

            // The only skog piece with no trophy in its craft list. "skoglegs" is an ingredient of
            // trueskoglegs.
            ItemManager.Item sa17 = new ItemManager.Item("skoglegs", "skoglegs", "assets");
            sa17.Name.English("Stone Golem Legs");
            sa17.Description.English("Slow and heavy but very protective.");
            sa17.Crafting.Add(ItemManager.CraftingTable.Forge, 3);
            sa17.MaximumRequiredStationLevel = 5;
            sa17.RequiredItems.Add("Silver", 20, false);
            sa17.RequiredItems.Add("JuteRed", 15, false);
            sa17.RequiredItems.Add("WolfHairBundle", 15, false);
            sa17.RequiredUpgradeItems.Add("Silver", 10, false);
            sa17.RequiredUpgradeItems.Add("WolfHairBundle", 5, false);
            sa17.CraftAmount = 1;

            // Chain costs 3 to craft but 5 per upgrade, so each upgrade takes more Chain than the
            // item itself did.
            ItemManager.Item sa18 = new ItemManager.Item("norahchest", "norahchest", "assets");
            sa18.Name.English("Shieldmaiden's Surcoat");
            sa18.Description.English("Chainmail over thick dyed linen, with tooled leather belt and bracers.");
            sa18.Crafting.Add(ItemManager.CraftingTable.Forge, 3);
            sa18.MaximumRequiredStationLevel = 7;
            sa18.RequiredItems.Add("Iron", 10, false);
            sa18.RequiredItems.Add("LinenThread", 25, false);
            sa18.RequiredItems.Add("Chain", 3, false);
            sa18.RequiredUpgradeItems.Add("Iron", 5, false);
            sa18.RequiredUpgradeItems.Add("Chain", 5, false);
            sa18.CraftAmount = 1;

            // JuteRed is paid only when crafting. Upgrades ask for LeatherScraps, which the craft
            // list does not contain.
            ItemManager.Item sa19 = new ItemManager.Item("norahlegs", "norahlegs", "assets");
            sa19.Name.English("Shieldmaiden's Skirt");
            sa19.Description.English("Leather boots and multiple layers of hardy linen skirts.");
            sa19.Crafting.Add(ItemManager.CraftingTable.Forge, 3);
            sa19.MaximumRequiredStationLevel = 7;
            sa19.RequiredItems.Add("Iron", 10, false);
            sa19.RequiredItems.Add("LinenThread", 25, false);
            sa19.RequiredItems.Add("JuteRed", 5, false);
            sa19.RequiredUpgradeItems.Add("Iron", 5, false);
            sa19.RequiredUpgradeItems.Add("LeatherScraps", 5, false);
            sa19.CraftAmount = 1;

            // Coins are part of both lists: 300 to craft and 50 per upgrade, alongside Iron 10 and
            // 5.
            ItemManager.Item sa20 = new ItemManager.Item("norahhelm", "norahhelm", "assets");
            sa20.Name.English("Shieldmaiden's Headdress");
            sa20.Description.English("There is some mysticism about these earrings and band, protecting the wearer.");
            sa20.Crafting.Add(ItemManager.CraftingTable.Forge, 3);
            sa20.MaximumRequiredStationLevel = 7;
            sa20.RequiredItems.Add("Iron", 10, false);
            sa20.RequiredItems.Add("LinenThread", 25, false);
            sa20.RequiredItems.Add("Coins", 300, false);
            sa20.RequiredUpgradeItems.Add("Iron", 5, false);
            sa20.RequiredUpgradeItems.Add("Coins", 50, false);
            sa20.CraftAmount = 1;

            // The alternate hood has no Iron in its craft cost, yet each upgrade asks for Iron 5
            // plus LinenThread 5. Five TrophyGreydwarfShaman are needed to craft.
            ItemManager.Item sa21 = new ItemManager.Item("norahhelmalt", "norahhelmalt", "assets");
            sa21.Name.English("Shieldmaiden's Hood");
            sa21.Description.English("A warm fur hood, from under which your eyes glow keenly.");
            sa21.Crafting.Add(ItemManager.CraftingTable.Forge, 3);
            sa21.MaximumRequiredStationLevel = 7;
            sa21.RequiredItems.Add("WolfHairBundle", 10, false);
            sa21.RequiredItems.Add("LinenThread", 25, false);
            sa21.RequiredItems.Add("TrophyGreydwarfShaman", 5, false);
            sa21.RequiredUpgradeItems.Add("Iron", 5, false);
            sa21.RequiredUpgradeItems.Add("LinenThread", 5, false);
            sa21.CraftAmount = 1;

            // First Forge level 4 item. The prefab name "sven" is consumed by three later recipes,
            // sven2, sven3 and wshelm, so one crafted helm can feed only one of them.
            ItemManager.Item sa22 = new ItemManager.Item("sven", "sven", "assets");
            sa22.Name.English("Sven's Helm");
            sa22.Description.English("Sven dedicated his life to the betterment of his kin. As a gift, the Dragon Queen looked on him with great favour.");
            sa22.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            sa22.MaximumRequiredStationLevel = 7;
            sa22.RequiredItems.Add("DragonTear", 5, false);
            sa22.RequiredItems.Add("Silver", 40, false);
            sa22.RequiredItems.Add("Bronze", 30, false);
            sa22.RequiredUpgradeItems.Add("Silver", 20, false);
            sa22.RequiredUpgradeItems.Add("Bronze", 10, false);
            sa22.CraftAmount = 1;

            // Same Silver 40 and Bronze 30 as the sven helm, with LoxPelt in place of DragonTear.
            // "svenchest" feeds both sven2chest and wschest.
            ItemManager.Item sa23 = new ItemManager.Item("svenchest", "svenchest", "assets");
            sa23.Name.English("Ornate Silver Armor");
            sa23.Description.English("It so beautifully made and light that it will not slow its wearer down, and will protect even an old viking from the vicious world.");
            sa23.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            sa23.MaximumRequiredStationLevel = 7;
            sa23.RequiredItems.Add("LoxPelt", 10, false);
            sa23.RequiredItems.Add("Silver", 40, false);
            sa23.RequiredItems.Add("Bronze", 30, false);
            sa23.RequiredUpgradeItems.Add("Silver", 20, false);
            sa23.RequiredUpgradeItems.Add("Bronze", 10, false);
            sa23.CraftAmount = 1;

            // Upgrade Silver drops to 15 here, against 20 for the helm and chest. "svenlegs" is
            // consumed by sven2legs and wslegs.
            ItemManager.Item sa24 = new ItemManager.Item("svenlegs", "svenlegs", "assets");
            sa24.Name.English("Kilted Silver Armor");
            sa24.Description.English("Silver plated leg guards. They were forged much later, in a style meant to compliment the helmet of a mythical hero.");
            sa24.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            sa24.MaximumRequiredStationLevel = 7;
            sa24.RequiredItems.Add("LinenThread", 40, false);
            sa24.RequiredItems.Add("Silver", 40, false);
            sa24.RequiredItems.Add("Bronze", 30, false);
            sa24.RequiredUpgradeItems.Add("Silver", 15, false);
            sa24.RequiredUpgradeItems.Add("LinenThread", 5, false);
            sa24.CraftAmount = 1;

            // BlackMetal helm with a TrophyGoblinBrute. "bphelm" is the base item that stjudehelm
            // consumes.
            ItemManager.Item sa25 = new ItemManager.Item("bphelm", "bphelm", "assets");
            sa25.Name.English("Blackmetal Greathelm");
            sa25.Description.English("A heavily visored greathelm adorned by large horns.");
            sa25.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            sa25.MaximumRequiredStationLevel = 7;
            sa25.RequiredItems.Add("BlackMetal", 20, false);
            sa25.RequiredItems.Add("TrophyGoblinBrute", 1, false);
            sa25.RequiredItems.Add("WitheredBone", 5, false);
            sa25.RequiredUpgradeItems.Add("WitheredBone", 3, false);
            sa25.RequiredUpgradeItems.Add("BlackMetal", 5, false);
            sa25.CraftAmount = 1;

            // Consumed by the stjudechest recipe. Its craft and upgrade lists are identical to
            // bplegs'.
            ItemManager.Item sa26 = new ItemManager.Item("bpchest", "bpchest", "assets");
            sa26.Name.English("Blackmetal Breastplate");
            sa26.Description.English("Plate armor made of black metal. Somewhat crude in construction.");
            sa26.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            sa26.MaximumRequiredStationLevel = 7;
            sa26.RequiredItems.Add("BlackMetal", 20, false);
            sa26.RequiredItems.Add("Silver", 5, false);
            sa26.RequiredItems.Add("JuteRed", 5, false);
            sa26.RequiredUpgradeItems.Add("Silver", 3, false);
            sa26.RequiredUpgradeItems.Add("BlackMetal", 5, false);
            sa26.CraftAmount = 1;

            // Same cost as bpchest line for line. "bplegs" is an ingredient of stjudelegs.
            ItemManager.Item sa27 = new ItemManager.Item("bplegs", "bplegs", "assets");
            sa27.Name.English("Blackmetal Legguards");
            sa27.Description.English("Black metal legguards, perfect for chasing down Fuling.");
            sa27.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            sa27.MaximumRequiredStationLevel = 7;
            sa27.RequiredItems.Add("BlackMetal", 20, false);
            sa27.RequiredItems.Add("Silver", 5, false);
            sa27.RequiredItems.Add("JuteRed", 5, false);
            sa27.RequiredUpgradeItems.Add("Silver", 3, false);
            sa27.RequiredUpgradeItems.Add("BlackMetal", 5, false);
            sa27.CraftAmount = 1;

            // BlackMetal 30 with Copper 20; upgrades take Copper 5 and BlackMetal 10. "bearhelm"
            // is consumed by bearhelm2.
            ItemManager.Item sa28 = new ItemManager.Item("bearhelm", "bearhelm", "assets");
            sa28.Name.English("Dwarven Steel Casque");
            sa28.Description.English("What this casque lacks in visibility it makes up for by being essentially impenetrable.");
            sa28.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            sa28.MaximumRequiredStationLevel = 7;
            sa28.RequiredItems.Add("BlackMetal", 30, false);
            sa28.RequiredItems.Add("Copper", 20, false);
            sa28.RequiredItems.Add("JuteRed", 5, false);
            sa28.RequiredUpgradeItems.Add("Copper", 5, false);
            sa28.RequiredUpgradeItems.Add("BlackMetal", 10, false);
            sa28.CraftAmount = 1;

            // Swaps JuteRed for Chain 20 but keeps the same upgrade line as the other two pieces.
            // "bearchest" is the base of bearchest2.
            ItemManager.Item sa29 = new ItemManager.Item("bearchest", "bearchest", "assets");
            sa29.Name.English("Dwarven Steel Armor");
            sa29.Description.English("An enormous chainmail surcoat and hammered Dwarven Steel plates. Someone's been eating their veggies.");
            sa29.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            sa29.MaximumRequiredStationLevel = 7;
            sa29.RequiredItems.Add("BlackMetal", 30, false);
            sa29.RequiredItems.Add("Chain", 20, false);
            sa29.RequiredItems.Add("Copper", 20, false);
            sa29.RequiredUpgradeItems.Add("Copper", 5, false);
            sa29.RequiredUpgradeItems.Add("BlackMetal", 10, false);
            sa29.CraftAmount = 1;

            // Cost identical to bearhelm. "bearlegs" is consumed by bearlegs2.
            ItemManager.Item sa30 = new ItemManager.Item("bearlegs", "bearlegs", "assets");
            sa30.Name.English("Dwarven Steel Boots");
            sa30.Description.English("The elusive Dwarf-folk somehow alloyed blackmetal and copper, making a metal stronger than most.");
            sa30.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            sa30.MaximumRequiredStationLevel = 7;
            sa30.RequiredItems.Add("BlackMetal", 30, false);
            sa30.RequiredItems.Add("Copper", 20, false);
            sa30.RequiredItems.Add("JuteRed", 5, false);
            sa30.RequiredUpgradeItems.Add("Copper", 5, false);
            sa30.RequiredUpgradeItems.Add("BlackMetal", 10, false);
            sa30.CraftAmount = 1;

            // The lox pieces each cost Coins 950 and BlackMetal 20 to craft, and Coins 100 and
            // BlackMetal 10 per upgrade. The helm adds two TrophyLox.
            ItemManager.Item sa31 = new ItemManager.Item("loxhunthelm", "loxhunthelm", "assets");
            sa31.Name.English("Golden Lox Mask");
            sa31.Description.English("Some creative liberties have been used here - not least the presence of two tongues - to strike fear into your enemies.");
            sa31.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            sa31.MaximumRequiredStationLevel = 7;
            sa31.RequiredItems.Add("Coins", 950, false);
            sa31.RequiredItems.Add("BlackMetal", 20, false);
            sa31.RequiredItems.Add("TrophyLox", 2, false);
            sa31.RequiredUpgradeItems.Add("Coins", 100, false);
            sa31.RequiredUpgradeItems.Add("BlackMetal", 10, false);
            sa31.CraftAmount = 1;

            // Adds JuteRed 20 and two TrophyGoblinShaman to the shared coin and BlackMetal cost.
            ItemManager.Item sa32 = new ItemManager.Item("loxhuntchest", "loxhuntchest", "assets");
            sa32.Name.English("Loxgol Armor");
            sa32.Description.English("Heavy armor embodying the bulk and power of the Lox, with an Eastern flare.");
            sa32.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            sa32.MaximumRequiredStationLevel = 7;
            sa32.RequiredItems.Add("Coins", 950, false);
            sa32.RequiredItems.Add("BlackMetal", 20, false);
            sa32.RequiredItems.Add("JuteRed", 20, false);
            sa32.RequiredItems.Add("TrophyGoblinShaman", 2, false);
            sa32.RequiredUpgradeItems.Add("Coins", 100, false);
            sa32.RequiredUpgradeItems.Add("BlackMetal", 10, false);
            sa32.CraftAmount = 1;

            // Same as loxhuntchest except that it needs one TrophyGoblinShaman instead of two.
            ItemManager.Item sa33 = new ItemManager.Item("loxhuntlegs", "loxhuntlegs", "assets");
            sa33.Name.English("Loxgol Leggings");
            sa33.Description.English("Ornamental skirts and wicked black scale-mail.");
            sa33.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            sa33.MaximumRequiredStationLevel = 7;
            sa33.RequiredItems.Add("Coins", 950, false);
            sa33.RequiredItems.Add("BlackMetal", 20, false);
            sa33.RequiredItems.Add("JuteRed", 20, false);
            sa33.RequiredItems.Add("TrophyGoblinShaman", 1, false);
            sa33.RequiredUpgradeItems.Add("Coins", 100, false);
            sa33.RequiredUpgradeItems.Add("BlackMetal", 10, false);
            sa33.CraftAmount = 1;

            // First BlackForge item. Its level counts on that station's own scale, so 1 here is
            // not comparable to the Forge levels above. Five craft ingredients, ending with a
            // single Ruby.
            ItemManager.Item sa34 = new ItemManager.Item("obswolfhelm", "obswolfhelm", "assets");
            sa34.Name.English("Heavy Fenrir Helm");
            sa34.Description.English("An infused obsidian mask, resembling a great wolf. You are the hunter now.");
            sa34.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            sa34.MaximumRequiredStationLevel = 7;
            sa34.RequiredItems.Add("BlackMetal", 30, false);
            sa34.RequiredItems.Add("Obsidian", 30, false);
            sa34.RequiredItems.Add("WolfHairBundle", 20, false);
            sa34.RequiredItems.Add("TrophyUlv", 5, false);
            sa34.RequiredItems.Add("Ruby", 1, false);
            sa34.RequiredUpgradeItems.Add("BlackMetal", 10, false);
            sa34.RequiredUpgradeItems.Add("Obsidian", 10, false);
            sa34.RequiredUpgradeItems.Add("WolfHairBundle", 5, false);
            sa34.CraftAmount = 1;

            // Like the Fenrir helm, but a SilverNecklace and three Ruby replace the Ulv trophies
            // and the single Ruby. The upgrade list is the same three materials.
            ItemManager.Item sa35 = new ItemManager.Item("obswolfchest", "obswolfchest", "assets");
            sa35.Name.English("Heavy Fenrir Armor");
            sa35.Description.English("A beastial set of armor made from blood infused obsidian and thick, shaggy fur.");
            sa35.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            sa35.MaximumRequiredStationLevel = 7;
            sa35.RequiredItems.Add("BlackMetal", 30, false);
            sa35.RequiredItems.Add("Obsidian", 30, false);
            sa35.RequiredItems.Add("WolfHairBundle", 20, false);
            sa35.RequiredItems.Add("SilverNecklace", 1, false);
            sa35.RequiredItems.Add("Ruby", 3, false);
            sa35.RequiredUpgradeItems.Add("BlackMetal", 10, false);
            sa35.RequiredUpgradeItems.Add("Obsidian", 10, false);
            sa35.RequiredUpgradeItems.Add("WolfHairBundle", 5, false);
            sa35.CraftAmount = 1;

            // JuteBlue replaces the gems. Unlike the helm and chest, the upgrade list drops
            // WolfHairBundle and keeps only BlackMetal and Obsidian.
            ItemManager.Item sa36 = new ItemManager.Item("obswolflegs", "obswolflegs", "assets");
            sa36.Name.English("Heavy Fenrir Boots");
            sa36.Description.English("The blood of Fulings strengthens obsidian, but also dulls its glow in the moonlight. Sneaky sneak.");
            sa36.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            sa36.MaximumRequiredStationLevel = 7;
            sa36.RequiredItems.Add("BlackMetal", 30, false);
            sa36.RequiredItems.Add("Obsidian", 30, false);
            sa36.RequiredItems.Add("WolfHairBundle", 20, false);
            sa36.RequiredItems.Add("JuteBlue", 10, false);
            sa36.RequiredUpgradeItems.Add("BlackMetal", 10, false);
            sa36.RequiredUpgradeItems.Add("Obsidian", 10, false);
            sa36.CraftAmount = 1;

            // Craft takes Carapace, Iron, three TrophyGjall and Mandible. Upgrades ask only for
            // Mandible 10 and another TrophyGjall, with no metal.
            ItemManager.Item sa37 = new ItemManager.Item("heavycarhelm", "heavycarhelm", "assets");
            sa37.Name.English("Twelve-eyed Helm");
            sa37.Description.English("An insectoid husk which refracts and enhances your vision.");
            sa37.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            sa37.MaximumRequiredStationLevel = 7;
            sa37.RequiredItems.Add("Carapace", 20, false);
            sa37.RequiredItems.Add("Iron", 25, false);
            sa37.RequiredItems.Add("TrophyGjall", 3, false);
            sa37.RequiredItems.Add("Mandible", 4, false);
            sa37.RequiredUpgradeItems.Add("Mandible", 10, false);
            sa37.RequiredUpgradeItems.Add("TrophyGjall", 1, false);
            sa37.CraftAmount = 1;

            // Mandible is the largest craft amount after the metals, at 15. Upgrades take Carapace
            // 10 and Mandible 5, the same as the legguards.
            ItemManager.Item sa38 = new ItemManager.Item("heavycarchest", "heavycarchest", "assets");
            sa38.Name.English("Gjall-hunter Harness");
            sa38.Description.English("Through countless days lost in the mist, you have adorned a simple iron breastplate with all manner of insectoid remains, creating an outlandish, alien armor. Massive mandible spikes give some protection from Gjall and Ticks from above.");
            sa38.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            sa38.MaximumRequiredStationLevel = 7;
            sa38.RequiredItems.Add("Carapace", 20, false);
            sa38.RequiredItems.Add("Iron", 30, false);
            sa38.RequiredItems.Add("TrophySkeleton", 1, false);
            sa38.RequiredItems.Add("Mandible", 15, false);
            sa38.RequiredUpgradeItems.Add("Carapace", 10, false);
            sa38.RequiredUpgradeItems.Add("Mandible", 5, false);
            sa38.CraftAmount = 1;

            // Differs from the harness only in Iron 20 instead of 30 and Mandible 10 instead of
            // 15.
            ItemManager.Item sa39 = new ItemManager.Item("heavycarlegs", "heavycarlegs", "assets");
            sa39.Name.English("Gjall-hunter Legguards");
            sa39.Description.English("Chainmail leggings have been further strengthened with thick carapace shells and mandibles, cut from your many foes.");
            sa39.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            sa39.MaximumRequiredStationLevel = 7;
            sa39.RequiredItems.Add("Carapace", 20, false);
            sa39.RequiredItems.Add("Iron", 20, false);
            sa39.RequiredItems.Add("TrophySkeleton", 1, false);
            sa39.RequiredItems.Add("Mandible", 10, false);
            sa39.RequiredUpgradeItems.Add("Carapace", 10, false);
            sa39.RequiredUpgradeItems.Add("Mandible", 5, false);
            sa39.CraftAmount = 1;

            // First MageTable item, at level 1. The helm, robe and trousers of this frost group
            // have identical cost lists: Crystal, Eitr, JuteBlue and Feathers to craft, then
            // Crystal 10 and Eitr 10 per upgrade.
            ItemManager.Item sa40 = new ItemManager.Item("frostmagehelm", "frostmagehelm", "assets");
            sa40.Name.English("Crystalline Mask");
            sa40.Description.English("A hooded mask of frozen crystal.");
            sa40.Crafting.Add(ItemManager.CraftingTable.MageTable, 1);
            sa40.MaximumRequiredStationLevel = 7;
            sa40.RequiredItems.Add("Crystal", 30, false);
            sa40.RequiredItems.Add("Eitr", 20, false);
            sa40.RequiredItems.Add("JuteBlue", 20, false);
            sa40.RequiredItems.Add("Feathers", 20, false);
            sa40.RequiredUpgradeItems.Add("Crystal", 10, false);
            sa40.RequiredUpgradeItems.Add("Eitr", 10, false);
            sa40.CraftAmount = 1;

            // Cost lines match frostmagehelm exactly.
            ItemManager.Item sa41 = new ItemManager.Item("frostmagechest", "frostmagechest", "assets");
            sa41.Name.English("Hrímþurs Robe");
            sa41.Description.English("Embroided blue robes and a gem-set necklace. Wonderful stuff, except your right hand has succumbed to frost magic...");
            sa41.Crafting.Add(ItemManager.CraftingTable.MageTable, 1);
            sa41.MaximumRequiredStationLevel = 7;
            sa41.RequiredItems.Add("Crystal", 30, false);
            sa41.RequiredItems.Add("Eitr", 20, false);
            sa41.RequiredItems.Add("JuteBlue", 20, false);
            sa41.RequiredItems.Add("Feathers", 20, false);
            sa41.RequiredUpgradeItems.Add("Crystal", 10, false);
            sa41.RequiredUpgradeItems.Add("Eitr", 10, false);
            sa41.CraftAmount = 1;

            // Cost lines match frostmagehelm exactly.
            ItemManager.Item sa42 = new ItemManager.Item("frostmagelegs", "frostmagelegs", "assets");
            sa42.Name.English("Hrímþurs Trousers");
            sa42.Description.English("Sturdy boots with golden trim.");
            sa42.Crafting.Add(ItemManager.CraftingTable.MageTable, 1);
            sa42.MaximumRequiredStationLevel = 7;
            sa42.RequiredItems.Add("Crystal", 30, false);
            sa42.RequiredItems.Add("Eitr", 20, false);
            sa42.RequiredItems.Add("JuteBlue", 20, false);
            sa42.RequiredItems.Add("Feathers", 20, false);
            sa42.RequiredUpgradeItems.Add("Crystal", 10, false);
            sa42.RequiredUpgradeItems.Add("Eitr", 10, false);
            sa42.CraftAmount = 1;

            // Silver, WitheredBone, Sap and YggdrasilWood at 30/20/20/20. Upgrades repeat only the
            // Silver and the Sap.
            ItemManager.Item sa43 = new ItemManager.Item("druidhelm", "druidhelm", "assets");
            sa43.Name.English("Crown of the Forest");
            sa43.Description.English("A silver mask adorned by great horns of beast and twigs of Yggdrasil.");
            sa43.Crafting.Add(ItemManager.CraftingTable.MageTable, 1);
            sa43.MaximumRequiredStationLevel = 7;
            sa43.RequiredItems.Add("Silver", 30, false);
            sa43.RequiredItems.Add("WitheredBone", 20, false);
            sa43.RequiredItems.Add("Sap", 20, false);
            sa43.RequiredItems.Add("YggdrasilWood", 20, false);
            sa43.RequiredUpgradeItems.Add("Silver", 10, false);
            sa43.RequiredUpgradeItems.Add("Sap", 5, false);
            sa43.CraftAmount = 1;

            // The heaviest pelt cost in the file, LoxPelt 40, together with ScaleHide and
            // LinenThread. Each upgrade takes Iron 10 and LoxPelt 10.
            ItemManager.Item sa44 = new ItemManager.Item("druidchest", "druidchest", "assets");
            sa44.Name.English("Druid Furs");
            sa44.Description.English("A hulking shawl of lox fur and the skull of a great red wolf on your shoulders, overtop Hare scalemail and a green linen tabard. Carved rune-wood hanging from your belt, as well as inscribed in your buckles.");
            sa44.Crafting.Add(ItemManager.CraftingTable.MageTable, 1);
            sa44.MaximumRequiredStationLevel = 7;
            sa44.RequiredItems.Add("Iron", 30, false);
            sa44.RequiredItems.Add("LoxPelt", 40, false);
            sa44.RequiredItems.Add("ScaleHide", 30, false);
            sa44.RequiredItems.Add("LinenThread", 20, false);
            sa44.RequiredUpgradeItems.Add("Iron", 10, false);
            sa44.RequiredUpgradeItems.Add("LoxPelt", 10, false);
            sa44.CraftAmount = 1;

            // Starts from LeatherScraps 40. Upgrades are paid in ScaleHide and LinenThread rather
            // than the pelts.
            ItemManager.Item sa45 = new ItemManager.Item("druidlegs", "druidlegs", "assets");
            sa45.Name.English("Druid Leggings");
            sa45.Description.English("Simple but finely crafted leather boots, made warmer by a lox fur lining. A hare scalemail skirt, and the lower part of your feathery-green tabard.");
            sa45.Crafting.Add(ItemManager.CraftingTable.MageTable, 1);
            sa45.MaximumRequiredStationLevel = 7;
            sa45.RequiredItems.Add("LeatherScraps", 40, false);
            sa45.RequiredItems.Add("LoxPelt", 10, false);
            sa45.RequiredItems.Add("ScaleHide", 20, false);
            sa45.RequiredItems.Add("LinenThread", 20, false);
            sa45.RequiredUpgradeItems.Add("ScaleHide", 10, false);
            sa45.RequiredUpgradeItems.Add("LinenThread", 10, false);
            sa45.CraftAmount = 1;

            // The first RequiredItems line names this mod's own knighthelm prefab, so crafting
            // consumes a finished Knight's Helm plus BlackMetal, Eitr and BlackCore.
            ItemManager.Item sa46 = new ItemManager.Item("runeknighthelm", "runeknighthelm", "assets");
            sa46.Name.English("Rune Knight Helm");
            sa46.Description.English("Blue Eitr flames erupt from the visor and pulse through the metal. Your mortal eyes may have been blinded, but you see more now.");
            sa46.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            sa46.MaximumRequiredStationLevel = 7;
            sa46.RequiredItems.Add("knighthelm", 1, false);
            sa46.RequiredItems.Add("BlackMetal", 30, false);
            sa46.RequiredItems.Add("Eitr", 30, false);
            sa46.RequiredItems.Add("BlackCore", 2, false);
            sa46.RequiredUpgradeItems.Add("BlackMetal", 15, false);
            sa46.RequiredUpgradeItems.Add("Eitr", 10, false);
            sa46.CraftAmount = 1;

            // Consumes a knightchest made earlier, with the same BlackMetal 30, Eitr 30 and
            // BlackCore 2 as the other rune knight pieces.
            ItemManager.Item sa47 = new ItemManager.Item("runeknightchest", "runeknightchest", "assets");
            sa47.Name.English("Rune Knight Armor");
            sa47.Description.English("Fissures of blue Eitr course across this wretched platemail, coalescing in places to form runes of protection.");
            sa47.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            sa47.MaximumRequiredStationLevel = 7;
            sa47.RequiredItems.Add("knightchest", 1, false);
            sa47.RequiredItems.Add("BlackMetal", 30, false);
            sa47.RequiredItems.Add("Eitr", 30, false);
            sa47.RequiredItems.Add("BlackCore", 2, false);
            sa47.RequiredUpgradeItems.Add("BlackMetal", 15, false);
            sa47.RequiredUpgradeItems.Add("Eitr", 10, false);
            sa47.CraftAmount = 1;

            // Consumes a knightlegs. Cost and upgrades match the rest of the rune knight set.
            ItemManager.Item sa48 = new ItemManager.Item("runeknightlegs", "runeknightlegs", "assets");
            sa48.Name.English("Rune Knight Legplates");
            sa48.Description.English("The plate metal is charred black by Eitr, which still flickers through it.");
            sa48.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            sa48.MaximumRequiredStationLevel = 7;
            sa48.RequiredItems.Add("knightlegs", 1, false);
            sa48.RequiredItems.Add("BlackMetal", 30, false);
            sa48.RequiredItems.Add("Eitr", 30, false);
            sa48.RequiredItems.Add("BlackCore", 2, false);
            sa48.RequiredUpgradeItems.Add("BlackMetal", 15, false);
            sa48.RequiredUpgradeItems.Add("Eitr", 10, false);
            sa48.CraftAmount = 1;

            // Consumes a finished bearhelm, adding BlackMarble, JuteBlue and a TrophySeekerBrute.
            // Upgrades take JuteBlue 5 and BlackMarble 10.
            ItemManager.Item sa49 = new ItemManager.Item("bearhelm2", "bearhelm2", "assets");
            sa49.Name.English("Jötunn-Bone Casque");
            sa49.Description.English("A vicious black war-casque, worn by those renowned for their tremendous and overwhelming strength. It denounces you as a harbinger of death.");
            sa49.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            sa49.MaximumRequiredStationLevel = 7;
            sa49.RequiredItems.Add("bearhelm", 1, false);
            sa49.RequiredItems.Add("BlackMarble", 20, false);
            sa49.RequiredItems.Add("JuteBlue", 10, false);
            sa49.RequiredItems.Add("TrophySeekerBrute", 1, false);
            sa49.RequiredUpgradeItems.Add("JuteBlue", 5, false);
            sa49.RequiredUpgradeItems.Add("BlackMarble", 10, false);
            sa49.CraftAmount = 1;

            // Consumes a bearchest. Chain replaces JuteBlue in both the craft and upgrade lists.
            ItemManager.Item sa50 = new ItemManager.Item("bearchest2", "bearchest2", "assets");
            sa50.Name.English("Jötunn-Bone Armor");
            sa50.Description.English("Exceptionally heavy and massive armor. You do not go places quickly, but when you get there your foes sure know about it.");
            sa50.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            sa50.MaximumRequiredStationLevel = 7;
            sa50.RequiredItems.Add("bearchest", 1, false);
            sa50.RequiredItems.Add("BlackMarble", 20, false);
            sa50.RequiredItems.Add("Chain", 20, false);
            sa50.RequiredUpgradeItems.Add("Chain", 5, false);
            sa50.RequiredUpgradeItems.Add("BlackMarble", 10, false);
            sa50.CraftAmount = 1;

            // Consumes a bearlegs. The same cost as bearhelm2 minus the trophy.
            ItemManager.Item sa51 = new ItemManager.Item("bearlegs2", "bearlegs2", "assets");
            sa51.Name.English("Jötunn-Bone Boots");
            sa51.Description.English("What is stronger than Dwarven Steel? The bones of the Jötunn, that's what.");
            sa51.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            sa51.MaximumRequiredStationLevel = 7;
            sa51.RequiredItems.Add("bearlegs", 1, false);
            sa51.RequiredItems.Add("BlackMarble", 20, false);
            sa51.RequiredItems.Add("JuteBlue", 10, false);
            sa51.RequiredUpgradeItems.Add("JuteBlue", 5, false);
            sa51.RequiredUpgradeItems.Add("BlackMarble", 10, false);
            sa51.CraftAmount = 1;

            // Each Aesir piece takes BlackMetal 30, DvergrKeyFragment 5 and Eitr 30 plus one
            // distinct extra. "valkhelm" is later consumed by wshelm.
            ItemManager.Item sa52 = new ItemManager.Item("valkhelm", "valkhelm", "assets");
            sa52.Name.English("Aesir Helm");
            sa52.Description.English("A golden crown for the Forsaken slayer. Whose realm is this, again?");
            sa52.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            sa52.MaximumRequiredStationLevel = 7;
            sa52.RequiredItems.Add("BlackMetal", 30, false);
            sa52.RequiredItems.Add("DvergrKeyFragment", 5, false);
            sa52.RequiredItems.Add("Eitr", 30, false);
            sa52.RequiredItems.Add("TrophySeekerQueen", 1, false);
            sa52.RequiredUpgradeItems.Add("BlackMetal", 15, false);
            sa52.RequiredUpgradeItems.Add("Eitr", 10, false);
            sa52.CraftAmount = 1;

            // The extra ingredient is a TrophyGoblinKing. "valkchest" is an input to wschest.
            ItemManager.Item sa53 = new ItemManager.Item("valkchest", "valkchest", "assets");
            sa53.Name.English("Aesir Chestplate");
            sa53.Description.English("A splendid, winged and golden breastplate, worn by great leaders.");
            sa53.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            sa53.MaximumRequiredStationLevel = 7;
            sa53.RequiredItems.Add("BlackMetal", 30, false);
            sa53.RequiredItems.Add("DvergrKeyFragment", 5, false);
            sa53.RequiredItems.Add("Eitr", 30, false);
            sa53.RequiredItems.Add("TrophyGoblinKing", 1, false);
            sa53.RequiredUpgradeItems.Add("BlackMetal", 15, false);
            sa53.RequiredUpgradeItems.Add("Eitr", 10, false);
            sa53.CraftAmount = 1;

            // ScaleHide 20 is the distinct extra. "valklegs" is consumed by wslegs.
            ItemManager.Item sa54 = new ItemManager.Item("valklegs", "valklegs", "assets");
            sa54.Name.English("Aesir Legplates");
            sa54.Description.English("Winged boots and a scaled skirt, fit for those who walk on clouds.");
            sa54.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            sa54.MaximumRequiredStationLevel = 7;
            sa54.RequiredItems.Add("BlackMetal", 30, false);
            sa54.RequiredItems.Add("DvergrKeyFragment", 5, false);
            sa54.RequiredItems.Add("Eitr", 30, false);
            sa54.RequiredItems.Add("ScaleHide", 20, false);
            sa54.RequiredUpgradeItems.Add("BlackMetal", 15, false);
            sa54.RequiredUpgradeItems.Add("Eitr", 10, false);
            sa54.CraftAmount = 1;

            // Silver, Flametal, WolfHairBundle and a TrophyCultist_Hildir. Upgrades repeat the
            // Silver and Flametal.
            ItemManager.Item sa55 = new ItemManager.Item("heavywolfhelm", "heavywolfhelm", "assets");
            sa55.Name.English("Helm of Hati");
            sa55.Description.English("On moonless nights a great white wolf prowls the mountains.");
            sa55.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            sa55.MaximumRequiredStationLevel = 7;
            sa55.RequiredItems.Add("Silver", 30, false);
            sa55.RequiredItems.Add("Flametal", 8, false);
            sa55.RequiredItems.Add("WolfHairBundle", 15, false);
            sa55.RequiredItems.Add("TrophyCultist_Hildir", 1, false);
            sa55.RequiredUpgradeItems.Add("Silver", 10, false);
            sa55.RequiredUpgradeItems.Add("Flametal", 5, false);
            sa55.CraftAmount = 1;

            // WolfClaw 6 replaces the helm's trophy. The upgrade list names Iron and Chain,
            // neither of which appears in the craft list.
            ItemManager.Item sa56 = new ItemManager.Item("heavywolfchest", "heavywolfchest", "assets");
            sa56.Name.English("Valdr Breastplate");
            sa56.Description.English("A heavy silver breastplate and thick shaggy pelts. This is the armor of a mighty hero.");
            sa56.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            sa56.MaximumRequiredStationLevel = 7;
            sa56.RequiredItems.Add("Silver", 30, false);
            sa56.RequiredItems.Add("Flametal", 8, false);
            sa56.RequiredItems.Add("WolfHairBundle", 15, false);
            sa56.RequiredItems.Add("WolfClaw", 6, false);
            sa56.RequiredUpgradeItems.Add("Iron", 5, false);
            sa56.RequiredUpgradeItems.Add("Chain", 5, false);
            sa56.CraftAmount = 1;

            // Every craft and upgrade line matches heavywolfchest.
            ItemManager.Item sa57 = new ItemManager.Item("heavywolflegs", "heavywolflegs", "assets");
            sa57.Name.English("Valdr Legguards");
            sa57.Description.English("Silver boots worked to resemble great claws.");
            sa57.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            sa57.MaximumRequiredStationLevel = 7;
            sa57.RequiredItems.Add("Silver", 30, false);
            sa57.RequiredItems.Add("Flametal", 8, false);
            sa57.RequiredItems.Add("WolfHairBundle", 15, false);
            sa57.RequiredItems.Add("WolfClaw", 6, false);
            sa57.RequiredUpgradeItems.Add("Iron", 5, false);
            sa57.RequiredUpgradeItems.Add("Chain", 5, false);
            sa57.CraftAmount = 1;

            // Flametal 10, BlackMarble and Softtissue plus a TrophyGreydwarfBrute. Upgrades take
            // Flametal 5 and BlackMarble 10, which the spaulder and boots share.
            ItemManager.Item sa58 = new ItemManager.Item("warlordhelm", "warlordhelm", "assets");
            sa58.Name.English("Warlord's Greathelm");
            sa58.Description.English("A horned greathelm clasps your skull, and your eyes burn.");
            sa58.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            sa58.MaximumRequiredStationLevel = 7;
            sa58.RequiredItems.Add("Flametal", 10, false);
            sa58.RequiredItems.Add("BlackMarble", 15, false);
            sa58.RequiredItems.Add("Softtissue", 15, false);
            sa58.RequiredItems.Add("TrophyGreydwarfBrute", 1, false);
            sa58.RequiredUpgradeItems.Add("Flametal", 5, false);
            sa58.RequiredUpgradeItems.Add("BlackMarble", 10, false);
            sa58.CraftAmount = 1;

            // Chain 15 replaces the helm's trophy; the other amounts are unchanged.
            ItemManager.Item sa59 = new ItemManager.Item("warlordchest", "warlordchest", "assets");
            sa59.Name.English("Warlord's Spaulder");
            sa59.Description.English("The blueish metal is wicked and twisted, seething as if alive. Great bone horns adorn the armor.");
            sa59.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            sa59.MaximumRequiredStationLevel = 7;
            sa59.RequiredItems.Add("Flametal", 10, false);
            sa59.RequiredItems.Add("BlackMarble", 15, false);
            sa59.RequiredItems.Add("Softtissue", 15, false);
            sa59.RequiredItems.Add("Chain", 15, false);
            sa59.RequiredUpgradeItems.Add("Flametal", 5, false);
            sa59.RequiredUpgradeItems.Add("BlackMarble", 10, false);
            sa59.CraftAmount = 1;

            // Flametal drops to 5 for crafting while the upgrade cost stays at 5. LoxPelt 15 is
            // the fourth ingredient.
            ItemManager.Item sa60 = new ItemManager.Item("warlordlegs", "warlordlegs", "assets");
            sa60.Name.English("Warlord's Battleboots");
            sa60.Description.English("Vertebrae and jawbones cling to you, offering a gruesome protection.");
            sa60.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            sa60.MaximumRequiredStationLevel = 7;
            sa60.RequiredItems.Add("Flametal", 5, false);
            sa60.RequiredItems.Add("BlackMarble", 15, false);
            sa60.RequiredItems.Add("Softtissue", 15, false);
            sa60.RequiredItems.Add("LoxPelt", 15, false);
            sa60.RequiredUpgradeItems.Add("Flametal", 5, false);
            sa60.RequiredUpgradeItems.Add("BlackMarble", 10, false);
            sa60.CraftAmount = 1;

            // Consumes a finished bphelm. Flametal 8, Eitr 15 and a TrophySerpent complete the
            // recipe.
            ItemManager.Item sa61 = new ItemManager.Item("stjudehelm", "stjudehelm", "assets");
            sa61.Name.English("Finned Greathelm of St. Jude");
            sa61.Description.English("Another imposing greathelm, adorned by mighty fins.");
            sa61.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            sa61.MaximumRequiredStationLevel = 7;
            sa61.RequiredItems.Add("bphelm", 1, false);
            sa61.RequiredItems.Add("Flametal", 8, false);
            sa61.RequiredItems.Add("Eitr", 15, false);
            sa61.RequiredItems.Add("TrophySerpent", 1, false);
            sa61.RequiredUpgradeItems.Add("Flametal", 5, false);
            sa61.RequiredUpgradeItems.Add("Eitr", 5, false);
            sa61.CraftAmount = 1;

            // Consumes a bpchest. This piece has three upgrade materials, adding LinenThread 5 to
            // Flametal and Eitr.
            ItemManager.Item sa62 = new ItemManager.Item("stjudechest", "stjudechest", "assets");
            sa62.Name.English("St. Jude Armor");
            sa62.Description.English("The smiths of Valheim did not know if their patron saint, Jude, would ever return. This beautiful armor was crafted to celebrate and show thanks.");
            sa62.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            sa62.MaximumRequiredStationLevel = 7;
            sa62.RequiredItems.Add("bpchest", 1, false);
            sa62.RequiredItems.Add("Flametal", 8, false);
            sa62.RequiredItems.Add("Eitr", 15, false);
            sa62.RequiredItems.Add("LinenThread", 20, false);
            sa62.RequiredUpgradeItems.Add("Flametal", 5, false);
            sa62.RequiredUpgradeItems.Add("Eitr", 5, false);
            sa62.RequiredUpgradeItems.Add("LinenThread", 5, false);
            sa62.CraftAmount = 1;
            
            // Consumes a bplegs. The craft and upgrade lists match stjudechest apart from the base
            // item.
            ItemManager.Item sa63 = new ItemManager.Item("stjudelegs", "stjudelegs", "assets");
            sa63.Name.English("St. Jude Legguards");
            sa63.Description.English("The heat of Flametal has purified the blackmetal, giving it a blue-ish tinge. Its strength is unparalleled.");
            sa63.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            sa63.MaximumRequiredStationLevel = 7;
            sa63.RequiredItems.Add("bplegs", 1, false);
            sa63.RequiredItems.Add("Flametal", 8, false);
            sa63.RequiredItems.Add("Eitr", 15, false);
            sa63.RequiredItems.Add("LinenThread", 20, false);
            sa63.RequiredUpgradeItems.Add("Flametal", 5, false);
            sa63.RequiredUpgradeItems.Add("Eitr", 5, false);
            sa63.RequiredUpgradeItems.Add("LinenThread", 5, false);
            sa63.CraftAmount = 1;

            // Needs the TrophyDragonQueen plus Flametal 20 and BlackMetal 20. "lagihelmalt" is an
            // input to wshelm below.
            ItemManager.Item sa64 = new ItemManager.Item("lagihelmalt", "lagihelmalt", "assets");
            sa64.Name.English("Flame Drake Helm");
            sa64.Description.English("You stole this metal from those who worship it, and fashioned it into the visage of a fire wyrm. It will never truly belong to you, though, as the metal itself remembers the Ash.");
            sa64.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            sa64.MaximumRequiredStationLevel = 7;
            sa64.RequiredItems.Add("TrophyDragonQueen", 1, false);
            sa64.RequiredItems.Add("Flametal", 20, false);
            sa64.RequiredItems.Add("BlackMetal", 20, false);
            sa64.RequiredUpgradeItems.Add("Flametal", 5, false);
            sa64.RequiredUpgradeItems.Add("BlackMetal", 10, false);
            sa64.CraftAmount = 1;

            // Flametal 30, BlackMetal 30 and five DragonEgg. "lagichest" is consumed by wschest.
            ItemManager.Item sa65 = new ItemManager.Item("lagichest", "lagichest", "assets");
            sa65.Name.English("Flame Drake Chestpiece");
            sa65.Description.English("Thick plates of glowing red metal seem to pulse with a life of their own. Nigh on impenetrable, but only the strongest of warriors can wear it, due to the immense weight.");
            sa65.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            sa65.MaximumRequiredStationLevel = 7;
            sa65.RequiredItems.Add("BlackMetal", 30, false);
            sa65.RequiredItems.Add("Flametal", 30, false);
            sa65.RequiredItems.Add("DragonEgg", 5, false);
            sa65.RequiredUpgradeItems.Add("Flametal", 5, false);
            sa65.RequiredUpgradeItems.Add("BlackMetal", 10, false);
            sa65.CraftAmount = 1;

            // Cost identical to lagichest. "lagipants" is consumed by wslegs.
            ItemManager.Item sa66 = new ItemManager.Item("lagipants", "lagipants", "assets");
            sa66.Name.English("Flame Drake Leg Armor");
            sa66.Description.English("In millennia gone by, folk believed that the world would one day turn to Ash. If they are right, this armor would be useful to have.");
            sa66.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            sa66.MaximumRequiredStationLevel = 7;
            sa66.RequiredItems.Add("BlackMetal", 30, false);
            sa66.RequiredItems.Add("Flametal", 30, false);
            sa66.RequiredItems.Add("DragonEgg", 5, false);
            sa66.RequiredUpgradeItems.Add("Flametal", 5, false);
            sa66.RequiredUpgradeItems.Add("BlackMetal", 10, false);
            sa66.CraftAmount = 1;

            // Consumes a skoghelm, adding BlackMarble, Eitr and a TrophySGolem. The three deep
            // north pieces share upgrades of BlackMarble 15 and Eitr 10.
            ItemManager.Item sa67 = new ItemManager.Item("trueskoghelm", "trueskoghelm", "assets");
            sa67.Name.English("Deep North Helm");
            sa67.Description.English("An ancient, mystical helmet. This is the real deal.");
            sa67.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            sa67.MaximumRequiredStationLevel = 7;
            sa67.RequiredItems.Add("skoghelm", 1, false);
            sa67.RequiredItems.Add("BlackMarble", 20, false);
            sa67.RequiredItems.Add("Eitr", 20, false);
            sa67.RequiredItems.Add("TrophySGolem", 1, false);
            sa67.RequiredUpgradeItems.Add("BlackMarble", 15, false);
            sa67.RequiredUpgradeItems.Add("Eitr", 10, false);
            sa67.CraftAmount = 1;

            // Consumes a skogchest and two TrophySGolem.
            ItemManager.Item sa68 = new ItemManager.Item("trueskogchest", "trueskogchest", "assets");
            sa68.Name.English("Deep North Chest");
            sa68.Description.English("Moss has grown through the strange, enchanted stone-metal alloy.");
            sa68.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            sa68.MaximumRequiredStationLevel = 7;
            sa68.RequiredItems.Add("skogchest", 1, false);
            sa68.RequiredItems.Add("BlackMarble", 20, false);
            sa68.RequiredItems.Add("Eitr", 20, false);
            sa68.RequiredItems.Add("TrophySGolem", 2, false);
            sa68.RequiredUpgradeItems.Add("BlackMarble", 15, false);
            sa68.RequiredUpgradeItems.Add("Eitr", 10, false);
            sa68.CraftAmount = 1;

            // Consumes a skoglegs. A TrophyGoblinBrute replaces the golem trophy.
            ItemManager.Item sa69 = new ItemManager.Item("trueskoglegs", "trueskoglegs", "assets");
            sa69.Name.English("Deep North Legguards");
            sa69.Description.English("The sinewy strength and fevor of the Brute still courses through these leggings, propelling their wearer towards battle.");
            sa69.Crafting.Add(ItemManager.CraftingTable.BlackForge, 1);
            sa69.MaximumRequiredStationLevel = 7;
            sa69.RequiredItems.Add("skoglegs", 1, false);
            sa69.RequiredItems.Add("BlackMarble", 20, false);
            sa69.RequiredItems.Add("Eitr", 20, false);
            sa69.RequiredItems.Add("TrophyGoblinBrute", 1, false);
            sa69.RequiredUpgradeItems.Add("BlackMarble", 15, false);
            sa69.RequiredUpgradeItems.Add("Eitr", 10, false);
            sa69.CraftAmount = 1;

            // Consumes a sven helm. Back on the Forge at level 4, unlike the BlackForge items just
            // above.
            ItemManager.Item sa70 = new ItemManager.Item("sven2", "sven2", "assets");
            sa70.Name.English("Dragon Champion Greathelm (eyepatch)");
            sa70.Description.English("Sven's life was forever entwined in the sea and the mysteries it held. Many believe he rode a mighty serpent over waves as tall as mountains and found the very edge of this world.");
            sa70.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            sa70.MaximumRequiredStationLevel = 7;
            sa70.RequiredItems.Add("sven", 1, false);
            sa70.RequiredItems.Add("BlackMetal", 30, false);
            sa70.RequiredItems.Add("TrophyHatchling", 5, false);
            sa70.RequiredItems.Add("TrophySerpent", 1, false);
            sa70.RequiredUpgradeItems.Add("BlackMetal", 10, false);
            sa70.RequiredUpgradeItems.Add("TrophyHatchling", 1, false);
            sa70.CraftAmount = 1;

            // Every recipe line is the same as sven2, so both are separate prefabs craftable from
            // the same inputs. Each craft uses up its own sven helm.
            ItemManager.Item sa71 = new ItemManager.Item("sven3", "sven3", "assets");
            sa71.Name.English("Dragon Champion Greathelm");
            sa71.Description.English("Sven's life was forever entwined in the sea and the mysteries it held. Many believe he rode a mighty serpent over waves as tall as mountains and found the very edge of this world.");
            sa71.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            sa71.MaximumRequiredStationLevel = 7;
            sa71.RequiredItems.Add("sven", 1, false);
            sa71.RequiredItems.Add("BlackMetal", 30, false);
            sa71.RequiredItems.Add("TrophyHatchling", 5, false);
            sa71.RequiredItems.Add("TrophySerpent", 1, false);
            sa71.RequiredUpgradeItems.Add("BlackMetal", 10, false);
            sa71.RequiredUpgradeItems.Add("TrophyHatchling", 1, false);
            sa71.CraftAmount = 1;

            // Consumes a svenchest and adds BlackMetal 30 and WolfPelt 20. Upgrades take
            // BlackMetal 10 and WolfPelt 10.
            ItemManager.Item sa72 = new ItemManager.Item("sven2chest", "sven2chest", "assets");
            sa72.Name.English("Ornate Black Platemail");
            sa72.Description.English("Redclaw, the greatest of all smiths, took up Sven's silver armor. \"Strong,\" he muttered, \"but it could be stronger still.\" ");
            sa72.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            sa72.MaximumRequiredStationLevel = 7;
            sa72.RequiredItems.Add("svenchest", 1, false);
            sa72.RequiredItems.Add("BlackMetal", 30, false);
            sa72.RequiredItems.Add("WolfPelt", 20, false);
            sa72.RequiredUpgradeItems.Add("BlackMetal", 10, false);
            sa72.RequiredUpgradeItems.Add("WolfPelt", 10, false);
            sa72.CraftAmount = 1;

            // Consumes a svenlegs, with SerpentScale 15 added. Upgrades take BlackMetal 10 and
            // SerpentScale 5.
            ItemManager.Item sa73 = new ItemManager.Item("sven2legs", "sven2legs", "assets");
            sa73.Name.English("Ancestral Kilt");
            sa73.Description.English("Blackmetal and serpent scales have empowered these leggaurds with the power of the sea. Warm wolf fur lines the ancestral kilt.");
            sa73.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            sa73.MaximumRequiredStationLevel = 7;
            sa73.RequiredItems.Add("svenlegs", 1, false);
            sa73.RequiredItems.Add("BlackMetal", 30, false);
            sa73.RequiredItems.Add("WolfPelt", 20, false);
            sa73.RequiredItems.Add("SerpentScale", 15, false);
            sa73.RequiredUpgradeItems.Add("BlackMetal", 10, false);
            sa73.RequiredUpgradeItems.Add("SerpentScale", 5, false);
            sa73.CraftAmount = 1;

            // Consumes three finished items from this file, lagihelmalt, valkhelm and sven, plus
            // Eitr 20. All three must exist under those exact prefab names. Upgrades use Silver,
            // which the craft list lacks.
            ItemManager.Item sa74 = new ItemManager.Item("wshelm", "wshelm", "assets");
            sa74.Name.English("World Serpent Casque");
            sa74.Description.English("A magnificent casque, both angelic and draconic.");
            sa74.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            sa74.MaximumRequiredStationLevel = 7;
            sa74.RequiredItems.Add("lagihelmalt", 1, false);
            sa74.RequiredItems.Add("valkhelm", 1, false);
            sa74.RequiredItems.Add("sven", 1, false);
            sa74.RequiredItems.Add("Eitr", 20, false);
            sa74.RequiredUpgradeItems.Add("Silver", 15, false);
            sa74.RequiredUpgradeItems.Add("Eitr", 10, false);
            sa74.CraftAmount = 1;

            // Consumes lagichest, valkchest and svenchest in one craft, with the same Eitr and
            // upgrade costs as wshelm.
            ItemManager.Item sa75 = new ItemManager.Item("wschest", "wschest", "assets");
            sa75.Name.English("World Serpent Cuirass");
            sa75.Description.English("An Aesir and a Dragon walk into a tavern... You are wearing the punchline.");
            sa75.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            sa75.MaximumRequiredStationLevel = 7;
            sa75.RequiredItems.Add("lagichest", 1, false);
            sa75.RequiredItems.Add("valkchest", 1, false);
            sa75.RequiredItems.Add("svenchest", 1, false);
            sa75.RequiredItems.Add("Eitr", 20, false);
            sa75.RequiredUpgradeItems.Add("Silver", 15, false);
            sa75.RequiredUpgradeItems.Add("Eitr", 10, false);
            sa75.CraftAmount = 1;

            // Consumes lagipants, valklegs and svenlegs. It is the leg counterpart of the two
            // World Serpent pieces above, with matching costs.
            ItemManager.Item sa76 = new ItemManager.Item("wslegs", "wslegs", "assets");
            sa76.Name.English("World Serpent Greaves");
            sa76.Description.English("Plate mail armor of an other-wordly pearlescent material; metal fused with dragon scale.");
            sa76.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            sa76.MaximumRequiredStationLevel = 7;
            sa76.RequiredItems.Add("lagipants", 1, false);
            sa76.RequiredItems.Add("valklegs", 1, false);
            sa76.RequiredItems.Add("svenlegs", 1, false);
            sa76.RequiredItems.Add("Eitr", 20, false);
            sa76.RequiredUpgradeItems.Add("Silver", 15, false);
            sa76.RequiredUpgradeItems.Add("Eitr", 10, false);
            sa76.CraftAmount = 1;

            // GetExecutingAssembly returns the assembly this plugin class is compiled into.
            // PatchAll then applies every Harmony patch class declared there, under the ModGUID
            // id.
            Assembly assembly = Assembly.GetExecutingAssembly();
            _harmony.PatchAll(assembly);

            // Started only after all items and config entries exist, so a reload it triggers acts
            // on a fully bound Config.
            SetupWatcher();
        }

        /// <summary>
        /// Writes the current Config values back to the plugin's .cfg file when Unity destroys this
        /// component.
        /// </summary>
        private void OnDestroy()
        {
            Config.Save();
        }

        /// <summary>
        /// Watches the BepInEx config folder for this plugin's file name and routes changes to
        /// ReadConfigValues. Deleted is not subscribed, so removing the file triggers nothing.
        /// </summary>
        private void SetupWatcher()
        {
            // The filter is the bare file name, so only files named exactly ConfigFileName raise
            // events.
            FileSystemWatcher watcher = new(BepInEx.Paths.ConfigPath, ConfigFileName);
            watcher.Changed += ReadConfigValues;
            watcher.Created += ReadConfigValues;
            watcher.Renamed += ReadConfigValues;
            // Also watches subfolders. An event from a nested copy still leads to a reload of the
            // top-level file, provided that file exists.
            watcher.IncludeSubdirectories = true;
            // BepInEx's ThreadingHelper marshals the watcher's callbacks onto Unity's main thread,
            // so Config.Reload does not run on a thread-pool thread.
            watcher.SynchronizingObject = ThreadingHelper.SynchronizingObject;
            // No events are raised until this is set, which is why it comes after the handlers and
            // the synchronizing object.
            watcher.EnableRaisingEvents = true;
        }

        /// <summary>
        /// Runs for every Changed, Created or Renamed event and ignores the event arguments. It
        /// always reloads the one path in ConfigFileFullPath.
        /// </summary>
        private void ReadConfigValues(object sender, FileSystemEventArgs e)
        {
            // Skips the reload when the file is absent, for example after it has been renamed
            // away, so Reload is never asked to read a missing file.
            if (!File.Exists(ConfigFileFullPath)) return;
            try
            {
                AllManagersModTemplateLogger.LogDebug("ReadConfigValues called");
                // Re-reads every bound entry from disk. ServerSync-registered entries then carry
                // the new local values.
                Config.Reload();
            }
            catch
            {
                // Any exception from the reload is caught and reported as two error lines. The
                // plugin keeps running with whatever values Config held before.
                AllManagersModTemplateLogger.LogError($"There was an issue loading your {ConfigFileName}");
                AllManagersModTemplateLogger.LogError("Please check your config entries for spelling and format!");
            }
        }


        #region ConfigOptions

        /// <summary>
        /// Assigned in Awake by the config helper. The null! initializer only silences nullable
        /// analysis until then.
        /// </summary>
        private static ConfigEntry<Toggle> _serverConfigLocked = null!;

        /// <summary>
        /// Every setting goes through this helper. It tags the description, binds the entry in
        /// Config and registers it with ConfigSync. synchronizedSetting decides whether the
        /// server's value overrides the local one.
        /// </summary>
        private ConfigEntry<T> config<T>(string group, string name, T value, ConfigDescription description, bool synchronizedSetting = true)
        {
            // Rebuilds the description with a suffix while keeping AcceptableValues and Tags. For
            // example, the lock entry's text becomes "If on, the configuration is locked and can
            // be changed by server admins only. [Synced with Server]".
            ConfigDescription extendedDescription =
                new(
                    description.Description +
                    (synchronizedSetting ? " [Synced with Server]" : " [Not Synced with Server]"),
                    description.AcceptableValues, description.Tags);
            // Binds under section group and key name. The value passed in is only the default used
            // when the file does not already hold that key.
            ConfigEntry<T> configEntry = Config.Bind(group, name, value, extendedDescription);

            // Hands the entry to ServerSync, which returns the wrapper that controls whether this
            // entry is synchronized.
            SyncedConfigEntry<T> syncedConfigEntry = ConfigSync.AddConfigEntry(configEntry);
            // Must be set after registration, since the flag lives on the wrapper that
            // AddConfigEntry returns.
            syncedConfigEntry.SynchronizedConfig = synchronizedSetting;

            return configEntry;
        }

        /// <summary>
        /// Overload for plain text descriptions. It wraps the string in a ConfigDescription with no
        /// acceptable-value range or tags and forwards to the main helper.
        /// </summary>
        private ConfigEntry<T> config<T>(string group, string name, T value, string description, bool synchronizedSetting = true) => config(group, name, value, new ConfigDescription(description), synchronizedSetting);

        /// <summary>
        /// Holder for per-entry display hints. A configuration manager UI reads these fields by
        /// name when an instance is placed in a ConfigDescription's tags. [UsedImplicitly] keeps
        /// JetBrains analysis from flagging fields that are only read that way.
        /// </summary>
        private class ConfigurationManagerAttributes
        {
            [UsedImplicitly] public int? Order;
            [UsedImplicitly] public bool? Browsable;
            [UsedImplicitly] public string? Category;
            [UsedImplicitly] public Action<ConfigEntryBase>? CustomDrawer;
        }

        /// <summary>
        /// Value rule for KeyboardShortcut settings that accepts anything. It exists to supply a
        /// description listing the keys Unity input supports.
        /// </summary>
        class AcceptableShortcuts : AcceptableValueBase
        {
            /// <summary>
            /// Declares KeyboardShortcut as the value type this rule applies to.
            /// </summary>
            public AcceptableShortcuts() : base(typeof(KeyboardShortcut))
            {
            }

            /// <summary>
            /// Returns the value unchanged, so no shortcut is ever altered on load.
            /// </summary>
            public override object Clamp(object value) => value;
            /// <summary>
            /// Every value passes validation, so a bad shortcut is never rejected here.
            /// </summary>
            public override bool IsValid(object value) => true;

            /// <summary>
            /// Builds the comment written above the setting in the .cfg file, listing every
            /// supported key code separated by commas.
            /// </summary>
            public override string ToDescriptionString() =>
                "# Acceptable values: " + string.Join(", ", UnityInput.Current.SupportedKeyCodes);
        }
        #endregion //Config Options
    }
}
