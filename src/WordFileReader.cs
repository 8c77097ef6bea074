/*
 * Loads a word-list file from disk as text and hands it to a new Word for parsing. No type is set
 * on that Word, so the parsed entries get none.
 */
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace Dravebex.Word
{
    public class WordFileReader
    {
        private List<WordInfo> words = new List<WordInfo>();

        public List<WordInfo> Read(string path)
        {
            // A missing file returns the words field instead of throwing.
            if (!File.Exists(path))
            {
                return words;
            }

            words.Clear();

            // Encoding.Default is UTF-8 on .NET Core and later, so files must be saved in it.
            StreamReader reader = new StreamReader(path, Encoding.Default);

            string text = reader.ReadToEnd();

            reader.Close();

            Word word = new Word();

            // The caller gets the list that Parse builds, not the words field.
            return word.Parse(text);
        }

        public string ReadFile(string path)
        {
            // An absent file gives an empty string rather than an exception.
            if (!File.Exists(path))
            {
                return "";
            }
            
            StreamReader reader = new StreamReader(path, Encoding.Default);

            string text = reader.ReadToEnd();

            reader.Close();

            return text;
        }

        public static void Select(string bookName)
        {
            WordFileReader reader = new WordFileReader();
        }
    }
}
