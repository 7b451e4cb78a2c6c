// Stand-in for BepInEx, the mod loader that loads this plugin into Valheim (no registry serves it): the plugin
// attribute and base class, the paths, and a working config file that binds, saves and reloads its entries.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using UnityEngine;

namespace BepInEx
{
    [AttributeUsage(AttributeTargets.Class)]
    public class BepInPlugin : Attribute
    {
        public string GUID { get; }

        /// <summary>
        /// Name and Version are dropped in this stub; the real attribute keeps them as Name and a
        /// parsed Version.
        /// </summary>
        public BepInPlugin(string GUID, string Name, string Version)
        {
            this.GUID = GUID;
        }
    }

    public abstract class BaseUnityPlugin : MonoBehaviour
    {
        public Configuration.ConfigFile Config { get; }

        protected BaseUnityPlugin()
        {
            BepInPlugin metadata = (BepInPlugin)Attribute.GetCustomAttribute(GetType(), typeof(BepInPlugin));
            Config = new Configuration.ConfigFile(Path.Combine(Paths.ConfigPath, metadata.GUID + ".cfg"));
        }
    }

    public static class Paths
    {
        public static string ConfigPath { get; set; } =
            Path.Combine(Directory.GetCurrentDirectory(), "BepInEx", "config");
    }

    public static class ThreadingHelper
    {
        // No Unity main thread here: the watcher's events run where they are raised.
        public static ISynchronizeInvoke? SynchronizingObject => null;
    }
}

namespace BepInEx.Configuration
{
    public class ConfigFile
    {
        private readonly List<ConfigEntryBase> _entries = new();

        public string ConfigFilePath { get; }

        public ConfigFile(string configFilePath)
        {
            ConfigFilePath = configFilePath;
        }

        /// <summary>
        /// Binding the same section and key twice adds a second entry in this stub, where BepInEx
        /// returns the entry already bound.
        /// </summary>
        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, ConfigDescription configDescription)
        {
            ConfigEntry<T> entry = new(section, key, defaultValue, configDescription);
            if (File.Exists(ConfigFilePath) && ReadValues().TryGetValue((section, key), out string? value))
            {
                try
                {
                    entry.SetSerializedValue(value);
                }
                catch (Exception)
                {
                    // A value that does not parse is not taken: the default stands, and Save() writes it back.
                }
            }
            _entries.Add(entry);
            Save();
            return entry;
        }

        /// <summary>
        /// Writes only the section, description and value, and drops keys that have no bound entry;
        /// BepInEx also writes the setting type and default value and keeps orphaned entries.
        /// </summary>
        public void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(ConfigFilePath)!);
            List<string> lines = new();
            foreach (IGrouping<string, ConfigEntryBase> section in _entries.GroupBy(entry => entry.Section))
            {
                lines.Add($"[{section.Key}]");
                foreach (ConfigEntryBase entry in section)
                {
                    lines.Add("");
                    lines.Add($"## {entry.Description.Description}");
                    lines.Add($"{entry.Key} = {entry.GetSerializedValue()}");
                }
                lines.Add("");
            }
            File.WriteAllLines(ConfigFilePath, lines);
        }

        public void Reload()
        {
            Dictionary<(string, string), string> values = ReadValues();
            foreach (ConfigEntryBase entry in _entries)
                if (values.TryGetValue((entry.Section, entry.Key), out string? value))
                    entry.SetSerializedValue(value);
        }

        private Dictionary<(string, string), string> ReadValues()
        {
            Dictionary<(string, string), string> values = new();
            string section = "";
            foreach (string line in File.ReadAllLines(ConfigFilePath).Select(line => line.Trim()))
            {
                if (line.StartsWith("[") && line.EndsWith("]"))
                    section = line.Substring(1, line.Length - 2);
                else if (!line.StartsWith("#") && line.IndexOf('=') is int split and > 0)
                    values[(section, line.Substring(0, split).Trim())] = line.Substring(split + 1).Trim();
            }
            return values;
        }
    }

    public abstract class ConfigEntryBase
    {
        public string Section { get; }
        public string Key { get; }
        public ConfigDescription Description { get; }

        protected ConfigEntryBase(string section, string key, ConfigDescription description)
        {
            Section = section;
            Key = key;
            Description = description;
        }

        public abstract string GetSerializedValue();

        // Throws on a value that does not parse, and the entry keeps its value.
        public abstract void SetSerializedValue(string value);
    }

    public class ConfigEntry<T> : ConfigEntryBase
    {
        private static readonly TypeConverter Converter = TypeDescriptor.GetConverter(typeof(T));

        /// <summary>
        /// The setter only stores the value here; BepInEx's entry also clamps to the acceptable
        /// values, raises a change event and saves the file.
        /// </summary>
        public T Value { get; set; }

        internal ConfigEntry(string section, string key, T defaultValue, ConfigDescription description)
            : base(section, key, description)
        {
            Value = defaultValue;
        }

        public override string GetSerializedValue() => Converter.ConvertToInvariantString(Value);

        public override void SetSerializedValue(string value) => Value = (T)Converter.ConvertFromInvariantString(value);
    }

    public class ConfigDescription
    {
        public string Description { get; }
        public AcceptableValueBase? AcceptableValues { get; }
        public object[] Tags { get; }

        public ConfigDescription(string description, AcceptableValueBase? acceptableValues = null, params object[] tags)
        {
            Description = description;
            AcceptableValues = acceptableValues;
            Tags = tags;
        }
    }

    public abstract class AcceptableValueBase
    {
    }
}

namespace BepInEx.Logging
{
    public static class Logger
    {
        public static ManualLogSource CreateLogSource(string sourceName) => new(sourceName);
    }

    public class ManualLogSource
    {
        public string SourceName { get; }

        public ManualLogSource(string sourceName)
        {
            SourceName = sourceName;
        }

        /// <summary>
        /// Log lines go straight to the console here rather than to BepInEx's log listeners.
        /// </summary>
        public void LogDebug(object data) => Log("Debug", data);

        public void LogError(object data) => Log("Error", data);

        private void Log(string level, object data) => Console.WriteLine($"[{level,-7}:{SourceName,10}] {data}");
    }
}
