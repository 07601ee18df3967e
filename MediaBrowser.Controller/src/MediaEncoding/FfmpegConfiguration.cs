/*
 * Holds the encoder, probe and detect executable paths plus environment variable name/value pairs,
 * and copies those pairs into a ProcessStartInfo before a process is launched.
 */
using System.Diagnostics;

namespace MediaBrowser.Controller.MediaEncoding
{
    public class FfmpegConfiguration
    {
        public FfmpegConfiguration(
            string encoderPath,
            string probePath,
            string detectPath,
            VariableSetting[] variables = null)
        {
            EncoderPath = encoderPath;
            ProbePath = probePath;
            DetectPath = detectPath;
            // A null argument becomes an empty array, so ApplyVariables can loop without a null
            // check.
            EnvironmentVariables = variables ?? new VariableSetting[] { };
        }
        public string EncoderPath { get; }
        public string ProbePath { get; }
        public string DetectPath { get; }
        public VariableSetting[] EnvironmentVariables { get; }

        public void ApplyVariables(ProcessStartInfo startInfo)
        {
            foreach (var evar in EnvironmentVariables)
            {
                // Assigning through the indexer overwrites any existing entry with that name, so
                // if the array repeats a name, the later entry wins.
                startInfo.Environment[evar.VariableName] = evar.Value;
            }
        }

        public class VariableSetting
        {
            public VariableSetting(
                string variableName,
                string value)
            {
                VariableName = variableName;
                Value = value;
            }

            public string VariableName { get; }
            public string Value { get; }
        }
      
    }
}
