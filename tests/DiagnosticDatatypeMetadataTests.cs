/*
 * Tests DiagnosticDatatypeMetadata over the tests' own enum and arguments types. Scripts builds a
 * fresh pair of scripts on each call, one plain and one interactive with its own duration, and
 * Plugin wraps a given list in metadata with a fixed id, name and version. Each test checks one
 * behaviour: the fields kept, the inputs refused, the order of supported types, lookup by type
 * name, the interaction level by type or key, and a JSON round trip.
 */
using Newtonsoft.Json;
using Torritix.TechHub.Sdk.Metadata;
using UIEngine;

namespace Torritix.TechHub.Metadata.Tests
{
    public enum CheckType
    {
        Fan,
        Battery
    }

    /// <summary>
    /// Its BATTERY differs from CheckType.Battery only in case and enum type, and Display has no
    /// script, so these values test lookup by name and the unknown case.
    /// </summary>
    public enum OtherCheckType
    {
        BATTERY,
        Display
    }

    /// <summary>
    /// The tests' own arguments, as a caller would write them.
    /// </summary>
    public class CheckArguments : IDiagnosticArguments
    {
        public CheckType Type { get; set; }
        public bool Interactive { get; set; }
        /// <summary>
        /// Unlike the example's arguments, Iterations and AppLanguageToken have no initial values
        /// here.
        /// </summary>
        public uint Iterations { get; set; }
        public int AppProcessId { get; set; }
        [JsonIgnore]
        public IntPtr AppParentHandle { get; set; }
        public string AppLanguageToken { get; set; }
        [JsonIgnore]
        public uiEngineServerInterfaces UiEngineInterfaceProxy { get; set; }
        [JsonIgnore]
        public Enum DiagnosticType => Type;
        public List<SubTestInfo> SubTests { get; set; }
        public DiagConsumerEnum DiagConsumer { get; set; }
        [JsonIgnore]
        public bool IsInteractive => Interactive;

        public string SerializeArguments()
        {
            return JsonConvert.SerializeObject(this);
        }
    }

    public class DiagnosticDatatypeMetadataTests
    {
        /// <summary>
        /// Returns a new list on each call, so a test may reverse or extend it without touching
        /// another test's scripts.
        /// </summary>
        private static List<ScriptData> Scripts()
        {
            return new List<ScriptData>
            {
                new ScriptData("fan.spin", "Fan spin", new CheckArguments { Type = CheckType.Fan }),
                new ScriptData("battery.prompt", "Battery with prompt", new CheckArguments { Type = CheckType.Battery, Interactive = true }, 3000)
            };
        }

        private static DiagnosticDatatypeMetadata<CheckType> Plugin(IEnumerable<ScriptData> scripts)
        {
            return new DiagnosticDatatypeMetadata<CheckType>(SystemPluginInfo.Id, "System", "2.1.0", CommodityType.Diagnostics, "system.proto", typeof(CheckArguments), scripts);
        }

        [Fact]
        public void DescribesPlugin()
        {
            var scripts = Scripts();
            var metadata = Plugin(scripts);

            Assert.Equal(typeof(CheckArguments), metadata.ArgumentType);
            // Assert.Equal compares the two sequences item by item, so the metadata must hand back
            // the same scripts in the order given.
            Assert.Equal(scripts, metadata.GetSupportedScripts());
            Assert.Equal(SystemPluginInfo.Id, metadata.Id.Value);
            Assert.Equal("System", metadata.Name);
            Assert.Equal(new Version(2, 1, 0), metadata.Version);
            Assert.Equal(DatatypeState.Enabled, metadata.State);
            Assert.Equal(TimeSpan.FromSeconds(1.5), scripts[0].DurationEstimate);
        }

        [Fact]
        public void RejectsBadDescriptions()
        {
            Assert.Throws<ArgumentNullException>(() => new DiagnosticDatatypeMetadata<CheckType>(SystemPluginInfo.Id, "System", "2.1.0", CommodityType.Diagnostics, "system.proto", null, Scripts()));
            Assert.Throws<ArgumentNullException>(() => Plugin(null));
            // An empty script list is refused with the same exception type as a null one.
            Assert.Throws<ArgumentNullException>(() => Plugin(new List<ScriptData>()));
            var twice = Scripts();
            // The added script has a new key but repeats CheckType.Fan, so the refusal here is for
            // a diagnostic type covered twice.
            twice.Add(new ScriptData("fan.again", "Fan again", new CheckArguments { Type = CheckType.Fan }));
            Assert.Throws<ArgumentException>(() => Plugin(twice));
        }

        [Fact]
        public void ListsSupportedTypesInScriptOrder()
        {
            var scripts = Scripts();
            // Reversing puts battery.prompt first, and the expected list follows that order rather
            // than the enum's declaration order.
            scripts.Reverse();

            Assert.Equal(new List<Enum> { CheckType.Battery, CheckType.Fan }, Plugin(scripts).GetSupportedDiagnosticTypes());
        }

        [Fact]
        public void FindsScriptByTypeNameIgnoringCase()
        {
            var metadata = Plugin(Scripts());

            // OtherCheckType.BATTERY is of another enum type and differs in case, yet it finds
            // battery.prompt, so matching goes by the value's name, ignoring case.
            Assert.Equal("battery.prompt", metadata.GetScript(OtherCheckType.BATTERY).Key);
            // GetScript signals an uncovered type with InvalidOperationException, while
            // GetDiagnosticInteractionLevel signals it with KeyNotFoundException.
            Assert.Throws<InvalidOperationException>(() => metadata.GetScript(OtherCheckType.Display));
        }

        [Fact]
        public void TellsInteractionLevel()
        {
            var metadata = Plugin(Scripts());

            // The level follows each script's Interactive flag: battery.prompt sets it and gets
            // Interactive, and fan.spin leaves it false and gets None.
            Assert.Equal(UserInteractionLevel.Interactive, metadata.GetDiagnosticInteractionLevel(CheckType.Battery));
            Assert.Equal(UserInteractionLevel.None, metadata.GetDiagnosticInteractionLevel(CheckType.Fan));
            Assert.Throws<KeyNotFoundException>(() => metadata.GetDiagnosticInteractionLevel(OtherCheckType.Display));
            Assert.Equal(UserInteractionLevel.Interactive, metadata.GetDiagnosticInteractionLevel("BATTERY.Prompt"));
            Assert.Equal(UserInteractionLevel.None, metadata.GetDiagnosticInteractionLevel("fan.spin"));
            Assert.Throws<KeyNotFoundException>(() => metadata.GetDiagnosticInteractionLevel("display.color"));
        }

        [Fact]
        public void SavesAndLoadsAsJson()
        {
            // The same settings go to both calls, so any $type entries written on saving are used
            // again when loading.
            var settings = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Auto };
            var json = JsonConvert.SerializeObject(Plugin(Scripts()), settings);

            var loaded = JsonConvert.DeserializeObject<DiagnosticDatatypeMetadata<CheckType>>(json, settings);

            Assert.Equal(typeof(CheckArguments), loaded.ArgumentType);
            // The loaded copy also knows its diagnostic enum type and keeps the scripts' order.
            Assert.Equal(typeof(CheckType), loaded.DiagnosticTypeType);
            Assert.Equal(new List<Enum> { CheckType.Fan, CheckType.Battery }, loaded.GetSupportedDiagnosticTypes());
            Assert.Equal("fan.spin", loaded.GetScript(CheckType.Fan).Key);
            Assert.Equal(UserInteractionLevel.Interactive, loaded.GetDiagnosticInteractionLevel(CheckType.Battery));
            Assert.Equal(UserInteractionLevel.None, loaded.GetDiagnosticInteractionLevel("fan.spin"));
            Assert.Equal(SystemPluginInfo.Id, loaded.Id.Value);
            Assert.Equal("System", loaded.Name);
            Assert.Equal(new Version(2, 1, 0), loaded.Version);
        }
    }
}
