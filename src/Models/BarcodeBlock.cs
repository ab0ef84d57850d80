/*
 * Holds one barcode field: a prefix, which may stay empty, and its code.
 */
namespace BarcodeSimulator.Models
{
    public class BarcodeBlock
    {
        public string Prefix { get; set; } = string.Empty;
        public string Code { get; set; } = string.Empty;
    }
}
