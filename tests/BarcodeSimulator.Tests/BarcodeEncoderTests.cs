/*
 * Checks the strings that BarcodeEncoder.GetEncodedBarcode builds from block lists. Prefixed
 * blocks give the GS1 form, one code-only block gives plain Code 128, several code-only blocks
 * give no data, and an empty list gives an empty string.
 */
using BarcodeSimulator.Encoders;
using BarcodeSimulator.Models;
using System.Collections.Generic;
using Xunit;

namespace BarcodeSimulator.Tests
{
    public class BarcodeEncoderTests
    {
        [Fact]
        public void GetEncodedBarcode_GivesGs1WithFnc1BeforeEachField()
        {
            var blocks = new List<BarcodeBlock>
            {
                new BarcodeBlock { Prefix = "97", Code = "OP10" },
                new BarcodeBlock { Prefix = "98", Code = "RES1" },
                new BarcodeBlock { Prefix = "95", Code = "12" }
            };

            Assert.Equal("\u00D1\u00CF97OP10\u00CF98RES1\u00CF9512j\u00D3", BarcodeEncoder.GetEncodedBarcode(blocks));
        }

        [Fact]
        public void GetEncodedBarcode_SingleBlockWithoutPrefix_GivesCode128()
        {
            var blocks = new List<BarcodeBlock> { new BarcodeBlock { Code = "Y000" } };

            // With no prefix there is no FNC1, only the start character, the code, one trailing
            // character and the end character.
            Assert.Equal("\u00D1Y000\u00CC\u00D3", BarcodeEncoder.GetEncodedBarcode(blocks));
        }

        [Fact]
        public void GetEncodedBarcode_SeveralBlocksWithoutPrefix_GiveNoData()
        {
            var blocks = new List<BarcodeBlock> { new BarcodeBlock { Code = "A" }, new BarcodeBlock { Code = "B" } };

            // Neither "A" nor "B" appears; only one character sits between start and end.
            Assert.Equal("\u00D1!\u00D3", BarcodeEncoder.GetEncodedBarcode(blocks));
        }

        [Fact]
        public void GetEncodedBarcode_NoBlocks_GivesEmptyString()
        {
            Assert.Equal(string.Empty, BarcodeEncoder.GetEncodedBarcode(new List<BarcodeBlock>()));
        }
    }
}
