// Part of the MAUI host stand-in (see MauiHost.cs): the phone's preferences and mail client.
using System.Globalization;
using System.Text.Json;

namespace Stubs.Host;

/// <summary>
/// Preferences kept in a small JSON file in the user's local application-data folder, so they
/// survive a restart.
/// </summary>
public sealed class FilePreferences : IPreferences
{
    private readonly object _gate = new();

    private static string FilePath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "MauiHost", "preferences.json");

    private Dictionary<string, string> Load() =>
        File.Exists(FilePath) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath)) : new();

    private void Save(Dictionary<string, string> values)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
        File.WriteAllText(FilePath, JsonSerializer.Serialize(values));
    }

    /// <summary>
    /// Shared names become a "name/" prefix on keys in one file, unlike MAUI, which keeps a
    /// separate store for each shared name.
    /// </summary>
    private static string Key(string key, string sharedName) => string.IsNullOrEmpty(sharedName) ? key : sharedName + "/" + key;

    public bool ContainsKey(string key, string sharedName = null)
    {
        lock (_gate)
        {
            return Load().ContainsKey(Key(key, sharedName));
        }
    }

    public void Remove(string key, string sharedName = null)
    {
        lock (_gate)
        {
            var values = Load();
            values.Remove(Key(key, sharedName));
            Save(values);
        }
    }

    public void Clear(string sharedName = null)
    {
        lock (_gate)
        {
            var values = Load();
            foreach (var key in values.Keys.Where(k => string.IsNullOrEmpty(sharedName) ? !k.Contains('/') : k.StartsWith(sharedName + "/")).ToList())
            {
                values.Remove(key);
            }
            Save(values);
        }
    }

    public void Set<T>(string key, T value, string sharedName = null)
    {
        lock (_gate)
        {
            var values = Load();
            if (value == null)
            {
                values.Remove(Key(key, sharedName));
            }
            else
            {
                values[Key(key, sharedName)] = Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            Save(values);
        }
    }

    public T Get<T>(string key, T defaultValue, string sharedName = null)
    {
        lock (_gate)
        {
            if (!Load().TryGetValue(Key(key, sharedName), out var text))
            {
                return defaultValue;
            }
            var type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            // Any type Convert.ChangeType handles is read back here, whereas MAUI throws
            // NotSupportedException for types outside its supported set.
            return (T)Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }
    }
}

/// <summary>The phone's mail client: a composed mail is written to standard output.</summary>
public sealed class ConsoleEmail : IEmail
{
    public bool IsComposeSupported { get; set; } = true;

    public Task ComposeAsync(EmailMessage message)
    {
        Console.WriteLine($"[mail] To: {string.Join(", ", message?.To ?? new List<string>())}; Subject: {message?.Subject}{Environment.NewLine}{message?.Body}");
        return Task.CompletedTask;
    }
}
