/*
 * Names the Code 128 code set chosen from a block list's data.
 */
namespace BarcodeSimulator.Encoders
{
    public enum TableType
    {
        TableB,
        TableC
    }
}
