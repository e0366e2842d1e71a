/*
 * Loads a settings object of type T from a JSON file beside the running assembly. If that file is
 * missing, it creates it from the defaults of a new T instead. The stream is closed before the
 * constructor returns, and Settings then exposes the loaded or default object.
 */
using System.IO;
using System.Reflection;
using System.Text.Json;

namespace CustomRundownLabels;

public class ConfigSerializer<T>
    where T : new()
{
    string JsonPath;
    T JsonSettings;
    FileStream JsonFile;
    JsonSerializerOptions JsonOptions;

    public ConfigSerializer(string jsonName)
    {
        // For example, jsonName "CustomRundownName" gives CustomRundownName.json in the folder
        // that holds this assembly.
        JsonPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), jsonName + ".json");
        JsonSettings = new T();
        JsonOptions = new()
        {
            AllowTrailingCommas = true,
            WriteIndented = true,
        };
        // An existing file overrides the defaults. Otherwise the defaults are written out, so
        // later loads find a file.
        if (File.Exists(JsonPath))
        {
            JsonFile = File.OpenRead(JsonPath);
            JsonSettings = JsonSerializer.Deserialize<T>(JsonFile, JsonOptions);
        }
        else
        {
            JsonFile = File.OpenWrite(JsonPath);
            JsonSerializer.Serialize(JsonFile, JsonSettings, JsonOptions);
        }
        JsonFile.Close();
    }

    public T Settings => JsonSettings;
}
