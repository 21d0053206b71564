/*
 * Builds metadata for a three-script system plugin, where each script carries its own
 * SystemArguments, and prints what that metadata reports. It shows the plugin's fields, the
 * diagnostic types and script keys it covers, the script for a type, and how interactive a check
 * is, looked up by enum value or by key. It then writes a list of sub-test settings to XML and
 * reads it back. Finally it saves the metadata as JSON and loads it into a second instance that
 * answers the same queries.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;
using Torritix.TechHub.Metadata;
using Torritix.TechHub.Sdk.Metadata;
using UIEngine;

namespace Torritix.TechHub.Metadata.Example
{
    /// <summary>
    /// The diagnostic types that this caller's system plugin covers.
    /// </summary>
    public enum SystemDiagnosticType
    {
        Cpu,
        Memory,
        Storage
    }

    /// <summary>
    /// This caller's arguments for one diagnostic run.
    /// </summary>
    public class SystemArguments : IDiagnosticArguments
    {
        public SystemDiagnosticType Type { get; set; }
        public bool Interactive { get; set; }
        public uint Iterations { get; set; } = 1;
        public int AppProcessId { get; set; }
        /// <summary>
        /// Handles, the UI engine proxy and the two computed properties are left out of the JSON
        /// that SerializeArguments writes; DiagnosticType and IsInteractive only echo Type and
        /// Interactive, which are written.
        /// </summary>
        [JsonIgnore]
        public IntPtr AppParentHandle { get; set; }
        public string AppLanguageToken { get; set; } = "en-US";
        [JsonIgnore]
        public uiEngineServerInterfaces UiEngineInterfaceProxy { get; set; }
        [JsonIgnore]
        public Enum DiagnosticType => Type;
        /// <summary>
        /// Starts as an empty list, so the JSON written for a run carries an empty array rather
        /// than null.
        /// </summary>
        public List<SubTestInfo> SubTests { get; set; } = new List<SubTestInfo>();
        public DiagConsumerEnum DiagConsumer { get; set; }
        [JsonIgnore]
        public bool IsInteractive => Interactive;

        /// <summary>
        /// Uses Json.NET's default settings, so no type names are written and the properties marked
        /// JsonIgnore are dropped.
        /// </summary>
        public string SerializeArguments()
        {
            return JsonConvert.SerializeObject(this);
        }
    }

    /// <summary>
    /// Plays the library's caller: describes a system plugin and runs each job on it.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // Describe a plugin.
            var scripts = new List<ScriptData>
            {
                new ScriptData("cpu.quick", "CPU quick check", new SystemArguments { Type = SystemDiagnosticType.Cpu }),
                new ScriptData("memory.full", "Memory full check", new SystemArguments { Type = SystemDiagnosticType.Memory }, 60000),
                new ScriptData("storage.prompt", "Storage check with prompt", new SystemArguments { Type = SystemDiagnosticType.Storage, Interactive = true })
            };
            var metadata = new DiagnosticDatatypeMetadata<SystemDiagnosticType>(SystemPluginInfo.Id, "System", "1.2.0", CommodityType.Diagnostics, "system.proto", typeof(SystemArguments), scripts);
            Console.WriteLine($"Plugin {metadata.Name} {metadata.Version} ({metadata.Id}), state {metadata.State}, arguments {metadata.ArgumentType.Name}");
            // cpu.quick was built without a fourth argument, so this prints the default estimate,
            // which the tests expect to be 1.5 seconds.
            Console.WriteLine($"cpu.quick takes {scripts[0].DurationEstimate.TotalSeconds} s by default");

            // List what it covers.
            Console.WriteLine("Covers: " + string.Join(", ", metadata.GetSupportedDiagnosticTypes()));
            Console.WriteLine("Scripts: " + string.Join(", ", metadata.GetSupportedScripts().Select(script => script.Key)));

            // Find the script for a diagnostic type.
            Console.WriteLine($"Script for Memory: {metadata.GetScript(SystemDiagnosticType.Memory).Name}");

            // Tell how interactive a check is.
            Console.WriteLine($"Storage is {metadata.GetDiagnosticInteractionLevel(SystemDiagnosticType.Storage)}, cpu.quick is {metadata.GetDiagnosticInteractionLevel("CPU.QUICK")}");
            // "CPU.QUICK" above finds cpu.quick because keys are matched ignoring case, as the
            // tests also expect; "gpu.stress" matches no key, so this call throws
            // KeyNotFoundException.
            try
            {
                metadata.GetDiagnosticInteractionLevel("gpu.stress");
            }
            catch (KeyNotFoundException e)
            {
                Console.WriteLine($"Unknown script key: {e.Message}");
            }

            // Save and load sub-test settings as XML.
            var subTests = new List<SubTestInfo> { new SubTestInfo { Key = "pattern", Category = "memory" } };
            subTests[0].Parameters.Add(new SubTestParameter { Name = "passes", Value = "2" });
            var xmlSerializer = new XmlSerializer(typeof(List<SubTestInfo>));
            var xml = new StringWriter();
            // XmlSerializer writes Key and Category as attributes and each parameter under a
            // Parameters element, as the XML test checks, and reading the same text back restores
            // them.
            xmlSerializer.Serialize(xml, subTests);
            Console.WriteLine(xml);
            var loadedSubTests = (List<SubTestInfo>)xmlSerializer.Deserialize(new StringReader(xml.ToString()));
            Console.WriteLine($"Read back {loadedSubTests[0].Key}/{loadedSubTests[0].Category}: {loadedSubTests[0].Parameters[0].Name}={loadedSubTests[0].Parameters[0].Value}");

            // Fixed identifiers.
            Console.WriteLine($"System plugin Guid {SystemPluginInfo.Guid}, CPU diagnostic Guid {CpuDiagnosticInfo.Guid}");

            // Save the plugin's metadata as JSON and load it again.
            var settings = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Auto };
            // TypeNameHandling.Auto writes a $type entry wherever an object's runtime type differs
            // from its declared type, and the same settings go to the load so those entries are
            // used.
            var json = JsonConvert.SerializeObject(metadata, settings);
            var loaded = JsonConvert.DeserializeObject<DiagnosticDatatypeMetadata<SystemDiagnosticType>>(json, settings);
            // Reads the argument type from the saved text itself, under ArgumentTypeName, rather
            // than from the loaded object.
            Console.WriteLine($"Saved ArgumentTypeName: {Newtonsoft.Json.Linq.JObject.Parse(json)["ArgumentTypeName"]}");
            Console.WriteLine($"Loaded {loaded.Name} {loaded.Version}: arguments {loaded.ArgumentType.Name}, storage.prompt is {loaded.GetDiagnosticInteractionLevel("storage.prompt")}");
        }
    }
}
