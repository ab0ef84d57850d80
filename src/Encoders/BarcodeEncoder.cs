/*
 * Builds a Code 128 symbol string from a list of blocks. GetEncodedBarcode first classifies the
 * list as plain Code128, GS1 or Unknown. It then picks a table from the concatenated prefixes and
 * codes before encoding. The encoded string starts with the Start Code B character and then holds
 * the block data, with each GS1 block preceded by FNC1. A checksum character and the Stop
 * character come last.
 */
using BarcodeSimulator.Dictionaries;
using BarcodeSimulator.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BarcodeSimulator.Encoders
{
    public static class BarcodeEncoder
    {
        /// <summary>
        /// Offset between a special symbol's character number and its Code 128 value, e.g. 209 -
        /// 105 = 104 for Start Code B.
        /// </summary>
        private static readonly int SpecialSymbolDifference = 105;
        /// <summary>
        /// Offset for ordinary characters: space (32) has value 0 and 'A' (65) has value 33.
        /// </summary>
        private static readonly int SymbolDifference = 32;
        /// <summary>
        /// Characters above '~' (126) count as special symbols and use SpecialSymbolDifference.
        /// </summary>
        private static readonly int NormalSymbolUpperLimit = 126;
        public static string GetEncodedBarcode(List<BarcodeBlock> barcodeBlocks)
        {
            if (barcodeBlocks.Count == 0)
            {
                return string.Empty;
            }

            BarcodeType barcodeType = GetBarcodeType(barcodeBlocks);
            TableType tableType = GetTableType(barcodeBlocks);

            switch (tableType)
            {
                case TableType.TableB:
                    return EncodeBarcodeWithTableB(barcodeBlocks, barcodeType);
                case TableType.TableC:
                    return EncodeBarcodeWithTableB(barcodeBlocks, barcodeType);
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// A single block with an empty prefix is Code128. Any block with a non-empty prefix makes
        /// the list GS1. Several blocks whose prefixes are all empty give Unknown.
        /// </summary>
        private static BarcodeType GetBarcodeType(List<BarcodeBlock> barcodeBlocks)
        {
            if (barcodeBlocks != null)
            {
                if(barcodeBlocks.Count == 1 && barcodeBlocks.First().Prefix == string.Empty)
                {
                    return BarcodeType.Code128;
                }
                else if (barcodeBlocks.Exists(x => x.Prefix != string.Empty))
                {
                    return BarcodeType.GS1;
                }
            }

            return BarcodeType.Unknown;
        }

        /// <summary>
        /// Table C is chosen only when the joined data has an even length and consists solely of
        /// digits. For example, "9712" gives TableC, while "971" and "97A1" give TableB.
        /// </summary>
        private static TableType GetTableType(List<BarcodeBlock> barcodeBlocks)
        {
            string data = string.Empty;

            foreach (var item in barcodeBlocks)
            {
                data += item.Prefix + item.Code;
            }

            int dataLen = data.Length;
            if (dataLen % 2 != 0)
            {
                return TableType.TableB;
            }

            for (int i = 0; i < dataLen; i++)
            {
                char c = data[i];
                if (c < '0' || c > '9')
                {
                    return TableType.TableB;
                }
            }

            return TableType.TableC;
        }


        private static string EncodeBarcodeWithTableB(List<BarcodeBlock> barcodeBlocks, BarcodeType barcodeType)
        {
            string encodedBarcode = string.Empty;
            encodedBarcode += Convert.ToChar(SpecialSymbolsDictionary.GetCharNumber("StartCodeB")).ToString();

            foreach (var barcodeBlock in barcodeBlocks)
            {
                if (barcodeBlock != null)
                {
                    // In Code128 mode the codes are copied raw. Unknown appends nothing per block,
                    // so only the start, checksum and stop characters remain.
                    if(barcodeType == BarcodeType.Code128)
                    {
                        encodedBarcode += barcodeBlock.Code;
                    }
                    else
                    {
                        if (barcodeType == BarcodeType.GS1)
                        {
                            // Every GS1 block, the first included, gets an FNC1 character ahead of
                            // its prefix.
                            encodedBarcode += Convert.ToChar(SpecialSymbolsDictionary.GetCharNumber("FNC1")).ToString();
                            encodedBarcode += barcodeBlock.Prefix + barcodeBlock.Code;
                        }
                    }                    
                }
            }

            // The checksum covers the start character and all data but is computed before Stop is
            // appended.
            var cs = GetCheckSumSymbol(encodedBarcode);
            encodedBarcode += cs + Convert.ToChar(SpecialSymbolsDictionary.GetCharNumber("Stop")).ToString();
            return encodedBarcode;
        }

        private static string GetCheckSumSymbol(string rawCode)
        {
            var symbols = rawCode.ToCharArray();
            int chainSum = 0;

            // The start symbol is added with weight 1, and each later symbol is weighted by its
            // position i.
            chainSum += symbols[0] - SpecialSymbolDifference;
            for (int i = 1; i < symbols.Length; i++)
            {
                char symbol = symbols[i];

                if(symbol > NormalSymbolUpperLimit)
                {
                    chainSum += (symbol - SpecialSymbolDifference) * i;
                }
                else
                {
                    chainSum += (symbol - SymbolDifference) * i;
                }
            }

            var modOf103 = chainSum % 103;
            // Remainders 0–94 map to chars 32–126, and 95–102 map to 200–207. Example: "A" gives
            // 104 + 33×1 = 137, and 137 % 103 = 34, which yields char 66, 'B'.
            char cs = (char)(modOf103 > 94 ? (modOf103 + SpecialSymbolDifference) : (modOf103 + SymbolDifference));
            return cs.ToString();
        }
    }
}
