// Working replacement for I2 Localization's LocalizationManager (I2.Loc): reads the game's terms
// and their translations from the plain data file that ships with the game, and translates terms.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace I2.Loc
{
    /// <summary>
    /// Terms come from Assets/Resources/I2Languages.csv among the game's files: a header line
    /// "Key,Language,..." and one line per term. A term without a translation in the current
    /// language translates to itself.
    /// </summary>
    public static class LocalizationManager
    {
        private const string SourceFile = "Assets/Resources/I2Languages.csv";

        private static List<string> languages;
        private static List<string> terms;
        private static Dictionary<string, string[]> translations;
        private static string currentLanguage;

        /// <summary>
        /// Starts as the first language of the data file; a language the file lacks is not taken.
        /// </summary>
        public static string CurrentLanguage
        {
            get
            {
                Load();
                return currentLanguage;
            }
            set
            {
                Load();
                if (languages.Contains(value))
                    currentLanguage = value;
            }
        }

        /// <summary>
        /// Every language of the data file, in the file's order.
        /// </summary>
        public static List<string> GetAllLanguages()
        {
            Load();
            return new List<string>(languages);
        }

        /// <summary>
        /// Every term of the data file, in the file's order.
        /// </summary>
        public static List<string> GetTermsList()
        {
            Load();
            return new List<string>(terms);
        }

        public static string GetTranslation(string term)
        {
            Load();
            string[] row;
            var column = languages.IndexOf(currentLanguage);
            if (term != null && translations.TryGetValue(term, out row) && column >= 0 && column < row.Length
                && !string.IsNullOrEmpty(row[column]))
            {
                return row[column];
            }

            return term;
        }

        private static void Load()
        {
            if (translations != null)
                return;

            languages = new List<string>();
            terms = new List<string>();
            translations = new Dictionary<string, string[]>();

            var path = Loxodon.Framework.Bundles.GameFiles.Find(SourceFile, false);
            if (path == null)
            {
                UnityEngine.Debug.LogWarning("I2 Localization: " + SourceFile + " was not found; terms translate to themselves.");
                return;
            }

            var rows = ReadCsv(File.ReadAllText(path));
            if (rows.Count == 0)
                return;

            for (var i = 1; i < rows[0].Count; i++)
                languages.Add(rows[0][i]);
            if (languages.Count > 0)
                currentLanguage = languages[0];

            for (var r = 1; r < rows.Count; r++)
            {
                var row = rows[r];
                if (row.Count == 0 || string.IsNullOrEmpty(row[0]) || translations.ContainsKey(row[0]))
                    continue;

                terms.Add(row[0]);
                translations[row[0]] = row.GetRange(1, row.Count - 1).ToArray();
            }
        }

        /// <summary>
        /// Comma separated fields; a field in double quotes may hold commas, line breaks and
        /// doubled quotes.
        /// </summary>
        private static List<List<string>> ReadCsv(string text)
        {
            var rows = new List<List<string>>();
            var row = new List<string>();
            var field = new StringBuilder();
            var quoted = false;

            for (var i = 0; i < text.Length; i++)
            {
                var c = text[i];
                if (quoted)
                {
                    if (c == '"' && i + 1 < text.Length && text[i + 1] == '"')
                    {
                        field.Append('"');
                        i++;
                    }
                    else if (c == '"')
                    {
                        quoted = false;
                    }
                    else
                    {
                        field.Append(c);
                    }
                }
                else if (c == '"')
                {
                    quoted = true;
                }
                else if (c == ',')
                {
                    row.Add(field.ToString());
                    field.Clear();
                }
                else if (c == '\n')
                {
                    row.Add(field.ToString());
                    field.Clear();
                    rows.Add(row);
                    row = new List<string>();
                }
                else if (c != '\r')
                {
                    field.Append(c);
                }
            }

            if (field.Length > 0 || row.Count > 0)
            {
                row.Add(field.ToString());
                rows.Add(row);
            }

            return rows;
        }
    }
}
