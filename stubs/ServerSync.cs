// Stand-in for ServerSync, the library that syncs a mod's settings with a Valheim server (no game server is rebuilt).
// With no server, this machine is its own source of truth: it keeps the entries it is given, and local values stand.
using System.Collections.Generic;
using BepInEx.Configuration;

namespace ServerSync
{
    public class ConfigSync
    {
        public string? DisplayName;
        public string? CurrentVersion;
        public string? MinimumRequiredVersion;

        public ConfigEntryBase? LockingConfig { get; private set; }
        public List<ConfigEntryBase> SyncedConfigs { get; } = new();

        // The name would tell this mod's settings apart on the server; with no server it is not needed.
        public ConfigSync(string name)
        {
        }

        public void AddLockingConfigEntry<T>(ConfigEntry<T> lockingConfig)
        {
            LockingConfig = lockingConfig;
        }

        public SyncedConfigEntry<T> AddConfigEntry<T>(ConfigEntry<T> configEntry)
        {
            SyncedConfigs.Add(configEntry);
            return new SyncedConfigEntry<T>();
        }
    }

    public class SyncedConfigEntry<T>
    {
        public bool SynchronizedConfig = true;
    }
}
