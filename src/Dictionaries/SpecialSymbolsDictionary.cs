/*
 * Gives each named Code 128 control symbol a character number. GetCharNumber returns that number,
 * and GetCharValue returns it minus 105. Both return -1 for a null or unknown name.
 */
using System.Collections.Generic;

namespace BarcodeSimulator.Dictionaries
{
    public static class SpecialSymbolsDictionary
    {
        private static Dictionary<string, int> _dict = new Dictionary<string, int>
        {
            { "DEL", 200},
            { "FNC3", 201},
            { "FNC2", 202},
            { "ShiftB", 203},
            { "ShiftA", 203},
            { "CodeC", 204},
            { "CodeB", 205},
            { "CodeA", 206},
            { "FNC1", 207},
            { "StartCodeA", 208},
            { "StartCodeB", 209},
            { "StartCodeC", 210},
            { "Stop", 211}
        };

        public static int GetCharNumber(string name)
        {
            if (name != null && _dict.TryGetValue(name, out int value))
            {
                return value;
            }

            return -1;
        }

        public static int GetCharValue(string name)
        {
            if (name != null && _dict.TryGetValue(name, out int value))
            {
                // Example: StartCodeB 209 gives 104 and Stop 211 gives 106. ShiftA and ShiftB
                // share 203, so both give 98.
                return value - 105;
            }

            return -1;
        }
    }
}
