/*
 * Maps fixed four-character command codes to readable descriptions of task actions. GetDescription
 * returns the matching text, or null when the code is null or not listed.
 */
using System.Collections.Generic;

namespace BarcodeSimulator.Dictionaries
{
    public static class CodeDictionary
    {
        private static Dictionary<string, string> _dict = new Dictionary<string, string>
        {
            { "Y000", "Pause all tasks"},
            { "Y111", "Run all tasks"},
            { "Y222", "Setup all tasks"},
            { "Z000", "Change status selected task to setup"},
            { "Z111", "Change status selected task to run"},
            { "Z222", "Change status selected task to downtime" },
            { "T000", "Start time booking process" }
        };

        public static string GetDescription(string code)
        {
            // The null check comes first because Dictionary.TryGetValue throws on a null key.
            if (code != null && _dict.TryGetValue(code, out string value))
            {
                return value;
            }

            return null;
        }
    }
}
