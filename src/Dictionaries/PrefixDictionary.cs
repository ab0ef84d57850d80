/*
 * Maps numeric prefix strings to readable names for the kind of data that follows each prefix.
 * GetDescription returns that name, or null when the prefix is null or not listed.
 */
using System.Collections.Generic;

namespace BarcodeSimulator.Dictionaries
{
    public static class PrefixDictionary
    {
        private static Dictionary<string, string> _dict = new Dictionary<string, string>
        {
            { "253", "Manufacturing Order number"},
            { "97", "Operation code"},
            { "98", "Resource code"},
            { "96", "Tile code" },
            { "91", "Item Code/Barcode" },
            { "92", "Localization"},
            { "95", "Quantity" },
            { "10", "Batch number"},
            { "11", "Production date"},
            { "21", "Serial number"},
            { "00", "Serial Shipping Container Code (SSCC)"},
            { "400", "Purchase Order number"},
            { "99", "Custom data"}
        };
        public static string GetDescription(string prefix)
        {
            // Lookup is an exact string match, so "25" does not find "253" and "0" does not find
            // "00"; a miss returns null instead of throwing.
            if (prefix != null && _dict.TryGetValue(prefix, out string value))
            {
                return value;
            }

            return null;
        }
    }
}
