/*
 * Models one flow-direction entry of a fitting connection path: a connection of the fitting and
 * whether the medium enters or leaves there. Its single link has no 970 link of its own and
 * resolves its 970.01 entry through the Index970 link of the parent connection-path record.
 * ParentRecord must therefore be that record type whenever the link is resolved. Image returns the
 * shared pipe icon.
 */
using System.ComponentModel;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using VDI3805;
using VDI3805.Attributes;
using VDI3805.Records;
using VDI3805.Records.RecordLinks;

namespace VDI3805Blatt29.Records
{
    /// <summary>
    /// Record type 710.24 with parent type 710.23, the type declared by
    /// AbmessungsbezogeneFormstückAnschlussdaten.
    /// </summary>
    [VdiRecord(29, "710.24", "Stromrichtungsbezogene Formstück-Anschlussdaten (710.24)", "710.23", false, false)]
    public class StromrichtungsbezogeneFormstückAnschlussdaten : Vdi3805RecordIndexed
    {
        #region Constructor

        public StromrichtungsbezogeneFormstückAnschlussdaten(Vdi3805Library vdi3805Library, string originalData, VdiRecordInformation recordInformation)
            : base(vdi3805Library, originalData, recordInformation)
        {
            // Empty
        }

        #endregion

        /// <summary>
        /// The lambda reads ParentRecord each time it runs. If the parent is missing or of another
        /// type, ParentRecord is null and invoking the lambda throws NullReferenceException.
        /// </summary>
        protected override void InitializeProperties()
        {
            IndexAnschluss = new SubRecordLink("970.01", this, () => ParentRecord.Index970);

            base.InitializeProperties();
        }

        [Browsable(false)]
        public AbmessungsbezogeneFormstückAnschlussdaten ParentRecord
        {
            get { return base.ParentRecord as AbmessungsbezogeneFormstückAnschlussdaten; }
        }

        #region 03: Index Satzart 970.01 eines beteiligten Anschlusses

        private RecordLink indexAnschluss;

        /// <summary>
        ///     [Category("Satzdaten")]
        ///     [DisplayName("03 - Index Satzart 970.01 eines beteiligten Anschlusses")]
        ///     [Description("1 bis 2147483647 (daraus kann Anschlussnummer und Anschlussform ermittelt werden)")]
        /// </summary>
        [VdiPropertyIndex(3, false)]
        [Category("Satzdaten")]
        [DisplayName("03 - Index Satzart 970.01 eines beteiligten Anschlusses")]
        [Description("1 bis 2147483647 (daraus kann Anschlussnummer und Anschlussform ermittelt werden)")]
        public RecordLink IndexAnschluss
        {
            get { return indexAnschluss; }
            set { indexAnschluss = value; }
        }

        #endregion

        #region 04: Kennung, ob Medium-Eintritt oder -Austritt

        /// <summary>
        /// 'E' marks entry and 'A' exit; any other string, lowercase or empty included, is stored
        /// unchanged.
        /// </summary>
        private string kennung;

        /// <summary>
        ///     [Category("Satzdaten")]
        ///     [DisplayName("04 - Kennung, ob Medium-Eintritt oder -Austritt")]
        ///     [Description("'E' = Eintritt; 'A' = Austritt")]
        /// </summary>
        [Category("Satzdaten")]
        [DisplayName("04 - Kennung, ob Medium-Eintritt oder -Austritt")]
        [Description("'E' = Eintritt; 'A' = Austritt")]
        [VdiPropertyIndex(4, false)]
        public string Kennung
        {
            get { return kennung; }
            set { kennung = value; }
        }

        #endregion

        /// <summary>
        /// Builds a new BitmapImage of the pipe icon on every read.
        /// </summary>
        public override ImageSource Image
        {
            get { return new BitmapImage(new System.Uri("/VDI3805Blatt29;component/Images/Pipe.png", System.UriKind.Relative)); }
        }
    }
}
