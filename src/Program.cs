/*
 * Turns command-line arguments into barcode blocks, prints the encoded barcode, then prints one
 * description line per block. It returns 1 with usage text when there are no arguments, and 0
 * otherwise.
 */
using BarcodeSimulator.Dictionaries;
using BarcodeSimulator.Encoders;
using BarcodeSimulator.Models;
using System;
using System.Collections.Generic;

namespace BarcodeSimulator
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("Usage: BarcodeSimulator CODE | PREFIX=CODE [PREFIX=CODE ...]");
                return 1;
            }

            var blocks = new List<BarcodeBlock>();
            foreach (var arg in args)
            {
                // Only the first '=' splits, so "400=A=B" gives prefix "400" and code "A=B", and
                // "=X" gives an empty prefix.
                int separator = arg.IndexOf('=');
                if (separator < 0)
                {
                    blocks.Add(new BarcodeBlock { Code = arg });
                }
                else
                {
                    blocks.Add(new BarcodeBlock { Prefix = arg.Substring(0, separator), Code = arg.Substring(separator + 1) });
                }
            }

            Console.WriteLine(BarcodeEncoder.GetEncodedBarcode(blocks));
            foreach (var block in blocks)
            {
                // A block with an empty prefix, including one from "=X", is described by its code;
                // a prefixed block is described by its prefix alone. A lookup that returns null
                // prints as nothing after the colon.
                string description = block.Prefix == string.Empty
                    ? CodeDictionary.GetDescription(block.Code)
                    : PrefixDictionary.GetDescription(block.Prefix);
                Console.WriteLine(block.Prefix + block.Code + ": " + description);
            }

            return 0;
        }
    }
}
