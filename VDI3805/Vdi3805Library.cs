/*
 * Builds a table of record types by reflecting over this assembly and each VDI3805Blatt??.dll in a
 * folder, then parses semicolon-separated ISO-8859-1 lines into a tree of records and writes that
 * tree back out. Both constructors run RegisterRecords before Clear, so the type table is filled
 * before any Load or CreateRecord call. Load goes through ReadRecord, which builds each line's
 * record with CreateRecord and hangs it under a parent found from the registered ParentId.
 * SaveToFile walks the same tree parent-first through WriteRecord, giving the order ReadRecord
 * expects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using VDI3805.Attributes;
using VDI3805.Records;
using System.Collections.ObjectModel;
using System.IO;
using System.ComponentModel;
using System.Reflection;
using VDI3805.Properties;

namespace VDI3805
{
    public class Vdi3805Library
    {
        /// <summary>
        /// Folder scanned for the extra record assemblies; the parameterless constructor uses the
        /// application base directory.
        /// </summary>
        readonly string _assemblyPath;
        /// <summary>
        /// Holds root records only; deeper records are reached through each record's SubRecords.
        /// </summary>
        readonly ObservableCollection<Vdi3805Record> _records = new ObservableCollection<Vdi3805Record>();
        /// <summary>
        /// Gets one entry per VdiRecordAttribute on a type, so a type carrying several attributes
        /// appears several times, once per BlattNummer and record id.
        /// </summary>
        readonly List<VdiRecordInformation> _recordtypes = new List<VdiRecordInformation>();
        readonly List<string> _recordFilter = new List<string>();
        /// <summary>
        /// Filled by RegisterRecords, with this assembly first and then each matching DLL in
        /// file-search order.
        /// </summary>
        readonly List<Assembly> _loadedVdi3805Assemblies = new List<Assembly>();

        public Vdi3805Library()
        {
            _assemblyPath = AppDomain.CurrentDomain.BaseDirectory;
            RegisterRecords();
            Clear();
        }

        public Vdi3805Library(string assemblyPath)
        {
            _assemblyPath = assemblyPath;
            RegisterRecords();
            Clear();
        }

        public IEnumerable<Vdi3805Record> Records
        {
            get { return _records; }
        }

        public List<string> RecordFilter
        {
            get { return _recordFilter; }
        }

        public IEnumerable<VdiRecordInformation> RecordInformation
        {
            get { return _recordtypes; }
        }

        public IEnumerable<Assembly> LoadedVdi3805Assemblies
        {
            get { return _loadedVdi3805Assemblies; }
        }

        public void RemoveRecord(VDI3805.Blatt01.Vorlaufdatensatz record)
        {
            _records.Remove(record);
        }

        /// <summary>
        /// Adds at root level, where ReadRecord also puts its records; the parameter is a
        /// Vorlaufdatensatz, the type whose BlattNummer selects the type table for the lines after
        /// it when reading.
        /// </summary>
        public void AddRecord(VDI3805.Blatt01.Vorlaufdatensatz record)
        {
            _records.Add(record);
        }

        /// <summary>
        /// Lazily yields each root followed by whatever its GetFlattenSubRecords returns, then
        /// moves to the next root; adding or removing roots while enumerating makes the
        /// collection's enumerator throw.
        /// </summary>
        public IEnumerable<Vdi3805Record> GetFlattenRecords()
        {
            foreach (var rec in _records)
            {
                yield return rec;
                foreach (var subrec in rec.GetFlattenSubRecords())
                {
                    yield return subrec;
                }
            }
        }

        /// <summary>
        /// Registration must happen before any parsing, because CreateRecord only finds types that
        /// are in _recordtypes.
        /// </summary>
        private void RegisterRecords()
        {
            // load records from these (VDI3805RecordLibrary) assembly
            RegisterAssembly(GetType().Assembly);

            // and from all other VDI3805Blatt??.dll in the same folder
            _loadedVdi3805Assemblies.Add(GetType().Assembly);
            // A missing folder makes Directory.GetFiles throw, so the constructor fails; each
            // match is loaded by the assembly name read from the file.
            foreach (string path in Directory.GetFiles(_assemblyPath, "VDI3805Blatt??.dll"))
            {
                Assembly assembly = AppDomain.CurrentDomain.Load(AssemblyName.GetAssemblyName(path));
                RegisterAssembly(assembly);
                _loadedVdi3805Assemblies.Add(assembly);
            }
        }

        private void RegisterAssembly(Assembly assembly)
        {
            // Pairs each type with its own VdiRecordAttribute instances (inherited ones are
            // ignored) and keeps only types with at least one.
            var results = from t in assembly.GetTypes().Select(
                t => new
                         {
                             t,
                             attributes = t.GetCustomAttributes(typeof(Attributes.VdiRecordAttribute), false).OfType
                                 <VdiRecordAttribute>()
                         })
                          where t.attributes.Any()
                          select new {Type = t.t, Ids = t.attributes};
            foreach (var result in results)
            {
                foreach (VdiRecordAttribute id in result.Ids)
                {
                    // A fresh dictionary per attribute, so each VdiRecordInformation of a type
                    // gets its own property map.
                    var propertyInformations = new Dictionary<int, VdiPropertyInformation>();
                    // Takes public instance properties that carry a VdiPropertyIndexAttribute,
                    // inherited included; when there are several, only the first returned is used.
                    var properties = from p in result.Type.GetProperties(BindingFlags.Instance | BindingFlags.Public)
                                     let attribute = p.GetCustomAttributes(typeof (VdiPropertyIndexAttribute), true).FirstOrDefault() as VdiPropertyIndexAttribute
                                     where attribute != null
                                     select new {Property = p, Attribute = attribute};
                    foreach (var prop in properties.ToArray())
                    {
                        var dn =
                            prop.Property.GetCustomAttributes(true).OfType<DisplayNameAttribute>().FirstOrDefault();
                        var d =
                            prop.Property.GetCustomAttributes(true).OfType<DescriptionAttribute>().FirstOrDefault();
                        // A missing DisplayName or Description attribute gives an empty string,
                        // not null.
                        var name = dn != null ? dn.DisplayName : string.Empty;
                        var description = d != null ? d.Description : string.Empty;
                        // Dictionary.Add throws when two properties of one type share an index,
                        // which aborts registration and so the constructor.
                        propertyInformations.Add(prop.Attribute.Index,
                                                 new VdiPropertyInformation(prop.Attribute.Index, prop.Property,
                                                                            prop.Attribute.MulitlanguageProperty,
                                                                            name, description));
                    }
                    _recordtypes.Add(new VdiRecordInformation(id.BlattNummer, id.RecordId, id.Description, id.ParentId, id.Required, id.Unique,
                        result.Type, propertyInformations));
                }
            }
        }

        public void Load(string filename)
        {
            // Records from the file are appended to those already held; call Clear first to
            // replace them.
            string[] lines = File.ReadAllLines(filename, Encoding.GetEncoding("iso-8859-1"));
            Load(lines);
        }

        public void Load(Stream stream)
        {
            using (var sr = new StreamReader(stream, Encoding.GetEncoding("iso-8859-1")))
            {
                // Windows line ends collapse to '\n' before splitting; a trailing newline yields a
                // final empty string, which ReadRecord skips because it has fewer than two
                // columns.
                string[] lines = sr.ReadToEnd().Replace(Environment.NewLine, "\n").Split(new[] { '\n' });
                Load(lines);
            }
        }

        public void Load(IEnumerable<string> lines)
        {
            // Parsing always starts with the Blatt 1 type table until a Vorlaufdatensatz line
            // switches it. The list is built in full before anything is added, so a failing line
            // leaves the library unchanged.
            var records = ReadRecord(1, lines);

            foreach (Vdi3805Record record in records)
            {
                _records.Add(record);
            }
        }

        /// <summary>
        /// Only the first parsed line becomes a root; every later record is hung somewhere below
        /// it, so the returned list holds at most one record. Example with parent ids B→A, C→B, D→A
        /// and lines A, B, C, D: A is root and current; B goes under A and becomes current; C goes
        /// under B; for D the loop climbs C→B→A, finds A, adds D there.
        /// </summary>
        internal IEnumerable<Vdi3805Record> ReadRecord(int blattNummer, IEnumerable<string> lines)
        {
            Vdi3805Record actRec = null;
            var rootrecords = new List<Vdi3805Record>();
            int lineNumber = 0;

            foreach (string line in lines)
            {
                // Counted for every line, skipped ones included, so error messages give the
                // 1-based position in the input.
                lineNumber++;
                try
                {
                    var columns = line.Split(new[] { ';' });
                    // Lines without a semicolon, empty ones included, are ignored.
                    if (columns.Length > 1)
                    {
                        string satzArt = columns[0];
                        var record = CreateRecord(blattNummer, satzArt, line);

                        // The Vorlaufdatensatz itself was built with the previous number; the new
                        // BlattNummer applies from the next line on.
                        if (record is VDI3805.Blatt01.Vorlaufdatensatz)
                            blattNummer = ((VDI3805.Blatt01.Vorlaufdatensatz)record).BlattNummer;

                        if (actRec == null)
                        {
                            rootrecords.Add(record);
                            actRec = record;
                            continue;
                        }

                        var oldRec = actRec;
                        // Climbs from the current record toward the root until a record with the
                        // wanted Satzart is found.
                        if (record.RecordInformation != null && !string.IsNullOrEmpty(record.RecordInformation.ParentId))
                        {
                            while (record.RecordInformation.ParentId != actRec.Satzart && actRec.ParentRecord != null)
                            {
                                actRec = actRec.ParentRecord;
                            }
                            // When no ancestor matches, the record goes under the record that was
                            // current before the climb.
                            if (record.RecordInformation.ParentId != actRec.Satzart && actRec.ParentRecord == null)
                                actRec = oldRec;

                            actRec.AddSubRecord(record);
                            actRec = record;
                        }
                        else
                        {
                            // set as subrecord
                            actRec.AddSubRecord(record);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure, whether in a record constructor or in AddSubRecord, is rethrown
                    // with the line number and the inner message.
                    throw new Vdi3805Exception(string.Format(Resources.Vdi3805Library_ReadRecord_Fehler_beim_verarbeiten_von_Zeile, lineNumber, ex.Message), ex);
                }
            }
            return rootrecords;
        }

        public T CreateRecord<T>() where T : Vdi3805Record
        {
            // Single throws if T is registered zero times or more than once, for example when the
            // type carries several record attributes.
            string satzArt = _recordtypes.Single(ri => ri.RecordType == typeof(T)).SatzArt;
            return CreateRecord<T>(satzArt);
        }

        public T CreateRecord<T>(string satzArt) where T : Vdi3805Record
        {
            // Returns null when T is not registered under that satzArt; the record is built from
            // an empty line and then given the satzArt.
            var ri = _recordtypes.FirstOrDefault(t => t.RecordType == typeof(T) && t.SatzArt == satzArt);
            if (ri != null)
            {
                var record = (T)Activator.CreateInstance(ri.RecordType, this, string.Empty, ri);
                record.Satzart = satzArt;
                return record;
            }
            return null;
        }

        public Vdi3805Record CreateRecord(int blattNummer, string satzArt)
        {
            // The satzArt string itself is passed as the line text the record is built from.
            return CreateRecord(blattNummer, satzArt, satzArt);
        }

        public Vdi3805Record CreateRecord(int blattNummer, string satzArt, string line)
        {
            Vdi3805Record rec;
            // Falls back to the Blatt 1 definition: a satzArt not registered for Blatt 5 but
            // registered for Blatt 1 is built with the Blatt 1 type.
            var ri = _recordtypes.FirstOrDefault(t => t.BlattNummer == blattNummer && t.SatzArt == satzArt)
                     ?? _recordtypes.FirstOrDefault(t => t.BlattNummer == 1 && t.SatzArt == satzArt);
            // Record types need a constructor taking (Vdi3805Library, string,
            // VdiRecordInformation), or CreateInstance throws.
            if (ri != null)
                rec = (Vdi3805Record)Activator.CreateInstance(ri.RecordType, this, line, ri);
            else
                rec = new UnknownRecord(this, line, null) { Satzart = satzArt };
            return rec;
        }

        public void SaveToFile(string filename)
        {
            var lines = new List<string>();
            foreach (var record in _records)
                WriteRecord(record, lines);
            // Overwrites the file, written in the same Latin-1 encoding that Load reads.
            File.WriteAllLines(filename, lines,  Encoding.GetEncoding("iso-8859-1"));
            lines.Clear();
        }

        /// <summary>
        /// Writes a record's line before its sub-records, recursively, so every parent precedes its
        /// children.
        /// </summary>
        internal void WriteRecord(Vdi3805Record record, List<string> result)
        {
            result.Add(record.GetDataString());
            foreach (var rec in record.SubRecords)
                WriteRecord(rec, result);
        }

        /// <summary>
        /// Removes only the records; registered types and loaded assemblies stay.
        /// </summary>
        public void Clear()
        {
            _records.Clear();
        }
    }
}
