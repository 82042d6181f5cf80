/*
 * Models the dimension-based fitting record that sits under a product element record, holding its
 * name, nominal pressure, pressure and temperature limits and weight. Each value sits in a
 * nullable double or a string behind a plain property, so an empty field can be null and nothing
 * is range-checked. ToString prefers the name for display, ParentRecord narrows the parent, and
 * Image returns the shared pipe icon. The shell record 710.21 and the connection-path record
 * 710.23 name this type as their parent and cast to this class.
 */
using System.ComponentModel;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using VDI3805;
using VDI3805.Attributes;
using VDI3805.Records;

namespace VDI3805Blatt29.Records
{
    /// <summary>
    /// Record type 710.02 of sheet 29 with parent type 700; ParentRecord below casts the parent to
    /// Produktelemetdaten.
    /// </summary>
    [VdiRecord(29, "710.02", "Abmessungsbezogene Formstückdaten (710.02)", "700", false, false)]
    public class AbmessungsbezogeneFormstückdaten : Vdi3805RecordIndexed
    {
        #region Constructor

        /// <summary>
        /// Hands the library, raw text and record information to the base class and does nothing
        /// else.
        /// </summary>
        public AbmessungsbezogeneFormstückdaten(Vdi3805Library vdi3805Library, string originalData, VdiRecordInformation recordInformation)
            : base(vdi3805Library, originalData, recordInformation)
        {
            // Empty
        }

        #endregion

        /// <summary>
        /// Typed view of the base parent; it is null when the parent is absent or is not a
        /// Produktelemetdaten.
        /// </summary>
        [Browsable(false)]
        public Produktelemetdaten ParentRecord
        {
            get { return base.ParentRecord as Produktelemetdaten; }
        }

        #region 03: Bennenung

        /// <summary>
        /// Backing field for field 03, the fitting name, which ToString shows in place of the base
        /// text.
        /// </summary>
        private string bennenung;

        /// <summary>
        ///     [Category("Satzdaten")]
        ///     [DisplayName("03 - Bennenung")]
        ///     [Description("z.B. 'Bogen', 'Reduzierung', 'T-Stück'")]
        /// </summary>
        [Category("Satzdaten")]
        [DisplayName("03 - Bennenung")]
        [VdiPropertyIndex(3, false)]
        [Description("z.B. 'Bogen', 'Reduzierung', 'T-Stück'")]
        public string Bennenung
        {
            get { return bennenung; }
            set { bennenung = value; }
        }

        #endregion

        #region 04: Nenndruck

        /// <summary>
        /// Nominal pressure is kept as text, such as "16", and is not parsed into a number here.
        /// </summary>
        private string nenndruck;

        /// <summary>
        ///     [Category("Satzdaten")]
        ///     [DisplayName("04 - Nenndruck")]
        ///     [Description("z.B. '16'")]
        /// </summary>
        [Category("Satzdaten")]
        [DisplayName("04 - Nenndruck")]
        [VdiPropertyIndex(4, false)]
        [Description("z.B. '16'")]
        public string Nenndruck
        {
            get { return nenndruck; }
            set { nenndruck = value; }
        }

        #endregion

        #region 05: max. zul. Überdruck

        /// <summary>
        /// The description asks for a value above 0 to add to normal pressure. The setter does not
        /// enforce that, so 0, negative values and null are all stored.
        /// </summary>
        private double? maxZulÜberdruck;

        /// <summary>
        ///     [Category("Satzdaten")]
        ///     [DisplayName("05 - max. zul. Überdruck")]
        ///     [Description(">0, auf den Normaldruck zu addieren")]
        /// </summary>
        [Category("Satzdaten")]
        [DisplayName("05 - max. zul. Überdruck")]
        [VdiPropertyIndex(5, false)]
        [Description(">0, auf den Normaldruck zu addieren")]
        public double? MaxÜberdruck
        {
            get { return maxZulÜberdruck; }
            set { maxZulÜberdruck = value; }
        }

        #endregion

        #region 06: max. zul. Unterdruck

        /// <summary>
        /// Handled like the overpressure field: the range of above 0 up to 1013,25 given in the
        /// description is not checked.
        /// </summary>
        private double? maxZulUnterdruck;

        /// <summary>
        ///     [Category("Satzdaten")]
        ///     [DisplayName("06 - max. zul. Unterdruck")]
        ///     [Description(">0 bis 1013,25, vom Normaldruck abzuziehen")]
        /// </summary>
        [Category("Satzdaten")]
        [DisplayName("06 - max. zul. Unterdruck")]
        [VdiPropertyIndex(6, false)]
        [Description(">0 bis 1013,25, vom Normaldruck abzuziehen")]
        public double? MaxUnterdruck
        {
            get { return maxZulUnterdruck; }
            set { maxZulUnterdruck = value; }
        }

        #endregion

        #region 07: max. zul. Dauer-Betriebsdruck

        private double? maxZulDauerBetriebsdruck;

        /// <summary>
        ///     [Category("Satzdaten")]
        ///     [DisplayName("07 - max. zul. Dauer-Betriebsdruck")]
        ///     [Description(">0, auf den Normaldruck zu addieren")]
        /// </summary>
        [Category("Satzdaten")]
        [DisplayName("07 - max. zul. Dauer-Betriebsdruck")]
        [VdiPropertyIndex(7, false)]
        [Description(">0, auf den Normaldruck zu addieren")]
        public double? MaxBetriebsdruck
        {
            get { return maxZulDauerBetriebsdruck; }
            set { maxZulDauerBetriebsdruck = value; }
        }

        #endregion

        #region 08: min. zul. Dauer-Betriebstemperatur

        /// <summary>
        /// The minimum and maximum continuous operating temperatures (fields 08 and 09) are stored
        /// independently, and nothing keeps the minimum below the maximum.
        /// </summary>
        private double? minZulDauerBetriebsTemp;

        /// <summary>
        ///     [Category("Satzdaten")]
        ///     [DisplayName("08 - min. zul. Dauer-Betriebstemperatur")]
        /// </summary>
        [Category("Satzdaten")]
        [DisplayName("08 - min. zul. Dauer-Betriebstemperatur")]
        [VdiPropertyIndex(8, false)]
        public double? MinBetriebstemperatur
        {
            get { return minZulDauerBetriebsTemp; }
            set { minZulDauerBetriebsTemp = value; }
        }

        #endregion

        #region 09: max. zul. Dauer-Betriebstemperatur

        private double? maxZulDauerBetriebsTemp;

        /// <summary>
        ///     [Category("Satzdaten")]
        ///     [DisplayName("09 - max. zul. Dauer-Betriebstemperatur")]
        /// </summary>
        [Category("Satzdaten")]
        [DisplayName("09 - max. zul. Dauer-Betriebstemperatur")]
        [VdiPropertyIndex(9, false)]
        public double? MaxBetriebstemperatur
        {
            get { return maxZulDauerBetriebsTemp; }
            set { maxZulDauerBetriebsTemp = value; }
        }

        #endregion

        #region 10: Formstück-Gewicht

        /// <summary>
        /// Weight of the fitting; nullable so an empty field can be null.
        /// </summary>
        private double? formstückGewicht;

        /// <summary>
        ///     [Category("Satzdaten")]
        ///     [DisplayName("10 - Formstück-Gewicht")]
        /// </summary>
        [Category("Satzdaten")]
        [DisplayName("10 - Formstück-Gewicht")]
        [VdiPropertyIndex(10, false)]
        public double? Gewicht
        {
            get { return formstückGewicht; }
            set { formstückGewicht = value; }
        }

        #endregion

        /// <summary>
        /// Uses the name whenever it has at least one character, so "Bogen" displays as Bogen while
        /// null or "" fall back to the base text. A name made only of spaces is still returned as
        /// is.
        /// </summary>
        public override string ToString()
        {
            return string.IsNullOrEmpty(Bennenung) ? base.ToString() : Bennenung;
        }

        /// <summary>
        /// Creates a new BitmapImage of Images/Pipe.png from the VDI3805Blatt29 assembly on each
        /// read.
        /// </summary>
        public override ImageSource Image
        {
            get { return new BitmapImage(new System.Uri("/VDI3805Blatt29;component/Images/Pipe.png", System.UriKind.Relative)); }
        }
    }
}
