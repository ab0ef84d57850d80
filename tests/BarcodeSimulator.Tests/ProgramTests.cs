/*
 * Runs Program.Main with console output captured in a StringWriter, then checks the return code
 * and the printed lines.
 */
using System;
using System.IO;
using Xunit;

namespace BarcodeSimulator.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void Main_PrintsBarcodeAndEachBlocksDescription()
        {
            var output = new StringWriter();
            Console.SetOut(output);

            // A code-only argument among prefixed ones still gets FNC1 and its code in the
            // barcode.
            int result = Program.Main(new[] { "97=OP10", "Y111", "400=PO9" });

            Assert.Equal(0, result);
            // The final empty entry comes from the newline after the last WriteLine.
            Assert.Equal(new[]
            {
                "\u00D1\u00CF97OP10\u00CFY111\u00CF400PO9|\u00D3",
                "97OP10: Operation code",
                "Y111: Run all tasks",
                "400PO9: Purchase Order number",
                ""
            }, output.ToString().Split(Environment.NewLine));
        }

        [Fact]
        public void Main_WithoutArguments_ReturnsOne()
        {
            Console.SetOut(new StringWriter());

            Assert.Equal(1, Program.Main(new string[0]));
        }
    }
}
