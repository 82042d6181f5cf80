/*
 * Models the space records 970.11 to 970.14 (product, operating, insertion and assembly space)
 * with one class, each one a geometric block under a general geometry record. Its fields are
 * nullable doubles for position, local axes and up to ten block parameters in millimetres, plus a
 * link to a material record of type 970.04. The constructor only forwards its arguments to
 * Vdi3805RecordIndexed. InitializeProperties creates the material link before calling the base
 * version.
 */
using System;
using System.ComponentModel;
using VDI3805.Attributes;
using VDI3805.Records;
using VDI3805.Records.RecordLinks;

namespace VDI3805.Blatt01
{
    /// <summary>
    /// Four attributes map four record types onto this one class; nothing in the class branches on
    /// which type it holds, so all four share the same field layout.
    /// </summary>
    [VdiRecord(1, "970.11", "Produktraum (970.11)", "970", false, false)]
    [VdiRecord(1, "970.12", "Bedienraum (970.12)", "970", false, false)]
    [VdiRecord(1, "970.13", "Einbringraum (970.13)", "970", false, false)]
    [VdiRecord(1, "970.14", "Montageraum (970.14)", "970", false, false)]
    public class Raum : Vdi3805RecordIndexed
    {


        /// <summary>
        /// Forwards the library, the raw text and the record information unchanged; the numeric
        /// fields start as null, and the link is created in InitializeProperties rather than here.
        /// </summary>
        public Raum(Vdi3805Library vdi3805Library, string originalData, VdiRecordInformation recordInformation)
            : base(vdi3805Library, originalData, recordInformation)
        {
        }

        /// <summary>
        /// Override that sets up the material link before the base implementation runs.
        /// </summary>
        protected override void InitializeProperties()
        {
            // Passes the target type 970.04, this record and the group string 970, and replaces
            // any link already held in the field.
            Index970_04 = new RecordLink("970.04", this, "970");
            // Called after the assignment so that Index970_04 is already non-null while the base
            // method runs; swapping the two lines would leave the field null during the base call.
            base.InitializeProperties();
        }

        /// <summary>
        /// Same narrowing as in Anschlussdaten: as returns null when the parent is absent or is not
        /// AllgemeineGeometriedaten, and the property grid does not show it.
        /// </summary>
        [Browsable(false)]
        public AllgemeineGeometriedaten ParentRecord { get { return base.ParentRecord as AllgemeineGeometriedaten; } }

        /// <summary>
        /// Single-letter block kind, stored exactly as given, so case and extra characters are not
        /// normalised.
        /// </summary>
        private string _kennung;
        [Category("Satzdaten"), DisplayName("03 - Kennung: Gestalt/Hilfsbaustein"), Description("G: Gestaltbaustein; H: Hilfsbaustein; D:Definitionsbaustein"), VdiPropertyIndex(3)]
        public string Kennung
        {
            get
            {
                return _kennung;
            }
            set
            {
                _kennung = value;
            }
        }

        /// <summary>
        /// Four-letter shape code; the parameter descriptions say their meaning is per block, so
        /// Parameter1..Parameter10 are read according to this shape.
        /// </summary>
        private string _bausteinform;
        [Category("Satzdaten"), DisplayName("04 - Bausteinform"), Description("(siehe VDI 3805 Blatt 1 Abschnitt 5.2.2.14.6) z.B. QUAD, ZYLI, KEGL, DREI"), VdiPropertyIndex(4)]
        public string Bausteinform
        {
            get
            {
                return _bausteinform;
            }
            set
            {
                _bausteinform = value;
            }
        }

        /// <summary>
        /// Unlike Anschlussdaten, positions here are double? in millimetres, so a missing field is
        /// null rather than an empty string, and 0 is a real coordinate.
        /// </summary>
        private double? _positionX;
        [Category("Satzdaten"), DisplayName("05 - Position X"), Description("mm"), VdiPropertyIndex(5)]
        public double? PositionX
        {
            get
            {
                return _positionX;
            }
            set
            {
                _positionX = value;
            }
        }

        private double? _positionY;
        [Category("Satzdaten"), DisplayName("06 - Position Y"), Description("mm"), VdiPropertyIndex(6)]
        public double? PositionY
        {
            get
            {
                return _positionY;
            }
            set
            {
                _positionY = value;
            }
        }

        private double? _positionZ;
        [Category("Satzdaten"), DisplayName("07 - Position Z"), Description("mm"), VdiPropertyIndex(7)]
        public double? PositionZ
        {
            get
            {
                return _positionZ;
            }
            set
            {
                _positionZ = value;
            }
        }

        /// <summary>
        /// X1..Z1 are the unit direction of the block's local x axis; e.g. (0, 0.7071068,
        /// 0.7071068) points at 45° between y and z and has length 1, since 2 × 0.7071068² ≈ 1.
        /// </summary>
        private double? _x1;
        [Category("Satzdaten"), DisplayName("08 - X1 = X-Anteil der lokalen x-Achse"), Description("normiert: z.B. 0."), VdiPropertyIndex(8)]
        public double? X1
        {
            get
            {
                return _x1;
            }
            set
            {
                _x1 = value;
            }
        }

        private double? _y1;
        [Category("Satzdaten"), DisplayName("09 - Y1 = Y-Anteil der lokalen x-Achse"), Description("normiert: z.B. 0.7071068"), VdiPropertyIndex(9)]
        public double? Y1
        {
            get
            {
                return _y1;
            }
            set
            {
                _y1 = value;
            }
        }

        private double? _z1;
        [Category("Satzdaten"), DisplayName("10 - Z1 = ZAnteil der lokalen x-Achse"), Description("normiert: z.B. 0.7071068"), VdiPropertyIndex(10)]
        public double? Z1
        {
            get
            {
                return _z1;
            }
            set
            {
                _z1 = value;
            }
        }

        /// <summary>
        /// X2..Z2 are the local y axis, e.g. (0, 1, 0); the setters accept any values, so unit
        /// length depends on the data.
        /// </summary>
        private double? _x2;
        [Category("Satzdaten"), DisplayName("11 - X2 = X-Anteil der lokalen y-Achse"), Description("normiert: z.B. 0."), VdiPropertyIndex(11)]
        public double? X2
        {
            get
            {
                return _x2;
            }
            set
            {
                _x2 = value;
            }
        }

        private double? _y2;
        [Category("Satzdaten"), DisplayName("12 - Y2 = Y-Anteil der lokalen y-Achse"), Description("normiert: z.B. 1."), VdiPropertyIndex(12)]
        public double? Y2
        {
            get
            {
                return _y2;
            }
            set
            {
                _y2 = value;
            }
        }

        private double? _z2;
        [Category("Satzdaten"), DisplayName("13 - Z2 = Z-Anteil der lokalen y-Achse"), Description("normiert: z.B. 0."), VdiPropertyIndex(13)]
        public double? Z2
        {
            get
            {
                return _z2;
            }
            set
            {
                _z2 = value;
            }
        }

        /// <summary>
        /// Parameter1..Parameter10 are block dimensions in millimetres whose meaning depends on
        /// Bausteinform; any that are never set stay null.
        /// </summary>
        private double? _parameter1;
        [Category("Satzdaten"), DisplayName("14 - Parameter 1"), Description("mm (je Baustein)"), VdiPropertyIndex(14)]
        public double? Parameter1
        {
            get
            {
                return _parameter1;
            }
            set
            {
                _parameter1 = value;
            }
        }

        private double? _parameter2;
        [Category("Satzdaten"), DisplayName("15 - Parameter 2"), Description("mm (je Baustein)"), VdiPropertyIndex(15)]
        public double? Parameter2
        {
            get
            {
                return _parameter2;
            }
            set
            {
                _parameter2 = value;
            }
        }

        private double? _parameter3;
        [Category("Satzdaten"), DisplayName("16 - Parameter 3"), Description("mm (je Baustein)"), VdiPropertyIndex(16)]
        public double? Parameter3
        {
            get
            {
                return _parameter3;
            }
            set
            {
                _parameter3 = value;
            }
        }

        private double? _parameter4;
        [Category("Satzdaten"), DisplayName("17 - Parameter 4"), Description("mm (je Baustein)"), VdiPropertyIndex(17)]
        public double? Parameter4
        {
            get
            {
                return _parameter4;
            }
            set
            {
                _parameter4 = value;
            }
        }

        private double? _parameter5;
        [Category("Satzdaten"), DisplayName("18 - Parameter 5"), Description("mm (je Baustein)"), VdiPropertyIndex(18)]
        public double? Parameter5
        {
            get
            {
                return _parameter5;
            }
            set
            {
                _parameter5 = value;
            }
        }

        private double? _parameter6;
        [Category("Satzdaten"), DisplayName("19 - Parameter 6"), Description("mm (je Baustein)"), VdiPropertyIndex(19)]
        public double? Parameter6
        {
            get
            {
                return _parameter6;
            }
            set
            {
                _parameter6 = value;
            }
        }

        private double? _parameter7;
        [Category("Satzdaten"), DisplayName("20 - Parameter 7"), Description("mm (je Baustein)"), VdiPropertyIndex(20)]
        public double? Parameter7
        {
            get
            {
                return _parameter7;
            }
            set
            {
                _parameter7 = value;
            }
        }

        private double? _parameter8;
        [Category("Satzdaten"), DisplayName("21 - Parameter 8"), Description("mm (je Baustein)"), VdiPropertyIndex(21)]
        public double? Parameter8
        {
            get
            {
                return _parameter8;
            }
            set
            {
                _parameter8 = value;
            }
        }

        private double? _parameter9;
        [Category("Satzdaten"), DisplayName("22 - Parameter 9"), Description("mm (je Baustein)"), VdiPropertyIndex(22)]
        public double? Parameter9
        {
            get
            {
                return _parameter9;
            }
            set
            {
                _parameter9 = value;
            }
        }

        /// <summary>
        /// Parameter10 is the last dimension slot; the material link follows at position 24.
        /// </summary>
        private double? _parameter10;
        [Category("Satzdaten"), DisplayName("23 - Parameter 10"), Description("mm (je Baustein)"), VdiPropertyIndex(23)]
        public double? Parameter10
        {
            get
            {
                return _parameter10;
            }
            set
            {
                _parameter10 = value;
            }
        }

        /// <summary>
        /// Holds the link object created in InitializeProperties; the setter replaces it without
        /// notification and also accepts null.
        /// </summary>
        private RecordLink _index970_04;
        [Category("Satzdaten"), DisplayName("24 - Index Materialdatensatz Satzart 970.04"), Description("z.B. 36 für Materialdatensatz mit Index 36"), VdiPropertyIndex(24)]
        public RecordLink Index970_04
        {
            get
            {
                return _index970_04;
            }
            set
            {
                _index970_04 = value;
            }
        }


        /// <summary>
        /// Returns a new BitmapImage for the same geometry icon as Anschlussdaten on every read; no
        /// instance is cached.
        /// </summary>
        public override System.Windows.Media.ImageSource Image
        {
            get
            {
                return new System.Windows.Media.Imaging.BitmapImage(new Uri("/VDI3805Library;component/Images/Geometrie.png", UriKind.Relative));
            }
        }

    }
}
