/*
 * These tests pin down how sound-mark codes convert to IPA symbols, how Word.Parse splits text
 * into entries and picks a separator, and how WordFileReader behaves for existing and missing
 * paths.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace Dravebex.Word.Tests
{
    public class SoundMarkTests
    {
        [Fact]
        public void ConvertReplacesEveryCodeWithItsIpaSymbol()
        {
            SoundMark mark = new SoundMark();

            Assert.Equal("ˈɑbə", mark.Convert("'1b2"));
            // The two strings line up character by character, so each code maps to the symbol at
            // the same position.
            Assert.Equal("ɔɑəʌθðʃʒŋæεˈˌ", mark.Convert("0123456789/',"));
        }
    }

    public class WordTests
    {
        [Fact]
        public void ParseSplitsEachLineIntoAnEntry()
        {
            Word word = new Word();
            word.SetType("CET4");

            // The expected list has no entries for the blank line or the "123 --" line. The bare
            // "hello" keeps only its word, with a null sound mark, meaning and type, even though
            // SetType was called.
            var list = word.Parse("able ['eibl] adj. able\r\n\r\n123 --\r\nthing [4i8] n. object\r\nhello\r\n");

            Assert.Equal(new (string, string, string, string)[]
            {
                ("able", "ˈeibl", "adj. able", "CET4"),
                ("thing", "θiŋ", "n. object", "CET4"),
                ("hello", null, null, null),
            }, list.Select(i => (i.Word, i.SoundMark, i.Meaning, i.Type)));
        }

        /// <summary>
        /// The cases show separator priority: "|" wins over "]", "]" wins over a space, and index 0
        /// is never a split point.
        /// </summary>
        [Theory]
        [InlineData("a]b|c", "a]b", "c")]   // "|" is taken before "]"
        [InlineData("a b]c", "a b", "c")]   // "]" is taken before a space
        [InlineData("|a]b", "|a", "b")]     // a separator at the very start is not taken
        [InlineData(" a b", "a", "b")]      // none found past index 0: a space is used
        public void ParseTakesTheFirstSeparatorFoundInTheText(string text, string expectedWord, string expectedMeaning)
        {
            WordInfo info = Assert.Single(new Word().Parse(text));

            Assert.Equal(expectedWord, info.Word);
            Assert.Equal(expectedMeaning, info.Meaning);
        }
    }

    public class WordFileReaderTests
    {
        [Fact]
        public void ReadParsesTheFileAndGivesAnEmptyListForAMissingPath()
        {
            string path = Path.GetTempFileName();
            // The file is deleted in the finally block, so the check at the end runs against a
            // path that no longer exists.
            File.WriteAllText(path, "father ['f1:52] n. parent\nfish [fi6] n. animal\n");

            try
            {
                var list = new WordFileReader().Read(path);

                Assert.Equal(new[] { ("father", "ˈfɑ:ðə", "n. parent"), ("fish", "fiʃ", "n. animal") },
                    list.Select(i => (i.Word, i.SoundMark, i.Meaning)));
            }
            finally
            {
                File.Delete(path);
            }

            // After deletion, Read returns an empty list instead of throwing.
            Assert.Empty(new WordFileReader().Read(path));
        }

        [Fact]
        public void ReadFileGivesTheRawTextOrEmptyForAMissingPath()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "fish [fi6] n.\r\n");

            try
            {
                // ReadFile returns the text unparsed, keeping the \r\n line ending.
                Assert.Equal("fish [fi6] n.\r\n", new WordFileReader().ReadFile(path));
            }
            finally
            {
                File.Delete(path);
            }

            Assert.Equal("", new WordFileReader().ReadFile(path));
        }
    }
}
