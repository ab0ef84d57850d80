/*
 * Checks the three lookup tables. Code and prefix lookups match only exact keys, case included,
 * and give null for unknown or null keys; special symbol lookups give a character number or a Code
 * 128 value, with -1 for unknown or null names.
 */
using BarcodeSimulator.Dictionaries;
using Xunit;

namespace BarcodeSimulator.Tests
{
    public class DictionaryTests
    {
        [Fact]
        public void CodeDictionary_DescribesListedCodesOnly()
        {
            Assert.Equal("Pause all tasks", CodeDictionary.GetDescription("Y000"));
            Assert.Null(CodeDictionary.GetDescription("y000"));
            Assert.Null(CodeDictionary.GetDescription(null));
        }

        [Fact]
        public void PrefixDictionary_DescribesExactPrefixesOnly()
        {
            Assert.Equal("Manufacturing Order number", PrefixDictionary.GetDescription("253"));
            // Part of a listed prefix does not match, so "25" finds nothing although "253" does.
            Assert.Null(PrefixDictionary.GetDescription("25"));
            Assert.Null(PrefixDictionary.GetDescription(null));
        }

        [Fact]
        public void SpecialSymbolsDictionary_GivesCharNumberAndCode128Value()
        {
            Assert.Equal(207, SpecialSymbolsDictionary.GetCharNumber("FNC1"));
            Assert.Equal(106, SpecialSymbolsDictionary.GetCharValue("Stop"));
            Assert.Equal(-1, SpecialSymbolsDictionary.GetCharNumber("FNC4"));
            Assert.Equal(-1, SpecialSymbolsDictionary.GetCharValue(null));
        }
    }
}
