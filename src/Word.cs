/*
 * Splits a word-list text into one WordInfo for each line that holds an ASCII letter. One
 * separator is chosen for the whole text. Each line is then cut at it into the word, with any
 * bracketed pronunciation passed through SoundMark, and the meaning. The type given to SetType
 * before Parse is copied onto each split entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Dravebex.Word
{
    public class Word
    {
        private string m_type = "";

        public void SetType(string value)
        {
            m_type = value;
        }

        public List<WordInfo> Parse(string text)
        {
            // The first of these found past position 0 anywhere in the text wins, so a single "|"
            // makes every line split on "|"; with none found, a space is used.
            string[] separators = { "|", "]", " " };

            string separator = " ";

            foreach (string p in separators)
            {
                if (text.IndexOf(p) > 0)
                {
                    separator = p;
                    break;
                }
            }

            string[] lines = text.Split('\n');

            List<WordInfo> list = new List<WordInfo>();

            SoundMark mark = new SoundMark();

            foreach (string s in lines)
            {
                // Trimming also drops the carriage return left by Windows line endings.
                string line = s.Trim();

                System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex("[a-zA-Z]+");

                System.Text.RegularExpressions.Match m = reg.Match(line);

                // Lines with no ASCII letter, such as digit-only lines, are skipped.
                if (m.Success && line != "")
                {
                    if (line.Contains("able"))
                    {
                        System.Console.WriteLine("fsdafd");
                    }

                    WordInfo info = new WordInfo();

                    try
                    {
                        if (line.IndexOf(separator) >= 0)
                        {
                            info.Word = line.Substring(0, line.IndexOf(separator));

                            // For "abandon [2'b9nd2n] v. give up" with separator "]", this part is
                            // "abandon [2'b9nd2n", which gives SoundMark "əˈbændən" and Word
                            // "abandon"; the meaning becomes "v. give up".
                            if (info.Word.IndexOf("[") > 0)
                            {
                                string soundMark = info.Word.Substring(info.Word.IndexOf("[") + 1);

                                info.SoundMark = mark.Convert(soundMark);

                                info.Word = info.Word.Substring(0, info.Word.IndexOf("[")).Trim();
                            }

                            if (info.Word.IndexOf("[ˈ") > 0)
                            {
                                string soundMark = info.Word.Substring(info.Word.IndexOf("[ˈ") + 1);

                                info.SoundMark = mark.Convert(soundMark);

                                info.Word = info.Word.Substring(0, info.Word.IndexOf("[ˈ")).Trim();
                            }

                            info.Meaning = line.Substring(line.IndexOf(separator) + 1).Trim();

                            if (!string.IsNullOrEmpty(m_type))
                            {
                                info.Type = m_type;
                            }
                        }
                        else
                        {
                            // A line without the separator keeps the whole line as its word and
                            // gets no meaning or type.
                            info.Word = line;
                        }
                    }
                    catch
                    {
                        
                    }

                    // The entry is added even when an exception stopped parsing part way, and it
                    // keeps whatever fields were already set.
                    list.Add(info);
                }
            }

            return list;
        }
    }
}
