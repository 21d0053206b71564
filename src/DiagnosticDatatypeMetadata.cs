/*
 * Describes a diagnostic datatype whose supported diagnostics come from a list of ScriptData, each
 * tied to a TEnum value through its argument's DiagnosticType. The public constructor fills the
 * script list and a map from each diagnostic type's name to its interaction level. The private
 * constructor lets Json.NET fill the same private members from JSON. Enum lookups compare names as
 * strings, so each argument's DiagnosticType must share a name with a TEnum member.
 */
using Torritix.TechHub.Sdk.Common.Identifiers;
using Torritix.TechHub.Sdk.Metadata;
using Newtonsoft.Json;

namespace Torritix.TechHub.Metadata
{
    public class DiagnosticDatatypeMetadata<TEnum> : DatatypeMetadata<IDiagnosticDatatypeMetadata>, IDiagnosticDatatypeMetadata
            where TEnum : Enum
    {
        /// <summary>
        /// The argument type is stored as its assembly-qualified name so it survives JSON. On each
        /// read, ArgumentType resolves that name with Type.GetType, which returns null if the type
        /// cannot be loaded.
        /// </summary>
        [JsonProperty("ArgumentTypeName")]
        private string _argumentTypeString;

        [JsonIgnore]
        public Type DiagnosticTypeType { get; } = typeof(TEnum);
        
        [JsonIgnore]
        public Type ArgumentType { get => Type.GetType(_argumentTypeString); init => _argumentTypeString = value.AssemblyQualifiedName; }

        [JsonProperty("UserInteractionLevels")]
        private Dictionary<string, UserInteractionLevel> UserInteractionLevels { get; init; }

        [JsonProperty("Scripts")]
        private List<ScriptData> Scripts { get; init; }

        /// <summary>
        /// Default constructor required by JSON deserialization
        /// </summary>
        [JsonConstructor]
        private DiagnosticDatatypeMetadata()
            : base()
        {
        }

        /// <summary>
        /// Default for a system plugin
        /// </summary>
        public DiagnosticDatatypeMetadata(string datatypeId, string name, string version, CommodityType commodityType, string protoName, Type argumentType, IEnumerable<ScriptData> scripts)
            : base(new DatatypeId(datatypeId), name, new Version(version), commodityType, DatatypeState.Enabled, protoName)
        {
            ArgumentType = argumentType ?? throw new ArgumentNullException(nameof(argumentType));
            // An empty sequence also throws ArgumentNullException; the scripts are copied into a
            // new list.
            Scripts = scripts != null && scripts.Count() != 0 ? new List<ScriptData>(scripts) : throw new ArgumentNullException(nameof(scripts));
            // ToDictionary throws if two scripts share a DiagnosticType name, and its keys are
            // case-sensitive. For example, scripts of types Fast and Full give keys "Fast"→None
            // and "Full"→Interactive when only Full is interactive.
            UserInteractionLevels = scripts.ToDictionary(script => script.Argument.DiagnosticType.ToString(),
                    script => script.Argument.IsInteractive ? UserInteractionLevel.Interactive : UserInteractionLevel.None);

        }

        public List<Enum> GetSupportedDiagnosticTypes()
        {
            // Each name is parsed back into TEnum, which throws if it is not a member of TEnum.
            return Scripts.Select(script => (Enum)Enum.Parse(typeof(TEnum), $"{script.Argument.DiagnosticType}")).ToList();
        }

        public List<ScriptData> GetSupportedScripts()
        {
            // Returns the internal list itself, so changes a caller makes show up in this
            // instance.
            return Scripts;
        }

        public ScriptData GetScript(Enum diagType)
        {
            // The match ignores case; Single throws when no script, or more than one, matches.
            return Scripts.Single(script => string.Equals(script.Argument.DiagnosticType.ToString(), diagType.ToString(), StringComparison.OrdinalIgnoreCase));
        }

        public UserInteractionLevel GetDiagnosticInteractionLevel(Enum diagnosticType)
        {
            // This uses an exact-case key, unlike GetScript.
            if (UserInteractionLevels.TryGetValue(diagnosticType.ToString(), out var level))
            {
                return level;
            }
            else
            {
                throw new KeyNotFoundException($"Key {diagnosticType} not found");
            }
        }

        public UserInteractionLevel GetDiagnosticInteractionLevel(string scriptKey)
        {
            // This matches on the script Key, ignoring case, not on the diagnostic type.
            // SingleOrDefault throws if two keys match, and the level is read from the argument
            // rather than from the map.
            var matchingScript = Scripts.SingleOrDefault(script => string.Equals(script.Key, scriptKey, StringComparison.OrdinalIgnoreCase));

            if (matchingScript == null)
            {
                throw new KeyNotFoundException("Key "+scriptKey+" not found");
            }

            if(matchingScript.Argument.IsInteractive) {return UserInteractionLevel.Interactive;}

            return UserInteractionLevel.None;
        }

    }
}
