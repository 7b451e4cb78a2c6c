/*
 * Registers a collection of craftable armour pieces with the game through ItemManager and keeps
 * the plugin's configuration synced with a server and reloaded from disk. Awake runs once at
 * plugin start. It first binds the server-lock setting through the config helper, which also
 * registers that setting with the shared ConfigSync. It then builds each Item with an English name
 * and description, a Forge requirement, craft ingredients and upgrade ingredients. Finally it
 * applies Harmony patches from this assembly and starts a file watcher, whose handler
 * ReadConfigValues reloads the bound entries whenever the .cfg file changes, while OnDestroy
 * writes them back. Several recipes name other items built here by their string id, so those ids
 * form a dependency chain that must stay consistent when any item is renamed.
 */
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using BepInEx;
using BepInEx.Configuration;
using BepInEx.Logging;
using HarmonyLib;
using ItemManager;
using ServerSync;
using Logger = BepInEx.Logging.Logger;

namespace GarnoRo
{
    /// <summary>
    /// BepInEx identifies the plugin by ModGUID, shows ModName and reports ModVersion from this
    /// attribute. The GUID must stay stable: the Harmony instance, the ConfigSync instance and the
    /// config file name are all derived from it, so changing it would orphan an existing config
    /// file.
    /// </summary>
    [BepInPlugin(ModGUID, ModName, ModVersion)]

    public class GarnoRoPlugin : BaseUnityPlugin
    {
        internal const string ModName = "GarnoRo";
        /// <summary>
        /// Besides the plugin attribute, this value feeds ConfigSync's CurrentVersion and
        /// MinimumRequiredVersion below, so every version bump also changes what ServerSync
        /// compares between client and server.
        /// </summary>
        internal const string ModVersion = "2.7.2";
        internal const string Author = "Veldanor";
        /// <summary>
        /// Joins Author and ModName with a dot, so the GUID ends in ".GarnoRo". ConfigFileName
        /// appends ".cfg" to it, which matches the file name BepInEx gives this plugin's own
        /// Config.
        /// </summary>
        private const string ModGUID = Author + "." + ModName;
        private static string ConfigFileName = ModGUID + ".cfg";
        /// <summary>
        /// Built from BepInEx's config folder, the platform directory separator and ConfigFileName.
        /// ReadConfigValues checks that this exact file exists before reloading, so it must keep
        /// pointing at the file behind Config.
        /// </summary>
        private static string ConfigFileFullPath = BepInEx.Paths.ConfigPath + Path.DirectorySeparatorChar + ConfigFileName;
        internal static string ConnectionError = "";
        
        
        /// <summary>
        /// Keyed by the GUID so patches applied in Awake are grouped under this plugin's Harmony
        /// id.
        /// </summary>
        private readonly Harmony _harmony = new Harmony(ModGUID);

        /// <summary>
        /// Log source named after ModName; ReadConfigValues writes its debug and error messages
        /// here.
        /// </summary>
        public static readonly ManualLogSource GarnoRoLogger =
            Logger.CreateLogSource(ModName);

        /// <summary>
        /// Static, so one sync object serves the plugin for its whole lifetime, identified by the
        /// GUID. Current and minimum required versions are both ModVersion, so ServerSync treats a
        /// peer as compatible only if it reports at least this same version.
        /// </summary>
        private static readonly ConfigSync ConfigSync = new(ModGUID)
            { DisplayName = ModName, CurrentVersion = ModVersion, MinimumRequiredVersion = ModVersion };


        /// <summary>
        /// Assigned at the start of Awake before any other entry exists. The null-forgiving
        /// initializer only quiets the nullable warning until then, and reading the field before
        /// Awake would give null.
        /// </summary>
        private static ConfigEntry<bool> _serverConfigLocked = null!;
        
        private class ConfigurationManagerAttributes
        {
            public bool? Browsable = false;
        }

        private static ConfigEntry<bool> _recipeIsActiveConfig = null!;

        /// <summary>
        /// Unity calls this once when the plugin component starts. The order matters: the lock
        /// entry is bound and registered first, every item is constructed next, then Harmony
        /// patches are applied, and the file watcher starts last so config reloads begin only after
        /// setup is complete.
        /// </summary>
        public void Awake()
        {
            // Goes through the helper below, so the stored description becomes "Force Server
            // Config [Synced with Server]". The default of true applies only when the file has no
            // value for this key yet.
            _serverConfigLocked = config("General", "Force Server Config", true, "Force Server Config");
            // Registers the entry as ServerSync's lock setting, which it reads to decide whether
            // server values override local ones. The returned object is discarded because the
            // field already holds the entry.
            _ = ConfigSync.AddLockingConfigEntry(_serverConfigLocked);

            // PARTIAL SILVER ARMOR
            Item skoghelm = new Item("skoghelm", "skoghelm", "assets");
            // The three skog pieces need a Forge at station level 4. They are the only items in
            // Awake whose MaximumRequiredStationLevel is 5; every other item uses 7. Their ids
            // "skoghelm", "skogchest" and "skoglegs" are consumed whole by the Deep North recipes
            // further down.
            skoghelm.Name.English("Stone Golem Helm");
            skoghelm.Description.English("It is said that the famed viking, Skogafoss, hid his legendary helmet behind a waterfall in the deep north. This is only a replica.");
            skoghelm.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            // Forge required
            skoghelm.MaximumRequiredStationLevel = 5;
            // RequiredItems is the cost of the first craft, and RequiredUpgradeItems is a separate
            // list charged when raising the item's quality. Resources are named by prefab id
            // strings, so a misspelt id compiles without complaint and only shows up in game.
            skoghelm.RequiredItems.Add("Silver", 25);
            skoghelm.RequiredItems.Add("Crystal", 15);
            skoghelm.RequiredItems.Add("TrophyEikthyr", 2);
            // The upgrade list can differ from the craft list: here it drops the trophy and asks
            // for 5 Crystal and 10 Silver.
            skoghelm.RequiredUpgradeItems.Add("Crystal", 5);
            skoghelm.RequiredUpgradeItems.Add("Silver", 10);
            skoghelm.CraftAmount = 1;
            

            // Same station, level cap and Silver and Crystal base as the helm, but one GoblinTotem
            // replaces the two Eikthyr trophies. The upgrade is pricier than the helm's, with 15
            // Silver and 10 Crystal.
            Item skogchest = new Item("skogchest", "skogchest", "assets");
            skogchest.Name.English("Stone Golem Chest");
            skogchest.Description.English("An alloy of silver and enchanted stone, the same magic that animates the golems imbues this cuirass with incredible defence.");
            skogchest.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            // Forge required
            skogchest.MaximumRequiredStationLevel = 5;
            skogchest.RequiredItems.Add("Silver", 25);
            skogchest.RequiredItems.Add("Crystal", 15);
            skogchest.RequiredItems.Add("GoblinTotem", 1);
            skogchest.RequiredUpgradeItems.Add("Silver", 15);
            skogchest.RequiredUpgradeItems.Add("Crystal", 10);
            skogchest.CraftAmount = 1;

            // Uses WolfHairBundle instead of Crystal, both to craft and to upgrade, and shares the
            // chest's single GoblinTotem.
            Item skoglegs = new Item("skoglegs", "skoglegs", "assets");
            skoglegs.Name.English("Stone Golem Legs");
            skoglegs.Description.English("Slow and heavy but very protective.");
            skoglegs.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            // Forge required
            skoglegs.MaximumRequiredStationLevel = 5;
            skoglegs.RequiredItems.Add("Silver", 20);
            skoglegs.RequiredItems.Add("WolfHairBundle", 15);
            skoglegs.RequiredItems.Add("GoblinTotem", 1);
            skoglegs.RequiredUpgradeItems.Add("Silver", 10);
            skoglegs.RequiredUpgradeItems.Add("WolfHairBundle", 5);
            skoglegs.CraftAmount = 1;
            

            // SVEN'S SET
            Item sven = new Item("sven", "sven", "assets");
            // The three sven set pieces each cost 40 Silver and 30 Bronze plus one distinctive
            // material, at Forge level 4. Their ids "sven", "svenchest" and "svenlegs" are
            // consumed by the upgraded sven recipes and by the World Serpent set, so this set is
            // the base of two later chains.
            sven.Name.English("Sven's Helm");
            sven.Description.English("Sven dedicated his life to the betterment of his kin. As a gift, the Dragon Queen looked on him with great favour.");
            sven.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            // Forge required
            sven.MaximumRequiredStationLevel = 7;
            // Five DragonTear is the distinctive material here; the chest below uses 10 LoxPelt
            // and the legs 40 LinenThread in the same slot.
            sven.RequiredItems.Add("DragonTear", 5);
            sven.RequiredItems.Add("Silver", 40);
            sven.RequiredItems.Add("Bronze", 30);
            sven.RequiredUpgradeItems.Add("Silver", 20);
            sven.RequiredUpgradeItems.Add("Bronze", 10);
            sven.CraftAmount = 1;

            Item svenchest = new Item("svenchest", "svenchest", "assets");
            // The upgrade cost matches the helm's, with 20 Silver and 10 Bronze per upgrade.
            svenchest.Name.English("Ornate Silver Armor");
            svenchest.Description.English("It so beautifully made and light that it will not slow its wearer down, and will protect even an old viking from the vicious world.");
            svenchest.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            // Forge required
            svenchest.MaximumRequiredStationLevel = 7;
            svenchest.RequiredItems.Add("LoxPelt", 10);
            svenchest.RequiredItems.Add("Silver", 40);
            svenchest.RequiredItems.Add("Bronze", 30);
            svenchest.RequiredUpgradeItems.Add("Silver", 20);
            svenchest.RequiredUpgradeItems.Add("Bronze", 10);
            svenchest.CraftAmount = 1;

            Item svenlegs = new Item("svenlegs", "svenlegs", "assets");
            // Unlike the helm and chest, the upgrade list swaps Bronze for LinenThread, with 15
            // Silver and 5 LinenThread.
            svenlegs.Name.English("Kilted Silver Armor");
            svenlegs.Description.English("Silver plated leg guards. They were forged much later, in a style meant to compliment the helmet of a mythical hero.");
            svenlegs.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            // Forge required
            svenlegs.MaximumRequiredStationLevel = 7;
            svenlegs.RequiredItems.Add("LinenThread", 40);
            svenlegs.RequiredItems.Add("Silver", 40);
            svenlegs.RequiredItems.Add("Bronze", 30);
            svenlegs.RequiredUpgradeItems.Add("Silver", 15);
            svenlegs.RequiredUpgradeItems.Add("LinenThread", 5);
            svenlegs.CraftAmount = 1;
            

            // SVEN'S UPGRADES
            Item sven2 = new Item("sven2", "sven2", "assets");
            // sven2 and sven3 are given identical ingredients and upgrade costs. Each consumes one
            // crafted "sven" helm, so a single base helm can become one variant or the other, not
            // both.
            sven2.Name.English("Dragon Champion Greathelm (eyepatch)");
            sven2.Description.English("Sven's life was forever entwined in the sea and the mysteries it held. Many believe he rode a mighty serpent over waves as tall as mountains and found the very edge of this world.");
            sven2.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            // Forge required
            sven2.MaximumRequiredStationLevel = 7;
            // Crafting sven2 from scratch adds up the base helm and this list: DragonTear 5,
            // Silver 40, Bronze 30, BlackMetal 30, TrophyHatchling 5 and TrophySerpent 1.
            sven2.RequiredItems.Add("sven", 1);
            sven2.RequiredItems.Add("BlackMetal", 30);
            sven2.RequiredItems.Add("TrophyHatchling", 5);
            sven2.RequiredItems.Add("TrophySerpent", 1);
            sven2.RequiredUpgradeItems.Add("BlackMetal", 10);
            sven2.RequiredUpgradeItems.Add("TrophyHatchling", 1);
            sven2.CraftAmount = 1;

            Item sven3 = new Item("sven3", "sven3", "assets");
            sven3.Name.English("Dragon Champion Greathelm");
            sven3.Description.English("Sven's life was forever entwined in the sea and the mysteries it held. Many believe he rode a mighty serpent over waves as tall as mountains and found the very edge of this world.");
            sven3.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            // Forge required
            sven3.MaximumRequiredStationLevel = 7;
            // Same prerequisite as sven2, so renaming the "sven" id has to be mirrored in both
            // recipes as well as in the World Serpent helm.
            sven3.RequiredItems.Add("sven", 1);
            sven3.RequiredItems.Add("BlackMetal", 30);
            sven3.RequiredItems.Add("TrophyHatchling", 5);
            sven3.RequiredItems.Add("TrophySerpent", 1);
            sven3.RequiredUpgradeItems.Add("BlackMetal", 10);
            sven3.RequiredUpgradeItems.Add("TrophyHatchling", 1);
            sven3.CraftAmount = 1;
            
            Item sven2chest = new Item("sven2chest", "sven2chest", "assets");
            // Consumes one "svenchest". From raw materials that totals LoxPelt 10, Silver 40 and
            // Bronze 30 for the base chest, plus BlackMetal 30 and WolfPelt 20 here.
            sven2chest.Name.English("Ornate Black Platemail");
            sven2chest.Description.English("Redclaw, the greatest of all smiths, took up Sven's silver armor. \"Strong,\" he muttered, \"but it could be stronger still.\" ");
            sven2chest.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            // Forge required
            sven2chest.MaximumRequiredStationLevel = 7;
            sven2chest.RequiredItems.Add("svenchest", 1);
            sven2chest.RequiredItems.Add("BlackMetal", 30);
            sven2chest.RequiredItems.Add("WolfPelt", 20);
            sven2chest.RequiredUpgradeItems.Add("BlackMetal", 10);
            sven2chest.RequiredUpgradeItems.Add("WolfPelt", 10);
            sven2chest.CraftAmount = 1;

            Item sven2legs = new Item("sven2legs", "sven2legs", "assets");
            sven2legs.Name.English("Ancestral Kilt");
            sven2legs.Description.English("Blackmetal and serpent scales have empowered these leggaurds with the power of the sea. Warm wolf fur lines the ancestral kilt.");
            sven2legs.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            // Forge required
            sven2legs.MaximumRequiredStationLevel = 7;
            // Consumes one "svenlegs". Full cost from scratch: LinenThread 40, Silver 40, Bronze
            // 30, BlackMetal 30, WolfPelt 20 and SerpentScale 15.
            sven2legs.RequiredItems.Add("svenlegs", 1);
            sven2legs.RequiredItems.Add("BlackMetal", 30);
            sven2legs.RequiredItems.Add("WolfPelt", 20);
            sven2legs.RequiredItems.Add("SerpentScale", 15);
            sven2legs.RequiredUpgradeItems.Add("BlackMetal", 10);
            sven2legs.RequiredUpgradeItems.Add("SerpentScale", 5);
            sven2legs.CraftAmount = 1;


            // LAGI SET
            Item lagihelmalt = new Item("lagihelmalt", "lagihelmalt", "assets");
            // The lagi set mixes Flametal and BlackMetal at Forge level 4. Its ids "lagihelmalt",
            // "lagichest" and "lagipants" are consumed by the World Serpent recipes at the end of
            // Awake.
            lagihelmalt.Name.English("Flame Drake Helm");
            lagihelmalt.Description.English("You stole this metal from those who worship it, and fashioned it into the visage of a fire wyrm. It will never truly belong to you, though, as the metal itself remembers the Ash.");
            lagihelmalt.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            // Forge required
            lagihelmalt.MaximumRequiredStationLevel = 7;
            // Only the helm asks for a boss trophy; the chest and leg pieces ask for five
            // DragonEgg instead.
            lagihelmalt.RequiredItems.Add("TrophyDragonQueen", 1);
            lagihelmalt.RequiredItems.Add("Flametal", 20);
            lagihelmalt.RequiredItems.Add("BlackMetal", 20);
            lagihelmalt.RequiredUpgradeItems.Add("Flametal", 5);
            lagihelmalt.RequiredUpgradeItems.Add("BlackMetal", 10);
            lagihelmalt.CraftAmount = 1;
            

            Item lagichest = new Item("lagichest", "lagichest", "assets");
            lagichest.Name.English("Flame Drake Chestpiece");
            lagichest.Description.English("Thick plates of glowing red metal seem to pulse with a life of their own. Nigh on impenetrable, but only the strongest of warriors can wear it, due to the immense weight.");
            lagichest.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            // Forge required
            lagichest.MaximumRequiredStationLevel = 7;
            // lagichest and lagipants below carry identical craft lists (30 BlackMetal, 30
            // Flametal, 5 DragonEgg) and identical upgrade lists, so a balance change to one
            // usually needs mirroring in the other.
            lagichest.RequiredItems.Add("BlackMetal", 30);
            lagichest.RequiredItems.Add("Flametal", 30);
            lagichest.RequiredItems.Add("DragonEgg", 5);
            lagichest.RequiredUpgradeItems.Add("Flametal", 5);
            lagichest.RequiredUpgradeItems.Add("BlackMetal", 10);
            lagichest.CraftAmount = 1;
            

            Item lagipants = new Item("lagipants", "lagipants", "assets");
            lagipants.Name.English("Flame Drake Leg Armor");
            lagipants.Description.English("In millennia gone by, folk believed that the world would one day turn to Ash. If they are right, this armor would be useful to have.");
            lagipants.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            // Forge required
            lagipants.MaximumRequiredStationLevel = 7;
            lagipants.RequiredItems.Add("BlackMetal", 30);
            lagipants.RequiredItems.Add("Flametal", 30);
            lagipants.RequiredItems.Add("DragonEgg", 5);
            lagipants.RequiredUpgradeItems.Add("Flametal", 5);
            lagipants.RequiredUpgradeItems.Add("BlackMetal", 10);
            lagipants.CraftAmount = 1;
            
            
            // GREYDWARF | DWARVEN STEEL
            Item bearchest = new Item("bearchest", "bearchest", "assets");
            // The Dwarven Steel pieces, at Forge level 4, combine BlackMetal with Copper. Their
            // ids "bearchest", "bearhelm" and "bearlegs" are consumed by the Jötunn-Bone recipes
            // further down.
            bearchest.Name.English("Dwarven Steel Armor");
            bearchest.Description.English("An enormous chainmail surcoat and hammered Dwarven Steel plates. Someone's been eating their veggies.");
            bearchest.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            // Forge required
            bearchest.MaximumRequiredStationLevel = 7;
            // Only the chest uses Chain; the helm and boots replace it with 5 JuteRed.
            bearchest.RequiredItems.Add("BlackMetal", 30);
            bearchest.RequiredItems.Add("Chain", 20);
            bearchest.RequiredItems.Add("Copper", 20);
            bearchest.RequiredUpgradeItems.Add("Copper", 5);
            bearchest.RequiredUpgradeItems.Add("BlackMetal", 10);
            bearchest.CraftAmount = 1;

            Item bearhelm = new Item("bearhelm", "bearhelm", "assets");
            bearhelm.Name.English("Dwarven Steel Casque");
            bearhelm.Description.English("What this casque lacks in visibility it makes up for by being essentially impenetrable.");
            bearhelm.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            // Forge required
            bearhelm.MaximumRequiredStationLevel = 7;
            // bearhelm and bearlegs share the same craft list and the same upgrade list of 5
            // Copper and 10 BlackMetal.
            bearhelm.RequiredItems.Add("BlackMetal", 30);
            bearhelm.RequiredItems.Add("Copper", 20);
            bearhelm.RequiredItems.Add("JuteRed", 5);
            bearhelm.RequiredUpgradeItems.Add("Copper", 5);
            bearhelm.RequiredUpgradeItems.Add("BlackMetal", 10);
            bearhelm.CraftAmount = 1;

            Item bearlegs = new Item("bearlegs", "bearlegs", "assets");
            bearlegs.Name.English("Dwarven Steel Boots");
            bearlegs.Description.English("The elusive Dwarf-folk somehow alloyed blackmetal and copper, making a metal stronger than most.");
            bearlegs.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            // Forge required
            bearlegs.MaximumRequiredStationLevel = 7;
            bearlegs.RequiredItems.Add("BlackMetal", 30);
            bearlegs.RequiredItems.Add("Copper", 20);
            bearlegs.RequiredItems.Add("JuteRed", 5);
            bearlegs.RequiredUpgradeItems.Add("Copper", 5);
            bearlegs.RequiredUpgradeItems.Add("BlackMetal", 10);
            bearlegs.CraftAmount = 1;
            

            // SKELETON | KNIGHT
            Item knighthelm = new Item("knighthelm", "knighthelm", "assets");
            // The knight pieces are the only items in Awake that need Forge station level 3. Their
            // ids "knighthelm", "knightchest" and "knightlegs" are consumed by the Rune Knight
            // recipes further down.
            knighthelm.Name.English("Knight's Helm");
            knighthelm.Description.English("This knight's helmet is more intricate than you'd like, but it'll protect you a little while longer.");
            knighthelm.Crafting.Add(ItemManager.CraftingTable.Forge, 3);
            // Forge required
            knighthelm.MaximumRequiredStationLevel = 7;
            // The helm is the cheapest piece of the set, needing only Iron and one TrophySerpent,
            // and its upgrade costs 10 Iron alone.
            knighthelm.RequiredItems.Add("Iron", 25);
            knighthelm.RequiredItems.Add("TrophySerpent", 1);
            knighthelm.RequiredUpgradeItems.Add("Iron", 10);
            knighthelm.CraftAmount = 1;

            Item knightchest = new Item("knightchest", "knightchest", "assets");
            knightchest.Name.English("Knight's Armor");
            knightchest.Description.English("Thick leather, robust chainmail and plate metal. It's designed to keep you safe, so you can keep killing.");
            knightchest.Crafting.Add(ItemManager.CraftingTable.Forge, 3);
            // Forge required
            knightchest.MaximumRequiredStationLevel = 7;
            knightchest.RequiredItems.Add("Chain", 10);
            // Chest and leggings both start from 10 Chain and 25 Iron and share the upgrade cost
            // of 10 Iron and 3 Chain. They differ only in the third ingredient: LeatherScraps 30
            // here, JuteRed 15 in the leggings.
            knightchest.RequiredItems.Add("Iron", 25);
            knightchest.RequiredItems.Add("LeatherScraps", 30);
            knightchest.RequiredUpgradeItems.Add("Iron", 10);
            knightchest.RequiredUpgradeItems.Add("Chain", 3);
            knightchest.CraftAmount = 1;

            Item knightlegs = new Item("knightlegs", "knightlegs", "assets");
            knightlegs.Name.English("Knight's Leggings");
            knightlegs.Description.English("Well travelled breeches and finely crafted iron boots.");
            knightlegs.Crafting.Add(ItemManager.CraftingTable.Forge, 3);
            // Forge required
            knightlegs.MaximumRequiredStationLevel = 7;
            knightlegs.RequiredItems.Add("Chain", 10);
            knightlegs.RequiredItems.Add("Iron", 25);
            knightlegs.RequiredItems.Add("JuteRed", 15);
            knightlegs.RequiredUpgradeItems.Add("Iron", 10);
            knightlegs.RequiredUpgradeItems.Add("Chain", 3);
            knightlegs.CraftAmount = 1;
            
            
            // LEATHER | NORAH
            Item norahchest = new Item("norahchest", "norahchest", "assets");
            // The norah pieces, together with the hood and the Fenrir set below, are the items
            // that need only Forge level 2. All three norah pieces start from 10 Iron and 25
            // LinenThread.
            norahchest.Name.English("Shieldmaiden's Surcoat");
            norahchest.Description.English("Chainmail over thick dyed linen, with tooled leather belt and bracers.");
            norahchest.Crafting.Add(ItemManager.CraftingTable.Forge, 2);
            // Forge required
            norahchest.MaximumRequiredStationLevel = 7;
            norahchest.RequiredItems.Add("Iron", 10);
            norahchest.RequiredItems.Add("LinenThread", 25);
            // Only three Chain to craft, but five per upgrade, so the upgrade asks for more Chain
            // than the first craft.
            norahchest.RequiredItems.Add("Chain", 3);
            norahchest.RequiredUpgradeItems.Add("Iron", 5);
            norahchest.RequiredUpgradeItems.Add("Chain", 5);
            norahchest.CraftAmount = 1;

            Item norahlegs = new Item("norahlegs", "norahlegs", "assets");
            norahlegs.Name.English("Shieldmaiden's Skirt");
            norahlegs.Description.English("Leather boots and multiple layers of hardy linen skirts.");
            norahlegs.Crafting.Add(ItemManager.CraftingTable.Forge, 2);
            // Forge required
            norahlegs.MaximumRequiredStationLevel = 7;
            norahlegs.RequiredItems.Add("Iron", 10);
            norahlegs.RequiredItems.Add("LinenThread", 25);
            norahlegs.RequiredItems.Add("JuteRed", 5);
            norahlegs.RequiredUpgradeItems.Add("Iron", 5);
            // The upgrade asks for LeatherScraps, which the first craft does not use.
            norahlegs.RequiredUpgradeItems.Add("LeatherScraps", 5);
            norahlegs.CraftAmount = 1;

            Item norahhelm = new Item("norahhelm", "norahhelm", "assets");
            norahhelm.Name.English("Shieldmaiden's Headdress");
            norahhelm.Description.English("There is some mysticism about these earrings and band, protecting the wearer.");
            norahhelm.Crafting.Add(ItemManager.CraftingTable.Forge, 2);
            // Forge required
            norahhelm.MaximumRequiredStationLevel = 7;
            norahhelm.RequiredItems.Add("Iron", 10);
            norahhelm.RequiredItems.Add("LinenThread", 25);
            // 300 Coins to craft and 50 Coins per upgrade, alongside 5 Iron.
            norahhelm.RequiredItems.Add("Coins", 300);
            norahhelm.RequiredUpgradeItems.Add("Iron", 5);
            norahhelm.RequiredUpgradeItems.Add("Coins", 50);
            norahhelm.CraftAmount = 1;
            

            // WOLF | NORAH
            Item norahhelmalt = new Item("norahhelmalt", "norahhelmalt", "assets");
            // Crafted without Iron, yet its upgrade list asks for 5 Iron and 5 LinenThread.
            norahhelmalt.Name.English("Shieldmaiden's Hood");
            norahhelmalt.Description.English("A warm fur hood, from under which your eyes glow keenly.");
            norahhelmalt.Crafting.Add(ItemManager.CraftingTable.Forge, 2);
            // Forge required
            norahhelmalt.MaximumRequiredStationLevel = 7;
            norahhelmalt.RequiredItems.Add("WolfHairBundle", 10);
            norahhelmalt.RequiredItems.Add("LinenThread", 25);
            norahhelmalt.RequiredItems.Add("TrophyGreydwarfShaman", 5);
            norahhelmalt.RequiredUpgradeItems.Add("Iron", 5);
            norahhelmalt.RequiredUpgradeItems.Add("LinenThread", 5);
            norahhelmalt.CraftAmount = 1;

            // OBSIDIAN | HUNTHELM | WOLF
            Item obswolfhelm = new Item("obswolfhelm", "obswolfhelm", "assets");
            // Despite needing BlackMetal and Obsidian, the Fenrir pieces sit at Forge level 2 like
            // the norah set. Each piece starts from BlackMetal 30, Obsidian 30 and WolfHairBundle
            // 20, then adds its own extra.
            obswolfhelm.Name.English("Heavy Fenrir Helm");
            obswolfhelm.Description.English("An infused obsidian mask, resembling a great wolf. You are the hunter now.");
            obswolfhelm.Crafting.Add(ItemManager.CraftingTable.Forge, 2);
            // Forge required
            obswolfhelm.MaximumRequiredStationLevel = 7;
            obswolfhelm.RequiredItems.Add("BlackMetal", 30);
            obswolfhelm.RequiredItems.Add("Obsidian", 30);
            obswolfhelm.RequiredItems.Add("WolfHairBundle", 20);
            // The helm's extra is five TrophyUlv and one Ruby; the chest below needs three Ruby
            // and a SilverNecklace, and the boots ten JuteBlue.
            obswolfhelm.RequiredItems.Add("TrophyUlv", 5);
            obswolfhelm.RequiredItems.Add("Ruby", 1);
            obswolfhelm.RequiredUpgradeItems.Add("BlackMetal", 10);
            obswolfhelm.RequiredUpgradeItems.Add("Obsidian", 10);
            obswolfhelm.RequiredUpgradeItems.Add("WolfHairBundle", 5);
            obswolfhelm.CraftAmount = 1;

            Item obswolfchest = new Item("obswolfchest", "obswolfchest", "assets");
            obswolfchest.Name.English("Heavy Fenrir Armor");
            obswolfchest.Description.English("A beastial set of armor made from blood infused obsidian and thick, shaggy fur.");
            obswolfchest.Crafting.Add(ItemManager.CraftingTable.Forge, 2);
            // Forge required
            obswolfchest.MaximumRequiredStationLevel = 7;
            obswolfchest.RequiredItems.Add("BlackMetal", 30);
            obswolfchest.RequiredItems.Add("Obsidian", 30);
            obswolfchest.RequiredItems.Add("WolfHairBundle", 20);
            obswolfchest.RequiredItems.Add("SilverNecklace", 1);
            obswolfchest.RequiredItems.Add("Ruby", 3);
            obswolfchest.RequiredUpgradeItems.Add("BlackMetal", 10);
            obswolfchest.RequiredUpgradeItems.Add("Obsidian", 10);
            obswolfchest.RequiredUpgradeItems.Add("WolfHairBundle", 5);
            obswolfchest.CraftAmount = 1;

            // Unlike the helm and chest, the boots' upgrade list leaves out WolfHairBundle and
            // asks only for BlackMetal and Obsidian.
            Item obswolflegs = new Item("obswolflegs", "obswolflegs", "assets");
            obswolflegs.Name.English("Heavy Fenrir Boots");
            obswolflegs.Description.English("The blood of Fulings strengthens obsidian, but also dulls its glow in the moonlight. Sneaky sneak.");
            obswolflegs.Crafting.Add(ItemManager.CraftingTable.Forge, 2);
            // Forge required
            obswolflegs.MaximumRequiredStationLevel = 7;
            obswolflegs.RequiredItems.Add("BlackMetal", 30);
            obswolflegs.RequiredItems.Add("Obsidian", 30);
            obswolflegs.RequiredItems.Add("WolfHairBundle", 20);
            obswolflegs.RequiredItems.Add("JuteBlue", 10);
            obswolflegs.RequiredUpgradeItems.Add("BlackMetal", 10);
            obswolflegs.RequiredUpgradeItems.Add("Obsidian", 10);
            obswolflegs.CraftAmount = 1;
            

            // LOX HUNTER SET
            Item loxhunthelm = new Item("loxhunthelm", "loxhunthelm", "assets");
            // The lox hunter pieces are Coins-heavy: each costs 950 Coins to craft, so the full
            // set takes 2850 Coins, and each upgrade takes another 100 Coins with 10 BlackMetal.
            loxhunthelm.Name.English("Golden Lox Mask");
            loxhunthelm.Description.English("Some creative liberties have been used here - not least the presence of two tongues - to strike fear into your enemies.");
            loxhunthelm.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            // Forge required
            loxhunthelm.MaximumRequiredStationLevel = 7;
            loxhunthelm.RequiredItems.Add("Coins", 950);
            loxhunthelm.RequiredItems.Add("BlackMetal", 20);
            // The helm's remaining ingredients are 20 ScaleHide and two TrophyLox; the chest and
            // legs below use Dvergr trophies instead.
            loxhunthelm.RequiredItems.Add("ScaleHide", 20);
            loxhunthelm.RequiredItems.Add("TrophyLox", 2);
            loxhunthelm.RequiredUpgradeItems.Add("Coins", 100);
            loxhunthelm.RequiredUpgradeItems.Add("BlackMetal", 10);
            loxhunthelm.CraftAmount = 1;

            Item loxhuntchest = new Item("loxhuntchest", "loxhuntchest", "assets");
            loxhuntchest.Name.English("Loxgol Armor");
            loxhuntchest.Description.English("Heavy armor embodying the bulk and power of the Lox, with an Eastern flare.");
            loxhuntchest.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            // Forge required
            loxhuntchest.MaximumRequiredStationLevel = 7;
            loxhuntchest.RequiredItems.Add("Coins", 950);
            loxhuntchest.RequiredItems.Add("BlackMetal", 20);
            loxhuntchest.RequiredItems.Add("BlackMarble", 20);
            // The chest needs two TrophyDvergr while the leggings need one, so the full set takes
            // three.
            loxhuntchest.RequiredItems.Add("TrophyDvergr", 2);
            loxhuntchest.RequiredUpgradeItems.Add("Coins", 100);
            loxhuntchest.RequiredUpgradeItems.Add("BlackMetal", 10);
            loxhuntchest.CraftAmount = 1;

            Item loxhuntlegs = new Item("loxhuntlegs", "loxhuntlegs", "assets");
            loxhuntlegs.Name.English("Loxgol Leggings");
            loxhuntlegs.Description.English("Ornamental skirts and wicked black scale-mail.");
            loxhuntlegs.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            // Forge required
            loxhuntlegs.MaximumRequiredStationLevel = 7;
            loxhuntlegs.RequiredItems.Add("Coins", 950);
            loxhuntlegs.RequiredItems.Add("BlackMetal", 20);
            loxhuntlegs.RequiredItems.Add("JuteRed", 20);
            loxhuntlegs.RequiredItems.Add("TrophyDvergr", 1);
            loxhuntlegs.RequiredUpgradeItems.Add("Coins", 100);
            loxhuntlegs.RequiredUpgradeItems.Add("BlackMetal", 10);
            loxhuntlegs.CraftAmount = 1;
            

            // DRUID
            Item druidhelm = new Item("druidhelm", "druidhelm", "assets");
            // The druid pieces are crafted at Forge level 4 from mixed metal, hide and wood
            // materials, and each has its own upgrade list.
            druidhelm.Name.English("Crown of the Forest");
            druidhelm.Description.English("A silver mask adorned by great horns of beast and twigs of Yggdrasil.");
            druidhelm.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            // Forge required
            druidhelm.MaximumRequiredStationLevel = 7;
            // The helm needs 20 each of WitheredBone, Sap and YggdrasilWood besides 30 Silver, and
            // upgrades with Silver and Sap.
            druidhelm.RequiredItems.Add("Silver", 30);
            druidhelm.RequiredItems.Add("WitheredBone", 20);
            druidhelm.RequiredItems.Add("Sap", 20);
            druidhelm.RequiredItems.Add("YggdrasilWood", 20);
            druidhelm.RequiredUpgradeItems.Add("Silver", 10);
            druidhelm.RequiredUpgradeItems.Add("Sap", 5);
            druidhelm.CraftAmount = 1;

            Item druidchest = new Item("druidchest", "druidchest", "assets");
            druidchest.Name.English("Druid Furs");
            druidchest.Description.English("A hulking shawl of lox fur and the skull of a great red wolf on your shoulders, overtop Hare scalemail and a green linen tabard. Carved rune-wood hanging from your belt, as well as inscribed in your buckles.");
            druidchest.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            // Forge required
            druidchest.MaximumRequiredStationLevel = 7;
            druidchest.RequiredItems.Add("Iron", 30);
            // LoxPelt is the largest ingredient here at 40, and the chest also upgrades with
            // LoxPelt and Iron.
            druidchest.RequiredItems.Add("LoxPelt", 40);
            druidchest.RequiredItems.Add("ScaleHide", 30);
            druidchest.RequiredItems.Add("LinenThread", 20);
            druidchest.RequiredUpgradeItems.Add("Iron", 10);
            druidchest.RequiredUpgradeItems.Add("LoxPelt", 10);
            druidchest.CraftAmount = 1;

            Item druidlegs = new Item("druidlegs", "druidlegs", "assets");
            druidlegs.Name.English("Druid Leggings");
            druidlegs.Description.English("Simple but finely crafted leather boots, made warmer by a lox fur lining. A hare scalemail skirt, and the lower part of your feathery-green tabard.");
            druidlegs.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            // Forge required
            druidlegs.MaximumRequiredStationLevel = 7;
            // No metal at all, and the upgrade uses ScaleHide and LinenThread rather than the
            // pelt.
            druidlegs.RequiredItems.Add("LeatherScraps", 40);
            druidlegs.RequiredItems.Add("LoxPelt", 10);
            druidlegs.RequiredItems.Add("ScaleHide", 20);
            druidlegs.RequiredItems.Add("LinenThread", 20);
            druidlegs.RequiredUpgradeItems.Add("ScaleHide", 10);
            druidlegs.RequiredUpgradeItems.Add("LinenThread", 10);
            druidlegs.CraftAmount = 1;
            

            // JOTUN_FULING SET
            Item bearhelm2 = new Item("bearhelm2", "bearhelm2", "assets");
            // Each Jötunn-Bone piece consumes the matching Dwarven Steel piece by id and adds 20
            // BlackMarble. Building bearchest2 from raw materials totals BlackMetal 30, Copper 20,
            // BlackMarble 20 and Chain 40, since both the base chest and this recipe ask for 20
            // Chain.
            bearhelm2.Name.English("Jötunn-Bone Casque");
            bearhelm2.Description.English("A vicious black war-casque, worn by those renowned for their tremendous and overwhelming strength. It denounces you as a harbinger of death.");
            bearhelm2.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            // Forge required
            bearhelm2.MaximumRequiredStationLevel = 7;
            bearhelm2.RequiredItems.Add("bearhelm", 1);
            bearhelm2.RequiredItems.Add("BlackMarble", 20);
            bearhelm2.RequiredItems.Add("JuteBlue", 10);
            // Only the helm also needs a TrophySeekerBrute; the chest needs Chain and the boots
            // JuteBlue in that slot.
            bearhelm2.RequiredItems.Add("TrophySeekerBrute", 1);
            bearhelm2.RequiredUpgradeItems.Add("JuteBlue", 5);
            bearhelm2.RequiredUpgradeItems.Add("BlackMarble", 10);
            bearhelm2.CraftAmount = 1;

            Item bearchest2 = new Item("bearchest2", "bearchest2", "assets");
            bearchest2.Name.English("Jötunn-Bone Armor");
            bearchest2.Description.English("Exceptionally heavy and massive armor. You do not go places quickly, but when you get there your foes sure know about it.");
            bearchest2.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            // Forge required
            bearchest2.MaximumRequiredStationLevel = 7;
            bearchest2.RequiredItems.Add("bearchest", 1);
            bearchest2.RequiredItems.Add("BlackMarble", 20);
            bearchest2.RequiredItems.Add("Chain", 20);
            bearchest2.RequiredUpgradeItems.Add("Chain", 5);
            bearchest2.RequiredUpgradeItems.Add("BlackMarble", 10);
            bearchest2.CraftAmount = 1;

            Item bearlegs2 = new Item("bearlegs2", "bearlegs2", "assets");
            bearlegs2.Name.English("Jötunn-Bone Boots");
            bearlegs2.Description.English("What is stronger than Dwarven Steel? The bones of the Jötunn, that's what.");
            bearlegs2.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            // Forge required
            bearlegs2.MaximumRequiredStationLevel = 7;
            // Consumes one "bearlegs"; the upgrade asks for JuteBlue and BlackMarble and no
            // Copper.
            bearlegs2.RequiredItems.Add("bearlegs", 1);
            bearlegs2.RequiredItems.Add("BlackMarble", 20);
            bearlegs2.RequiredItems.Add("JuteBlue", 10);
            bearlegs2.RequiredUpgradeItems.Add("JuteBlue", 5);
            bearlegs2.RequiredUpgradeItems.Add("BlackMarble", 10);
            bearlegs2.CraftAmount = 1;

            
            // WARLORD_GREYDWARF_BRUTE SET
            Item warlordhelm = new Item("warlordhelm", "warlordhelm", "assets");
            // The warlord pieces share BlackMarble 15 and Softtissue 15 at Forge level 4, each
            // with one distinctive ingredient, and all three use the same upgrade cost of 5
            // Flametal and 10 BlackMarble.
            warlordhelm.Name.English("Warlord's Greathelm");
            warlordhelm.Description.English("A horned greathelm clasps your skull, and your eyes burn.");
            warlordhelm.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            // Forge required
            warlordhelm.MaximumRequiredStationLevel = 7;
            warlordhelm.RequiredItems.Add("Flametal", 10);
            warlordhelm.RequiredItems.Add("BlackMarble", 15);
            warlordhelm.RequiredItems.Add("Softtissue", 15);
            warlordhelm.RequiredItems.Add("TrophyGreydwarfBrute", 1);
            warlordhelm.RequiredUpgradeItems.Add("Flametal", 5);
            warlordhelm.RequiredUpgradeItems.Add("BlackMarble", 10);
            warlordhelm.CraftAmount = 1;

            Item warlordchest = new Item("warlordchest", "warlordchest", "assets");
            warlordchest.Name.English("Warlord's Spaulder");
            warlordchest.Description.English("The blueish metal is wicked and twisted, seething as if alive. Great bone horns adorn the armor.");
            warlordchest.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            // Forge required
            warlordchest.MaximumRequiredStationLevel = 7;
            warlordchest.RequiredItems.Add("Flametal", 10);
            warlordchest.RequiredItems.Add("BlackMarble", 15);
            warlordchest.RequiredItems.Add("Softtissue", 15);
            // The chest needs 15 Chain, the helm a TrophyGreydwarfBrute, and the battleboots 15
            // LoxPelt.
            warlordchest.RequiredItems.Add("Chain", 15);
            warlordchest.RequiredUpgradeItems.Add("Flametal", 5);
            warlordchest.RequiredUpgradeItems.Add("BlackMarble", 10);
            warlordchest.CraftAmount = 1;

            Item warlordlegs = new Item("warlordlegs", "warlordlegs", "assets");
            warlordlegs.Name.English("Warlord's Battleboots");
            warlordlegs.Description.English("Vertebrae and jawbones cling to you, offering a gruesome protection.");
            warlordlegs.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            // Forge required
            warlordlegs.MaximumRequiredStationLevel = 7;
            // The battleboots need only 5 Flametal against 10 for the other two pieces, though
            // their upgrade takes the same 5.
            warlordlegs.RequiredItems.Add("Flametal", 5);
            warlordlegs.RequiredItems.Add("BlackMarble", 15);
            warlordlegs.RequiredItems.Add("Softtissue", 15);
            warlordlegs.RequiredItems.Add("LoxPelt", 15);
            warlordlegs.RequiredUpgradeItems.Add("Flametal", 5);
            warlordlegs.RequiredUpgradeItems.Add("BlackMarble", 10);
            warlordlegs.CraftAmount = 1;
            

            // RUNE_KNIGHT SET
            Item runeknighthelm = new Item("runeknighthelm", "runeknighthelm", "assets");
            // Each Rune Knight piece consumes the matching knight piece by id and adds BlackMetal
            // 30, Eitr 30 and BlackCore 3. A full helm from scratch therefore costs Iron 25,
            // TrophySerpent 1, BlackMetal 30, Eitr 30 and BlackCore 3.
            runeknighthelm.Name.English("Rune Knight Helm");
            runeknighthelm.Description.English("Blue Eitr flames erupt from the visor and pulse through the metal. Your mortal eyes may have been blinded, but you see more now.");
            runeknighthelm.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            // Forge required
            runeknighthelm.MaximumRequiredStationLevel = 7;
            runeknighthelm.RequiredItems.Add("knighthelm", 1);
            runeknighthelm.RequiredItems.Add("BlackMetal", 30);
            runeknighthelm.RequiredItems.Add("Eitr", 30);
            runeknighthelm.RequiredItems.Add("BlackCore", 3);
            runeknighthelm.RequiredUpgradeItems.Add("BlackMetal", 15);
            runeknighthelm.RequiredUpgradeItems.Add("Eitr", 10);
            runeknighthelm.CraftAmount = 1;

            Item runeknightchest = new Item("runeknightchest", "runeknightchest", "assets");
            runeknightchest.Name.English("Rune Knight Armor");
            runeknightchest.Description.English("Fissures of blue Eitr course across this wretched platemail, coalescing in places to form runes of protection.");
            runeknightchest.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            // Forge required
            runeknightchest.MaximumRequiredStationLevel = 7;
            // The prerequisite id must match the knight chest above exactly; the upgrade cost of
            // 15 BlackMetal and 10 Eitr is shared by all three Rune Knight pieces.
            runeknightchest.RequiredItems.Add("knightchest", 1);
            runeknightchest.RequiredItems.Add("BlackMetal", 30);
            runeknightchest.RequiredItems.Add("Eitr", 30);
            runeknightchest.RequiredItems.Add("BlackCore", 3);
            runeknightchest.RequiredUpgradeItems.Add("BlackMetal", 15);
            runeknightchest.RequiredUpgradeItems.Add("Eitr", 10);
            runeknightchest.CraftAmount = 1;

            Item runeknightlegs = new Item("runeknightlegs", "runeknightlegs", "assets");
            runeknightlegs.Name.English("Rune Knight Legplates");
            runeknightlegs.Description.English("The plate metal is charred black by Eitr, which still flickers through it.");
            runeknightlegs.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            // Forge required
            runeknightlegs.MaximumRequiredStationLevel = 7;
            runeknightlegs.RequiredItems.Add("knightlegs", 1);
            runeknightlegs.RequiredItems.Add("BlackMetal", 30);
            runeknightlegs.RequiredItems.Add("Eitr", 30);
            runeknightlegs.RequiredItems.Add("BlackCore", 3);
            runeknightlegs.RequiredUpgradeItems.Add("BlackMetal", 15);
            runeknightlegs.RequiredUpgradeItems.Add("Eitr", 10);
            runeknightlegs.CraftAmount = 1;
            

            // AESIR SET
            Item valkhelm = new Item("valkhelm", "valkhelm", "assets");
            // The Aesir pieces all start from BlackMetal 30, DvergrKeyFragment 5 and Eitr 30, and
            // all upgrade with 15 BlackMetal and 10 Eitr. Their ids "valkhelm", "valkchest" and
            // "valklegs" are consumed by the World Serpent recipes.
            valkhelm.Name.English("Aesir Helm");
            valkhelm.Description.English("A golden crown for the Forsaken slayer. Whose realm is this, again?");
            valkhelm.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            // Forge required
            valkhelm.MaximumRequiredStationLevel = 7;
            valkhelm.RequiredItems.Add("BlackMetal", 30);
            valkhelm.RequiredItems.Add("DvergrKeyFragment", 5);
            valkhelm.RequiredItems.Add("Eitr", 30);
            // The helm adds a TrophySeekerQueen, the chest a TrophyGoblinKing, and the legplates
            // 20 ScaleHide instead of a trophy.
            valkhelm.RequiredItems.Add("TrophySeekerQueen", 1);
            valkhelm.RequiredUpgradeItems.Add("BlackMetal", 15);
            valkhelm.RequiredUpgradeItems.Add("Eitr", 10);
            valkhelm.CraftAmount = 1;

            Item valkchest = new Item("valkchest", "valkchest", "assets");
            valkchest.Name.English("Aesir Chestplate");
            valkchest.Description.English("A splendid, winged and golden breastplate, worn by great leaders.");
            valkchest.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            // Forge required
            valkchest.MaximumRequiredStationLevel = 7;
            valkchest.RequiredItems.Add("BlackMetal", 30);
            valkchest.RequiredItems.Add("DvergrKeyFragment", 5);
            valkchest.RequiredItems.Add("Eitr", 30);
            valkchest.RequiredItems.Add("TrophyGoblinKing", 1);
            valkchest.RequiredUpgradeItems.Add("BlackMetal", 15);
            valkchest.RequiredUpgradeItems.Add("Eitr", 10);
            valkchest.CraftAmount = 1;

            Item valklegs = new Item("valklegs", "valklegs", "assets");
            valklegs.Name.English("Aesir Legplates");
            valklegs.Description.English("Winged boots and a scaled skirt, fit for those who walk on clouds.");
            valklegs.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            // Forge required
            valklegs.MaximumRequiredStationLevel = 7;
            valklegs.RequiredItems.Add("BlackMetal", 30);
            valklegs.RequiredItems.Add("DvergrKeyFragment", 5);
            valklegs.RequiredItems.Add("Eitr", 30);
            valklegs.RequiredItems.Add("ScaleHide", 20);
            valklegs.RequiredUpgradeItems.Add("BlackMetal", 15);
            valklegs.RequiredUpgradeItems.Add("Eitr", 10);
            valklegs.CraftAmount = 1;


            // DEEP_NORTH | SKOGHELM | BRUTE SET
            Item trueskoghelm = new Item("trueskoghelm", "trueskoghelm", "assets");
            // Each Deep North piece consumes the matching skog piece by id and adds BlackMarble 20
            // and Eitr 20. A full chest from scratch totals Silver 25, Crystal 15, GoblinTotem 1,
            // BlackMarble 20, Eitr 20 and two TrophySGolem.
            trueskoghelm.Name.English("Deep North Helm");
            trueskoghelm.Description.English("An ancient, mystical helmet. This is the real deal.");
            trueskoghelm.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            // Forge required
            trueskoghelm.MaximumRequiredStationLevel = 7;
            trueskoghelm.RequiredItems.Add("skoghelm", 1);
            trueskoghelm.RequiredItems.Add("BlackMarble", 20);
            trueskoghelm.RequiredItems.Add("Eitr", 20);
            // The helm needs one TrophySGolem, the chest two, and the legguards one
            // TrophyGoblinBrute instead.
            trueskoghelm.RequiredItems.Add("TrophySGolem", 1);
            trueskoghelm.RequiredUpgradeItems.Add("BlackMarble", 15);
            trueskoghelm.RequiredUpgradeItems.Add("Eitr", 10);
            trueskoghelm.CraftAmount = 1;

            Item trueskogchest = new Item("trueskogchest", "trueskogchest", "assets");
            trueskogchest.Name.English("Deep North Chest");
            trueskogchest.Description.English("Moss has grown through the strange, enchanted stone-metal alloy.");
            trueskogchest.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            // Forge required
            trueskogchest.MaximumRequiredStationLevel = 7;
            trueskogchest.RequiredItems.Add("skogchest", 1);
            trueskogchest.RequiredItems.Add("BlackMarble", 20);
            trueskogchest.RequiredItems.Add("Eitr", 20);
            trueskogchest.RequiredItems.Add("TrophySGolem", 2);
            trueskogchest.RequiredUpgradeItems.Add("BlackMarble", 15);
            trueskogchest.RequiredUpgradeItems.Add("Eitr", 10);
            trueskogchest.CraftAmount = 1;

            Item trueskoglegs = new Item("trueskoglegs", "trueskoglegs", "assets");
            trueskoglegs.Name.English("Deep North Legguards");
            trueskoglegs.Description.English("The sinewy strength and fevor of the Brute still courses through these leggings, propelling their wearer towards battle.");
            trueskoglegs.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            // Forge required
            trueskoglegs.MaximumRequiredStationLevel = 7;
            trueskoglegs.RequiredItems.Add("skoglegs", 1);
            trueskoglegs.RequiredItems.Add("BlackMarble", 20);
            trueskoglegs.RequiredItems.Add("Eitr", 20);
            trueskoglegs.RequiredItems.Add("TrophyGoblinBrute", 1);
            trueskoglegs.RequiredUpgradeItems.Add("BlackMarble", 15);
            trueskoglegs.RequiredUpgradeItems.Add("Eitr", 10);
            trueskoglegs.CraftAmount = 1;
            

            // WORLD_SERPENT SET
            Item wshelm = new Item("wshelm", "wshelm", "assets");
            // Each World Serpent piece consumes one lagi piece, one Aesir piece and one sven piece
            // of the same slot, plus 20 Eitr. So renaming any of those nine ids breaks these
            // recipes, and the prerequisites also stay unavailable for anything else once
            // consumed.
            wshelm.Name.English("World Serpent Casque");
            wshelm.Description.English("A magnificent casque, both angelic and draconic.");
            wshelm.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            // Forge required
            wshelm.MaximumRequiredStationLevel = 7;
            // A helm built from raw materials totals BlackMetal 50, Eitr 50, Flametal 20, Silver
            // 40, Bronze 30, DragonTear 5 and DvergrKeyFragment 5, plus the TrophyDragonQueen and
            // the TrophySeekerQueen.
            wshelm.RequiredItems.Add("lagihelmalt", 1);
            wshelm.RequiredItems.Add("valkhelm", 1);
            wshelm.RequiredItems.Add("sven", 1);
            wshelm.RequiredItems.Add("Eitr", 20);
            // The upgrade asks for Silver, which this recipe does not list directly and which
            // comes only through the consumed sven piece.
            wshelm.RequiredUpgradeItems.Add("Silver", 15);
            wshelm.RequiredUpgradeItems.Add("Eitr", 10);
            wshelm.CraftAmount = 1;

            Item wschest = new Item("wschest", "wschest", "assets");
            wschest.Name.English("World Serpent Cuirass");
            wschest.Description.English("An Aesir and a Dragon walk into a tavern... You are wearing the punchline.");
            wschest.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            // Forge required
            wschest.MaximumRequiredStationLevel = 7;
            // A cuirass from scratch totals BlackMetal 60, Eitr 50, Flametal 30, Silver 40, Bronze
            // 30, LoxPelt 10, DragonEgg 5, DvergrKeyFragment 5 and one TrophyGoblinKing.
            wschest.RequiredItems.Add("lagichest", 1);
            wschest.RequiredItems.Add("valkchest", 1);
            wschest.RequiredItems.Add("svenchest", 1);
            wschest.RequiredItems.Add("Eitr", 20);
            wschest.RequiredUpgradeItems.Add("Silver", 15);
            wschest.RequiredUpgradeItems.Add("Eitr", 10);
            wschest.CraftAmount = 1;

            Item wslegs = new Item("wslegs", "wslegs", "assets");
            wslegs.Name.English("World Serpent Greaves");
            wslegs.Description.English("Plate mail armor of an other-wordly pearlescent material; metal fused with dragon scale.");
            wslegs.Crafting.Add(ItemManager.CraftingTable.Forge, 4);
            // Forge required
            wslegs.MaximumRequiredStationLevel = 7;
            // Greaves from scratch total BlackMetal 60, Eitr 50, Flametal 30, Silver 40, Bronze
            // 30, LinenThread 40, ScaleHide 20, DragonEgg 5 and DvergrKeyFragment 5.
            wslegs.RequiredItems.Add("lagipants", 1);
            wslegs.RequiredItems.Add("valklegs", 1);
            wslegs.RequiredItems.Add("svenlegs", 1);
            wslegs.RequiredItems.Add("Eitr", 20);
            wslegs.RequiredUpgradeItems.Add("Silver", 15);
            wslegs.RequiredUpgradeItems.Add("Eitr", 10);
            wslegs.CraftAmount = 1;
            
            // Harmony scans the running plugin assembly for patch classes and applies each one
            // under the GUID-keyed instance. This runs only after every item above has been
            // constructed.
            Assembly assembly = Assembly.GetExecutingAssembly();
            _harmony.PatchAll(assembly);
            // Started at the very end of Awake, so reloads from disk only begin once the lock
            // entry is bound.
            SetupWatcher();
        }

        /// <summary>
        /// Unity calls this when the plugin object is destroyed. It writes the current values of
        /// every bound entry back to the .cfg file, including values changed at runtime.
        /// </summary>
        private void OnDestroy()
        {
            Config.Save();
        }

        private void SetupWatcher()
        {
            // Watches BepInEx's config folder with the plugin's config file name as the filter, so
            // only events for a file of that name reach the handler.
            FileSystemWatcher watcher = new(BepInEx.Paths.ConfigPath, ConfigFileName);
            // Changed, Created and Renamed all lead to the same reload. Deletion has no handler,
            // and the handler itself skips the reload when the file is absent.
            watcher.Changed += ReadConfigValues;
            watcher.Created += ReadConfigValues;
            watcher.Renamed += ReadConfigValues;
            // With subdirectories included, a file of the same name in a subfolder also raises
            // events. The handler still reloads only this plugin's top-level Config.
            watcher.IncludeSubdirectories = true;
            // Routes events through BepInEx's synchronizing object, so Config.Reload runs on that
            // object's thread rather than on the watcher's own background thread.
            watcher.SynchronizingObject = ThreadingHelper.SynchronizingObject;
            // Nothing is raised until this is set, which is why it comes after the handlers and
            // options are configured.
            watcher.EnableRaisingEvents = true;
        }

        /// <summary>
        /// A single save of the file may raise several events, and each one triggers a full reload
        /// here; reloading repeatedly is harmless because it only re-reads the same file.
        /// </summary>
        private void ReadConfigValues(object sender, FileSystemEventArgs e)
        {
            // Covers a rename away from the name or a half-written save where the file is briefly
            // missing; in that case the current values are kept.
            if (!File.Exists(ConfigFileFullPath)) return;
            try
            {
                GarnoRoLogger.LogDebug("ReadConfigValues called");
                // Re-reads the file into every entry bound on Config, including those registered
                // with ConfigSync through the helper.
                Config.Reload();
            }
            catch
            {
                // Any exception from Reload is caught and reported as these two lines without
                // being rethrown, so the watcher keeps running and a later save can retry.
                GarnoRoLogger.LogError($"There was an issue loading your {ConfigFileName}");
                GarnoRoLogger.LogError("Please check your config entries for spelling and format!");
            }
        }

        #region ConfigOptions

        /// <summary>
        /// Binds an entry on the plugin's Config and registers it with ConfigSync in one step.
        /// synchronizedSetting only changes the description suffix and the synced flag; every entry
        /// bound here is registered with ConfigSync either way.
        /// </summary>
        private ConfigEntry<T> config<T>(string group, string name, T value, ConfigDescription description,
            bool synchronizedSetting = true)
        {
            // Copies the caller's description with a suffix appended and keeps its acceptable
            // values and tags. For example, "Force Server Config" with the default flag becomes
            // "Force Server Config [Synced with Server]", and with false it would end in " [Not
            // Synced with Server]".
            ConfigDescription extendedDescription =
                new(
                    description.Description +
                    (synchronizedSetting ? " [Synced with Server]" : " [Not Synced with Server]"),
                    description.AcceptableValues, description.Tags);
            // If the file already holds a value under this group and name, Bind returns an entry
            // carrying that value; otherwise it creates one with the given default.
            ConfigEntry<T> configEntry = Config.Bind(group, name, value, extendedDescription);

            // Registers the entry so ServerSync can track it; the wrapper it returns is only used
            // to set the synced flag.
            SyncedConfigEntry<T> syncedConfigEntry = ConfigSync.AddConfigEntry(configEntry);
            // When true, the server's value replaces the local one while the lock entry is on;
            // when false, the entry stays registered but each side keeps its own value.
            syncedConfigEntry.SynchronizedConfig = synchronizedSetting;

            // Callers get the plain BepInEx entry, so reading .Value works the same whether or not
            // the setting is synced.
            return configEntry;
        }

        /// <summary>
        /// Convenience overload for a plain string description. It wraps the text in a
        /// ConfigDescription with no acceptable-value range and no tags, then defers to the
        /// overload above.
        /// </summary>
        private ConfigEntry<T> config<T>(string group, string name, T value, string description,
            bool synchronizedSetting = true) =>
            config(group, name, value, new ConfigDescription(description), synchronizedSetting);

        #endregion
    }
}
