/*
 * Tests the plugin end to end against the stubs. One fixture plays the host for every test: it
 * points the config path at a new temp folder, captures console output, seeds a config file
 * holding an unparseable value, and calls Awake() once. The tests then check the registered items
 * and their recipes, the written config file, the ConfigSync fields reached by reflection, live
 * reload after the file is edited, and the save in OnDestroy(). All tests share one plugin and its
 * static state, so they flip the lock value from whatever it currently holds rather than setting
 * fixed values.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using BepInEx;
using BepInEx.Configuration;
using ItemManager;
using ServerSync;
using Xunit;
using Plugin = GarnoRo.GarnoRo;

namespace GarnoRo.Tests
{
    // The host's part, once for all tests: the config path is a temp folder, the plugin is created, Awake() is called.
    public class PluginFixture : IDisposable
    {
        private readonly StringWriter _log = new();
        private readonly TextWriter _console;
        public readonly Plugin Plugin;
        public readonly string ConfigFilePath;
        public readonly string ConfigAfterAwake;

        public PluginFixture()
        {
            // Set before the plugin is created, because BaseUnityPlugin's constructor builds the
            // config file path from Paths.ConfigPath.
            Paths.ConfigPath = Path.Combine(Path.GetTempPath(), "GarnoRo.Tests-" + Guid.NewGuid());
            // File watcher events write to the console from other threads; the synchronized writer
            // locks on itself, so Log takes that same lock while reading the buffer.
            _console = TextWriter.Synchronized(_log);
            Console.SetOut(_console);
            ConfigFilePath = Path.Combine(Paths.ConfigPath, "veldanor.GarnoRo.cfg");
            // The file is left from a session before, with a value that does not parse.
            Directory.CreateDirectory(Paths.ConfigPath);
            File.WriteAllText(ConfigFilePath, "[1 - General]\nLock Configuration = of\n");
            Plugin = new Plugin();
            Plugin.Awake();
            // Snapshot taken straight after Awake(), because later tests overwrite or delete the
            // file.
            ConfigAfterAwake = File.ReadAllText(ConfigFilePath);
        }

        public string Log
        {
            get
            {
                lock (_console) return _log.ToString();
            }
        }

        /// <summary>
        /// Reads a private static field of the plugin; a wrong name makes GetField return null, and
        /// the call then throws a NullReferenceException.
        /// </summary>
        public static T PluginField<T>(string name) =>
            (T)typeof(Plugin).GetField(name, BindingFlags.NonPublic | BindingFlags.Static)!.GetValue(null)!;

        public ConfigEntry<Plugin.Toggle> LockConfiguration =>
            PluginField<ConfigEntry<Plugin.Toggle>>("_serverConfigLocked");

        public void Dispose() => Directory.Delete(Paths.ConfigPath, true);
    }

    public class PluginTests : IClassFixture<PluginFixture>
    {
        private static readonly TimeSpan WatcherTimeout = TimeSpan.FromSeconds(10);
        private readonly PluginFixture _fixture;

        public PluginTests(PluginFixture fixture)
        {
            _fixture = fixture;
        }

        /// <summary>
        /// Fails unless exactly one item has this prefab name and that item has exactly one recipe,
        /// which is returned.
        /// </summary>
        private static Recipe RecipeOf(string prefabName) =>
            Assert.Single(Item.RegisteredItems.Single(item => item.PrefabName == prefabName).Recipes);

        /// <summary>
        /// Flipping the current value keeps each test valid in any run order, since all the tests
        /// share one fixture.
        /// </summary>
        private static Plugin.Toggle Other(Plugin.Toggle value) =>
            value == Plugin.Toggle.On ? Plugin.Toggle.Off : Plugin.Toggle.On;

        [Fact]
        public void AwakeAddsEveryItemWithItsRecipe()
        {
            Assert.Equal(123, Item.RegisteredItems.Count);
            Item neckHelm = Item.RegisteredItems.Single(item => item.PrefabName == "neckhelm");
            Assert.Equal("Neck-King Crown", neckHelm.Name.EnglishText);
            Assert.StartsWith("A crown of gems and boar tusks", neckHelm.Description.EnglishText);
            Recipe recipe = RecipeOf("neckhelm");
            Assert.Equal((CraftingTable.Workbench, 2, 7, 1),
                (recipe.Station, recipe.MinStationLevel, recipe.MaxStationLevel, recipe.Amount));
            // Each entry is the craft amount plus the amount per upgrade level. For example,
            // AmberPearl has no upgrade entry, so UpgradeAmount falls back to the default tuple
            // and gives 0.
            Assert.Equal(new[] { "DeerHide 10+5", "AmberPearl 3+0", "Ruby 1+0", "TrophyBoar 2+1" },
                recipe.Resources.Select(resource => $"{resource.ItemName} {resource.Amount}+{resource.AmountPerLevel}"));

            Recipe frostMask = RecipeOf("frostmagehelm");
            Assert.Equal((CraftingTable.MageTable, 1), (frostMask.Station, frostMask.MinStationLevel));
            // A resource needed only to upgrade is a requirement of its own, with nothing to craft.
            Requirement bones = RecipeOf("chiefchest").Resources.Single(resource => resource.ItemName == "BoneFragments");
            Assert.Equal((0, 10), (bones.Amount, bones.AmountPerLevel));
        }

        [Fact]
        public void AwakeWritesTheLockSettingAndHandsItToServerSync()
        {
            Assert.Contains("[1 - General]", _fixture.ConfigAfterAwake);
            Assert.Contains("## If on, the configuration is locked and can be changed by server admins only." +
                            " [Synced with Server]", _fixture.ConfigAfterAwake);
            // The value that did not parse gives way to the default.
            Assert.Contains("Lock Configuration = On", _fixture.ConfigAfterAwake);

            ConfigSync configSync = PluginFixture.PluginField<ConfigSync>("ConfigSync");
            Assert.Same(_fixture.LockConfiguration, configSync.LockingConfig);
            Assert.Contains(_fixture.LockConfiguration, configSync.SyncedConfigs);
        }

        [Fact]
        public void EditingTheFileReloadsItAndABadValueIsReported()
        {
            // The watcher must outlive a collection, as it does a whole game session.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Plugin.Toggle edited = Other(_fixture.LockConfiguration.Value);
            // The edit reaches the entry only through the plugin's file watcher, so the test polls
            // until the timeout instead of checking at once.
            File.WriteAllText(_fixture.ConfigFilePath, $"[1 - General]\nLock Configuration = {edited}\n");
            Assert.True(SpinWait.SpinUntil(() => _fixture.LockConfiguration.Value == edited, WatcherTimeout));

            // The log length before the bad write, so that only messages logged after it are
            // searched.
            int logged = _fixture.Log.Length;
            File.WriteAllText(_fixture.ConfigFilePath, "[1 - General]\nLock Configuration = Maybe\n");
            Assert.True(SpinWait.SpinUntil(() => _fixture.Log.Substring(logged)
                .Contains("There was an issue loading your veldanor.GarnoRo.cfg"), WatcherTimeout));
            Assert.Contains("Please check your config entries for spelling and format!", _fixture.Log.Substring(logged));
            // After a failed reload, the entry still holds the last value that parsed.
            Assert.Equal(edited, _fixture.LockConfiguration.Value);
        }

        [Fact]
        public void OnDestroySavesTheValuesInForce()
        {
            Plugin.Toggle inForce = _fixture.LockConfiguration.Value = Other(_fixture.LockConfiguration.Value);
            // With the file gone, OnDestroy() must write it again from the value in memory, not
            // from what the old file held.
            File.Delete(_fixture.ConfigFilePath);
            typeof(Plugin).GetMethod("OnDestroy", BindingFlags.NonPublic | BindingFlags.Instance)!
                .Invoke(_fixture.Plugin, null);
            Assert.Contains($"Lock Configuration = {inForce}", File.ReadAllText(_fixture.ConfigFilePath));
        }
    }
}
