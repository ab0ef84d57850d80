/*
 * Classes a block list as plain Code128, GS1 or Unknown.
 */
namespace BarcodeSimulator.Encoders
{
    public enum BarcodeType
    {
        Unknown,
        Code128,
        GS1
    }
}
