/*
 * Holds one parsed entry; Word.Parse fills every field except Note.
 */
using System;

namespace Dravebex.Word
{
    public class WordInfo
    {
        public string Word;

        public string Meaning;

        public string SoundMark;

        public string Type;

        public string Note;
    }
}
