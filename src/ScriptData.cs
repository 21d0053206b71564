/*
 * Pairs a script key and name with the diagnostic arguments it runs and an estimated run time.
 */
using System;

namespace Torritix.TechHub.Metadata
{
    public class ScriptData
    {
        public string Key { get; set; }
        public string Name { get; set; }        
        public IDiagnosticArguments Argument { get; set; }

        public TimeSpan DurationEstimate { get; set; }

        public ScriptData(string key, string name, IDiagnosticArguments argument, int durationEstimateInMilliSec = 1500)
        {
            Key = key;
            Name = name;
            Argument = argument;
            // The estimate is given in milliseconds; the default of 1500 becomes 1.5 seconds.
            DurationEstimate = TimeSpan.FromMilliseconds(durationEstimateInMilliSec);
        }
    }
}
