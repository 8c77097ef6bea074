/*
 * Turns a pronunciation typed with digits and ASCII punctuation into phonetic symbols, using a
 * fixed table of single-character substitutions that the constructor fills and Convert applies.
 */
using System;
using System.Collections.Generic;

namespace Dravebex.Word
{
    public class SoundMark
    {
        private Dictionary<string, string> words = new Dictionary<string, string>();

        public SoundMark()
        {
            words.Add("0", "ɔ");
            words.Add("1", "ɑ");
            words.Add("2", "ə");
            words.Add("3", "ʌ");
            words.Add("4", "θ");
            words.Add("5", "ð");
            words.Add("6", "ʃ");
            words.Add("7", "ʒ");
            words.Add("8", "ŋ");
            words.Add("9", "æ");
            words.Add("/", "ε");
            words.Add("'", "ˈ");
            words.Add(",", "ˌ");
        }

        public string Convert(string source)
        {
            string text = source;

            foreach (KeyValuePair<string, string> pair in words)
            {
                // No symbol in the table is itself a key, so the order of the pairs cannot change
                // the result; for example "9pl" becomes "æpl".
                text = text.Replace(pair.Key, pair.Value);
            }

            return text;
        }
    }
}
