/*
 * Holds one media reference record of code 960 under the header record 010: number, kind of
 * attachment, file name and extension kept apart, and a short description, all as plain strings.
 * Only Kurzbeschreibung reports changes, and ToString and Image supply the record's label and
 * icon.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using VDI3805.Attributes;
using VDI3805.Records;

namespace VDI3805.Blatt01
{
    /// <summary>
    /// The last argument, 010, is Vorlaufdatensatz's code; that record's Index960 link points at
    /// the first record of this type, which matches the cast in ParentRecord.
    /// </summary>
    [VdiRecord(1, "960", "Medienangaben (960)", "010")]
    public class Medienangaben : Vdi3805RecordIndexed
    {
        #region Felder

        private string _medienanbindenummer;
        private string _anbindungsart;
        private string _dateiname;
        private string _extension;
        private string _kurzbeschreibung;

        #endregion Felder

        public Medienangaben(Vdi3805Library vdi3805Library, string originalData, VdiRecordInformation recordInformation)
            : base(vdi3805Library, originalData, recordInformation)
        {
        }

        [Browsable(false)]
        public Vorlaufdatensatz ParentRecord
        {
            get { return base.ParentRecord as Vorlaufdatensatz; }
        }

        [DisplayName("03 - Medienanbindenummer")]
        [VdiPropertyIndex(3, false)]
        [Category("Satzdaten")]
        [Description("aus Satzart 810 und 900")]
        public string Medienanbindenummer
        {
            get { return _medienanbindenummer; }
            set { _medienanbindenummer = value; }
        }

        [DisplayName("04 - Anbindungsart")]
        [VdiPropertyIndex(4, false)]
        [Category("Satzdaten")]
        [Description("siehe Bemerkung VDI3805 Blatt 1")]
        public string Anbindungsart
        {
            get { return _anbindungsart; }
            set { _anbindungsart = value; }
        }

        /// <summary>
        /// Name and extension are kept in separate fields, e.g. Montage and pdf for Montage.pdf;
        /// nothing in this class joins or checks them.
        /// </summary>
        [DisplayName("05 - Dateiname der Anbindung")]
        [VdiPropertyIndex(5, false)]
        [Category("Satzdaten")]
        [Description("ohne Extension und Punkt")]
        public string Dateiname
        {
            get { return _dateiname; }
            set { _dateiname = value; }
        }

        [DisplayName("06 - Extension des Dateinamens aus Feld 6")]
        [VdiPropertyIndex(6, false)]
        [Category("Satzdaten")]
        [Description("ohne Punkt")]
        public string Extension
        {
            get { return _extension; }
            set { _extension = value; }
        }

        [DisplayName("07 - Kurzbeschreibung des Inhalts")]
        [VdiPropertyIndex(7, false)]
        [Category("Satzdaten")]
        public string Kurzbeschreibung
        {
            get { return _kurzbeschreibung; }
            set
            {
                // Compares before assigning, so setting the same text again raises no
                // OnPropertyChanged; ToString reads this value.
                if (_kurzbeschreibung != value)
                {
                    _kurzbeschreibung = value;
                    OnPropertyChanged(String.Empty);
                }
            }
        }

        public override string ToString()
        {
            // Uses base.ToString() for null or empty text; otherwise Index 5 with text Datenblatt
            // gives "5 - Datenblatt".
            return String.IsNullOrEmpty(this.Kurzbeschreibung) ? base.ToString() : String.Format("{0} - {1}", this.Index, this.Kurzbeschreibung);
        }

        public override ImageSource Image
        {
            // Builds a new BitmapImage on every read, from a relative pack URI into the
            // VDI3805Library assembly's resources.
            get { return new BitmapImage(new Uri(@"/VDI3805Library;component/Images/Media.png", UriKind.Relative)); }
        }
    }
}
