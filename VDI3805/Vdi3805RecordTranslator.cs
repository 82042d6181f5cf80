/*
 * Exports the translatable texts of the given records to a semicolon table in ISO-8859-1 and reads
 * translations back into them. Export looks only at the records passed in, not their sub-records,
 * and writes one row per non-empty multilanguage property, keyed by the record's path, Satzart and
 * property index. Import takes column 0 as key, column 2 as index and column 6 as translation,
 * finds the record by walking the key through SubRecords, and sets the property by reflection.
 * Both end with a WPF message box giving counts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using VDI3805.Records;
using System.ComponentModel;
using System.IO;
using VDI3805.Attributes;

namespace VDI3805
{
    public class Vdi3805RecordTranslator
    {
        readonly IEnumerable<Vdi3805Record> _records;

        public Vdi3805RecordTranslator(IEnumerable<Vdi3805Record> records)
        {
            _records = records;
        }

        public void ExportTranslationTable(string filename)
        {
            // The header has seven columns but rows get six; the seventh, Übersetzung, is filled
            // in by the translator and is the column import reads.
            var lines = new List<string> { "Key;Satzart;Eigenschafts Index;Satz Beschreibung;Eigenschaft Name;Text;Übersetzung" };
            var count = 0;
            foreach (var record in _records)
            {
                foreach (var pi in record.RecordInformation.PropertyInformations.Values.Where(pi => pi.MulitlanguageProperty))
                {
                    var value = pi.PropertyInfo.GetValue(record, null);
                    if (value != null && !string.IsNullOrEmpty(value.ToString()))
                    {
                        // A text holding a semicolon is put in double quotes, a quote in it
                        // doubled, so it stays one column.
                        var text = value.ToString();
                        // Only texts holding a semicolon are quoted: a;"b becomes "a;""b", while a
                        // text with a quote but no semicolon is written unchanged.
                        if (text.Contains(";"))
                            text = "\"" + text.Replace("\"", "\"\"") + "\"";
                        lines.Add(string.Join(";", record.GetRecordPath(), record.Satzart, pi.Index, record.RecordInformation.RecordDescription, pi.DisplayName, text));
                        count++;
                    }
                }
            }
            // Overwrites the file; count equals the number of data rows written.
            File.WriteAllLines(filename, lines, Encoding.GetEncoding("iso-8859-1"));
            MessageBox.Show(string.Format("{0} Texte erfolgreich exportiert!", count), "Export Übersetzungstabelle", MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }

        public void ImportTranslationTable(string filename)
        {
            var lines = File.ReadAllLines(filename, Encoding.GetEncoding("iso-8859-1"));
            var count = 0;
            var success = 0;
            foreach (var line in lines)
            {
                // Skips the header by comparing text, so any later line equal to the first one is
                // skipped as well.
                if (line == lines[0])
                    continue;

                // A field in double quotes may hold semicolons; a doubled quote in it is one quote.
                var values = Regex.Matches(line, "(?<=^|;)(?:\"(?<quoted>(?:[^\"]|\"\")*)\"(?=;|$)|[^;]*)").Cast<Match>()
                                  .Select(m => m.Groups["quoted"].Success ? m.Groups["quoted"].Value.Replace("\"\"", "\"") : m.Value).ToArray();
                // Rows whose seventh column is missing or empty, that is still untranslated, are
                // neither set nor counted.
                if (values.Length > 6 && !string.IsNullOrEmpty(values[6]))
                {
                    try
                    {
                        // count goes up before the attempt, so a row that fails counts as tried
                        // but not successful; any error from lookup, index parsing or SetValue is
                        // swallowed.
                        count++;
                        SetText(values[0], int.Parse(values[2]), values[6]);
                        success++;
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            MessageBox.Show(string.Format("{0} Texte von {1} erfolgreich importiert!", success, count), "Import Übersetzungstabelle", MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }

        private void SetText(string recordKey, int propertyIndex, string text)
        {
            var record = GetRecord(recordKey);
            // The index must exist in the record's PropertyInformations, or the dictionary lookup
            // throws.
            var property = record.RecordInformation.PropertyInformations[propertyIndex].PropertyInfo;
            property.SetValue(record, text, null);
        }

        /// <summary>
        /// A key is segments joined by '/', each "Satzart" or "Satzart:Index". The first segment is
        /// searched among the translator's records, each later one among the previous match's
        /// SubRecords; no match makes First throw. A segment without an index takes the first
        /// sibling of that Satzart. Example: "A/B:2" finds the first A, then its indexed sub-record
        /// B with Index 2.
        /// </summary>
        private Vdi3805Record GetRecord(string recordKey)
        {
            var keyNames = recordKey.Split(new[] {'/'});
            var enumerable = _records;
            Vdi3805Record rec = null;
            foreach (var keyName in keyNames)
            {
                var values = keyName.Split(new[] {':'});
                if (values.Length > 1)
                    rec = enumerable.OfType<Vdi3805RecordIndexed>().First(r => r.Satzart == values[0] && r.Index == int.Parse(values[1]));
                else
                    rec = enumerable.First(r => r.Satzart == values[0]);
                enumerable = rec.SubRecords;
            }
            return rec;
        }
    }
}
