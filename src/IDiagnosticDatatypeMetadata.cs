/*
 * Defines the two interaction levels and the contract for diagnostic datatype records: the
 * argument type, the diagnostic enum type, and lookups for the supported diagnostics, their
 * scripts and their interaction level.
 */
using Torritix.TechHub.Sdk.Metadata;

namespace Torritix.TechHub.Metadata
{
    public enum UserInteractionLevel
    {
        None = 0,
        Interactive = 1
    }
    /// <summary>
    /// Interface for Diagnostics datatype records
    /// </summary>
    public interface IDiagnosticDatatypeMetadata : IDatatypeMetadata
    {

        Type ArgumentType { get; }

        Type DiagnosticTypeType { get; }

        List<Enum> GetSupportedDiagnosticTypes();
        List<ScriptData> GetSupportedScripts();

        ScriptData GetScript(Enum diagType);

        UserInteractionLevel GetDiagnosticInteractionLevel(Enum diagnosticType);
    }
}
