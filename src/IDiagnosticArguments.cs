/*
 * Describes the arguments passed to a diagnostic run: the iteration count, the calling app's
 * process, window and language, the sub-tests, the selected diagnostic type and whether it is
 * interactive. It can serialize itself to a string.
 */
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using UIEngine;
using System;
using System.Collections.Generic;

namespace Torritix.TechHub.Metadata
{
    public interface IDiagnosticArguments
    {
        uint Iterations { get; }
        int AppProcessId { get; set;}
        IntPtr AppParentHandle { get; set; }
        string AppLanguageToken { get; set; }
        [JsonIgnore]
        uiEngineServerInterfaces UiEngineInterfaceProxy { get; set; }
        Enum DiagnosticType { get; }
        List<SubTestInfo> SubTests { get; set; }
        DiagConsumerEnum DiagConsumer { get; set; }
        string SerializeArguments();
        bool IsInteractive { get; }
    }
}
