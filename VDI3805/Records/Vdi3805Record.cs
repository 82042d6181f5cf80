/*
 * Holds one parsed line of a VDI 3805 file as a node in a tree of records. The constructor splits
 * the semicolon-separated line into properties through the index-to-property map in
 * VdiRecordInformation, and GetDataString writes the line back the same way. Children are kept
 * sorted by Satzart, and within one Satzart the indexed children are numbered 1, 2, 3 by position;
 * InsertSubRecord, RemoveSubRecord, MoveUp and MoveDown all renumber after they change the list.
 * Copy and paste turn records into lines on the clipboard, and reading them back goes through the
 * library's parser.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using VDI3805.Attributes;
using VDI3805.Records.RecordLinks;
using VDI3805.Scripting;

namespace VDI3805.Records
{
    public class Vdi3805Record : INotifyPropertyChanged
    {
        private const string Vdi3805RecordClipboardFormat = "Vdi3805Record";
        /// <summary>
        /// The raw line the record was read from; fields that no property maps are taken from it
        /// again when the line is written.
        /// </summary>
        protected readonly string OriginalData;
        private readonly VdiRecordInformation _recordInformation;
        private readonly Vdi3805Library _vdi3805Library;
        protected Vdi3805Record _parentRecord;
        private string _satzart;
        private readonly ObservableCollection<Vdi3805Record> _subRecords = new ObservableCollection<Vdi3805Record>();
        /// <summary>
        /// First field number that CompareContent looks at; the subclasses raise it so that their
        /// structural fields are skipped.
        /// </summary>
        protected int ContentIndex = 2;

        public Vdi3805Record(Vdi3805Library vdi3805Library, string originalData,
            VdiRecordInformation recordInformation)
        {
            _vdi3805Library = vdi3805Library;
            OriginalData = originalData;
            _recordInformation = recordInformation;
            // VisibleSubRecords is read anew whenever a child is added, removed or moved.
            _subRecords.CollectionChanged += (sender, e) => OnPropertyChanged("VisibleSubRecords");
            // Runs before the body of any subclass constructor, so values set there, such as
            // ContentIndex, are not yet in place while the line is parsed.
            InitializeProperties();
        }

        [Browsable(false)]
        public Vdi3805Library Vdi3805Library
        {
            get { return _vdi3805Library; }
        }

        [DisplayName("01 - Satzart")]
        [VdiPropertyIndex(1)]
        [Category("Strukturdaten")]
        [ReadOnly(true)]
        public string Satzart
        {
            get { return _satzart; }
            set
            {
                if (_satzart != value)
                {
                    _satzart = value;
                    // An empty property name tells listeners that every property may have changed.
                    OnPropertyChanged(string.Empty);
                }
            }
        }

        [Browsable(false)]
        public virtual string RecordKey
        {
            get { return Satzart; }
        }

        /// <summary>
        /// The full path to this record, starting from the topmost record.
        /// </summary>
        public string GetRecordPath()
        {
            // Joins keys from the top down; a parent key "110:2" and a child key "700:3" give
            // ".../110:2/700:3".
            return _parentRecord != null ? _parentRecord.GetRecordPath() + "/" + RecordKey : RecordKey;
        }

        [Browsable(false)]
        public Vdi3805Record ParentRecord
        {
            get { return _parentRecord; }
        }

        [Browsable(false)]
        public IEnumerable<Vdi3805Record> SubRecords
        {
            get { return _subRecords; }
        }

        [Browsable(false)]
        public IEnumerable<Vdi3805Record> VisibleSubRecords
        {
            get
            {
                // An empty filter shows every child; otherwise only children whose Satzart is in
                // the filter are shown.
                return _subRecords.Where(record => !_vdi3805Library.RecordFilter.Any() ||
                                                   _vdi3805Library.RecordFilter.Contains(record._satzart));
            }
        }

        [Browsable(false)]
        public string DisplayName
        {
            get
            {
                string displayName = ToString();
                if (string.IsNullOrEmpty(displayName))
                    displayName = string.Format(Properties.Resources.Vdi3805Record_DisplayName_Datensatz, Satzart);
                return displayName;
            }
        }

        [Browsable(false)]
        public virtual ImageSource Image
        {
            get { return new BitmapImage(new Uri(@"/VDI3805Library;component/Images/Daten.png", UriKind.Relative)); }
        }

        [Browsable(false)]
        public VdiRecordInformation RecordInformation
        {
            get { return _recordInformation; }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        protected virtual void InitializeProperties()
        {
            if (string.IsNullOrEmpty(OriginalData) || RecordInformation == null) return;
            var parts = OriginalData.Split(';');

            // Field numbers are 1-based, so field i sits at parts[i - 1]; the loop covers the
            // longer of the line and the highest mapped field number.
            int maxCount = Math.Max(parts.Length, RecordInformation.PropertyInformations.Keys.Max());

            for (int i = 1; i <= maxCount; i++)
            {
                // Empty or missing fields are skipped, so the property keeps its default value.
                if (parts.Length > i - 1 && !string.IsNullOrEmpty(parts[i - 1]) &&
                    RecordInformation.PropertyInformations.ContainsKey(i))
                {
                    var pi = RecordInformation.PropertyInformations[i].PropertyInfo;
                    var ut = Nullable.GetUnderlyingType(pi.PropertyType) ?? pi.PropertyType;
                    // Link properties must already hold a RecordLink object; only its Index is set
                    // from the number in the field.
                    if (typeof (RecordLink).IsAssignableFrom(ut))
                    {
                        int? index = parts.Length > i - 1 && !string.IsNullOrEmpty(parts[i - 1])
                            ? int.Parse(parts[i - 1])
                            : (int?) null;
                        (pi.GetValue(this, null) as RecordLink).Index = index;
                    }
                    else
                    {
                        // Uses the underlying type because Convert.ChangeType cannot target
                        // Nullable<T> itself; the invariant culture makes "1.5" parse as one and a
                        // half.
                        var localValue = Convert.ChangeType(parts[i - 1], ut, CultureInfo.InvariantCulture);
                        pi.SetValue(this, localValue, null);
                    }
                }
            }
        }


        public void AddSubRecord(Vdi3805Record record)
        {
            // Appends without checking the parent type, keeping the sort order or renumbering; the
            // caller is responsible for the position and the Index.
            _subRecords.Add(record);
            record._parentRecord = this;
        }

        public void InsertSubRecord(Vdi3805Record record)
        {
            // Records without RecordInformation skip the check that the parent type matches.
            if (record.RecordInformation != null && record.RecordInformation.ParentId != Satzart)
                throw new RecordStructureException(
                    string.Format("Ein Datensatz vom Typ '{0}' kann nicht einem Datensatz von Typ '{1}' hinzugefügt werden!", record.Satzart,
                        Satzart), record);

            //Find the way this should be sorted in the list
            int insertIndex = _subRecords.Count(r => string.CompareOrdinal(r.Satzart, record.Satzart) <= 0);
            _subRecords.Insert(insertIndex, record);
            record._parentRecord = this;

            RefreshIndex();
        }

        private void RefreshIndex()
        {
            // Numbers each run of equal Satzart from 1 in list order, so 200, 200, 300 get 1, 2,
            // 1. Children that are not indexed are left out and do not break a run.
            var oldIndex = 1;
            var oldSatzart = string.Empty;
            foreach (var record in _subRecords.OfType<Vdi3805RecordIndexed>())
            {
                if (oldSatzart != record.Satzart)
                {
                    oldIndex = 1;
                    oldSatzart = record.Satzart;
                }
                record.Index = oldIndex;
                oldIndex++;
            }
        }

        private int GetMaxIndexOfSubRecords(string satzart)
        {
            int? index = null;

            foreach (var record in _subRecords.OfType<Vdi3805RecordIndexed>().Where(r => r.Satzart == satzart))
            {
                // With indexes 1 and 3 present the result is 3; with no child of that Satzart it
                // is 0.
                index = index.HasValue ? Math.Max(index.Value, record.Index.Value) : record.Index;
            }

            return index.HasValue ? index.Value : 0;
        }


        public void RemoveSubRecord(Vdi3805Record record)
        {
            _subRecords.Remove(record);
            record._parentRecord = null;
            RefreshIndex();
        }

        public void MoveUp(Vdi3805Record record)
        {
            var index = _subRecords.IndexOf(record);
            // Swaps only with a neighbour of the same Satzart, so a record never moves past a
            // different type and the sort order holds.
            if (index > 0 && _subRecords[index - 1].Satzart == record.Satzart)
            {
                _subRecords.Remove(record);
                _subRecords.Insert(index - 1, record);
            }
            RefreshIndex();
        }

        public void MoveDown(Vdi3805Record record)
        {
            var index = _subRecords.IndexOf(record);
            if (index < _subRecords.Count - 1 && _subRecords[index + 1].Satzart == record.Satzart)
            {
                _subRecords.Remove(record);
                _subRecords.Insert(index + 1, record);
            }
            RefreshIndex();
        }

        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public string GetDataString()
        {
            // Records without RecordInformation are written back unchanged.
            if (RecordInformation == null) return OriginalData;
            List<string> parts = new List<string>();

            var originalParts = OriginalData.Split(';');
            var maxCount = Math.Max(originalParts.Length, RecordInformation.PropertyInformations.Keys.Max());
            for (int i = 1; i <= maxCount; i++)
            {
                if (RecordInformation.PropertyInformations.ContainsKey(i))
                {
                    var pi = RecordInformation.PropertyInformations[i].PropertyInfo;
                    // A link is written as its Index number.
                    var value = typeof (RecordLink).IsAssignableFrom(pi.PropertyType)
                        ? (pi.GetValue(this, null) as RecordLink).Index
                        : pi.GetValue(this, null);
                    parts.Add(value == null
                        ? string.Empty
                        : (string) Convert.ChangeType(value, typeof (string), CultureInfo.InvariantCulture));
                }
                else
                {
                    //Not mapped attributes from Vdi3805
                    if (i <= originalParts.Length)
                    {
                        // Fields no property maps are copied from the original line so that they
                        // survive the round trip.
                        parts.Add(originalParts[i - 1]);
                    }
                    else
                    {
                        parts.Add(string.Empty);
                    }
                }
            }
            // Drops trailing empty fields and ends with one separator, so "700", "3", "", ""
            // becomes "700;3;".
            return string.Join(";", parts).TrimEnd(';') + ";";
        }

        public int GetBlattNummer()
        {
            var record = this;
            // The record must sit below a Vorlaufdatensatz; once the walk has passed the top
            // record, record is null and reading its ParentRecord throws.
            while (!(record is Blatt01.Vorlaufdatensatz))
            {
                record = record.ParentRecord;
            }
            return (record as Blatt01.Vorlaufdatensatz).BlattNummer;
        }

        public override string ToString()
        {
            return RecordInformation != null ? RecordInformation.RecordDescription : GetType().Name;
        }

        public IEnumerable<Vdi3805Record> GetFlattenSubRecords()
        {
            // Walks depth first in list order and does not yield this record itself; A with
            // children B (holding C) and D yields B, C, D.
            foreach (var record in _subRecords)
            {
                yield return record;
                foreach (var subRecord in record.GetFlattenSubRecords())
                {
                    yield return subRecord;
                }
            }
        }

        /// <summary>
        /// Returns the first record in the hierarchy which is of the given type.
        /// </summary>
        public T GetParentRecordOfType<T>() where T : Vdi3805Record
        {
            // The search includes this record itself; when no record up the chain matches, the
            // result is null.
            var record = this;
            while (!(record is T) && record != null)
            {
                record = record.ParentRecord;
            }
            return (T) record;
        }

        public T CreateSubRecord<T>(string satzart) where T : Vdi3805Record
        {
            var newRecord = _vdi3805Library.CreateRecord<T>(satzart);
            // Goes through InsertSubRecord, so the parent type is checked, the child is placed by
            // Satzart and the children are renumbered.
            InsertSubRecord(newRecord);
            return newRecord;
        }

        public T CreateSubRecord<T>() where T : Vdi3805Record
        {
            var newRecord = _vdi3805Library.CreateRecord<T>();
            InsertSubRecord(newRecord);
            return newRecord;
        }

        public T CreateAndAddIndexedSubRecord<T>() where T : Vdi3805RecordIndexed
        {
            var newRecord = _vdi3805Library.CreateRecord<T>();
            // Takes the next number after the highest one in use, so with indexes 1 and 3 the new
            // record gets 4 and is appended at the end.
            newRecord.Index = GetMaxIndexOfSubRecords(newRecord.Satzart) + 1;
            AddSubRecord(newRecord);
            return newRecord;
        }

        public string[] GetLines()
        {
            var lines = new List<string>();
            Vdi3805Library.WriteRecord(this, lines);
            return lines.ToArray();
        }

        public void CopyToClipboard()
        {
            var format = DataFormats.GetDataFormat(Vdi3805RecordClipboardFormat);
            // Stores the sheet number with the lines, because GetFromClipboard needs it to parse
            // them back.
            var record = new Vdi3805ClipboardRecord {BlattNummer = GetBlattNummer(), Lines = GetLines()};
            var dataObj = new DataObject();

            dataObj.SetData(format.Name, record, false);
            // With copy set to false the data is not kept on the clipboard after the application
            // exits.
            Clipboard.SetDataObject(dataObj, false);
        }

        public static Vdi3805Record GetFromClipboard(Vdi3805Library library)
        {
            var iData = Clipboard.GetDataObject();
            if (iData.GetDataPresent(Vdi3805RecordClipboardFormat))
            {
                var clipboardRecord = iData.GetData(Vdi3805RecordClipboardFormat) as Vdi3805ClipboardRecord;
                // Parses the stored lines and takes the first top-level record; null when the
                // clipboard holds no record in this format.
                return library.ReadRecord(clipboardRecord.BlattNummer, clipboardRecord.Lines).FirstOrDefault();
            }
            return null;
        }

        public bool CanPasteSubRecordFromClipboard()
        {
            var iData = Clipboard.GetDataObject();
            if (!iData.GetDataPresent(Vdi3805RecordClipboardFormat))
                return false;
            var clipboardRecord = iData.GetData(Vdi3805RecordClipboardFormat) as Vdi3805ClipboardRecord;
            var newRecord = Vdi3805Library.ReadRecord(clipboardRecord.BlattNummer, clipboardRecord.Lines).FirstOrDefault();
            // Uses the same parent rule as InsertSubRecord, so a record this reports as pasteable
            // passes that check.
            return newRecord.RecordInformation == null || newRecord.RecordInformation.ParentId == Satzart;
        }

        public bool CompareContent(Vdi3805Record recordToCompare)
        {
            foreach (int index in RecordInformation.PropertyInformations.Keys)
            {
                // Leaves out the structural fields: Satzart for plain records, and also Index and
                // Sortiernummer for the subclasses.
                if (index < ContentIndex) continue;
                var pi = RecordInformation.PropertyInformations[index].PropertyInfo;
                var localValue = pi.GetValue(this, null);
                var newValue = pi.GetValue(recordToCompare, null);
                // Two nulls count as equal, and a null against a value counts as a difference;
                // other values are compared with Equals.
                if (localValue == null && newValue == null)
                {
                    continue;
                }
                else if (localValue == null || newValue == null) return false;
                else
                {
                    if (!localValue.Equals(newValue))
                        return false;
                }
            }
            return true;
        }

        public object SolveExpression(string expression)
        {
            // Evaluates the expression in the context of this record.
            var engine = new Vdi3805ScriptEngine(expression);
            return engine.SolveExpression(this);
        }
    }
}
