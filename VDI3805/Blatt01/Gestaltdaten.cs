/*
 * Maps one VDI 3805 Blatt 1 shape-block line of Satzart 970.02, 970.03, 970.05 or 970.06 to typed
 * properties, with ComponentModel attributes for display and a VdiPropertyIndex that ties each
 * property to its field position, 3 to 34. Fields 3 to 23 are kept as raw strings, while fields 24
 * to 34 become RecordLink objects that InitializeProperties creates before the base class runs its
 * own setup. The record hangs below an AllgemeineGeometriedaten parent and shows the geometry
 * image.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using VDI3805.Attributes;
using VDI3805.Records;
using VDI3805.Records.RecordLinks;

namespace VDI3805.Blatt01
{
	/// <summary>
	/// The same class is registered four times, once per Satzart, and only the 970.02 entry passes
	/// true as the fifth argument; the record information given to the constructor tells which
	/// variant an instance belongs to.
	/// </summary>
	[VdiRecord(1, "970.02", "Gestaltdaten (970.02)", "970", true, false)]
	[VdiRecord(1, "970.03", "Gestaltdaten (970.03)", "970", false, false)]
	[VdiRecord(1, "970.05", "Gestaltdaten (970.05)", "970", false, false)]
	[VdiRecord(1, "970.06", "Gestaltdaten (970.06)", "970", false, false)]
	public class Gestaltdaten : Vdi3805RecordIndexed
	{
		/// <summary>
		/// Adds no work of its own; the library, the raw line and the record information all go to
		/// the base constructor.
		/// </summary>
		public Gestaltdaten(Vdi3805Library vdi3805Library, string originalData, VdiRecordInformation recordInformation) : base(vdi3805Library, originalData, recordInformation)
		{
		}

		/// <summary>
		/// Builds the eleven record links for fields 24 to 34. The material link always points at
		/// 970.04; the reference-block links point at the record type this record is registered
		/// under.
		/// </summary>
		protected override void InitializeProperties()
		{
			// The Satzart this record is registered under is taken as the record type key, so the
			// ten reference-block links below resolve against records of this same type (970.02,
			// 970.03, ...), while the material link always targets 970.04. A record made from an
			// empty line already has it.
			string satzArt = RecordInformation.SatzArt;
			// Unlike the ten links below, this target type is fixed, so a 970.03 or 970.06 record
			// still points at a 970.04 material record.
			Index970_04 = new RecordLink("970.04", this, "970");
			Index970X01 = new RecordLink(satzArt, this, "970");
			Index970X02 = new RecordLink(satzArt, this, "970");
			Index970X03 = new RecordLink(satzArt, this, "970");
			Index970X04 = new RecordLink(satzArt, this, "970");
			Index970X05 = new RecordLink(satzArt, this, "970");
			Index970X06 = new RecordLink(satzArt, this, "970");
			Index970X07 = new RecordLink(satzArt, this, "970");
			Index970X08 = new RecordLink(satzArt, this, "970");
			Index970X09 = new RecordLink(satzArt, this, "970");
			Index970X10 = new RecordLink(satzArt, this, "970");
			// Runs only after all eleven links are assigned, so none of them is still null when
			// the base setup runs.
			base.InitializeProperties();
		}

		/// <summary> Gets parent record. </summary>
		/// <value> The parent record. </value>
		[Browsable(false)]
		public AllgemeineGeometriedaten ParentRecord => base.ParentRecord as AllgemeineGeometriedaten;

		[Category("Satzdaten")]
		[DisplayName("03 - Kennung: Gestalt/Hilfsbaustein")]
		[Description("G: Gestaltbaustein; H: Hilfsbaustein; D:Definitionsbaustein")]
		[VdiPropertyIndex(3, false)]
		public string Kennung { get; set; }

		[Category("Satzdaten")]
		[DisplayName("04 - Bausteinform")]
		[Description("(siehe VDI 3805 Blatt 1 Abschnitt 5.2.2.14.6) z.B. QUAD, ZYLI, KEGL, DREI")]
		[VdiPropertyIndex(4, false)]
		public string Bausteinform { get; set; }

		/// <summary>
		/// Positions are in mm but stay text exactly as read; nothing here parses or checks them,
		/// so a value such as "0." keeps its form.
		/// </summary>
		[Category("Satzdaten")]
		[DisplayName("05 - Position X")]
		[Description("mm")]
		[VdiPropertyIndex(5, false)]
		public string PositionX { get; set; }

		[Category("Satzdaten")]
		[DisplayName("06 - Position Y")]
		[Description("mm")]
		[VdiPropertyIndex(6, false)]
		public string PositionY { get; set; }

		[Category("Satzdaten")]
		[DisplayName("07 - Position Z")]
		[Description("mm")]
		[VdiPropertyIndex(7, false)]
		public string PositionZ { get; set; }

		/// <summary>
		/// X1 to Z1 form the local x-axis and X2 to Z2 the local y-axis, each normalised to length
		/// 1; with the example values 0, 0.7071068, 0.7071068 the squares sum to 0 + 0.5 + 0.5 = 1,
		/// an axis halfway between global Y and Z.
		/// </summary>
		[Category("Satzdaten")]
		[DisplayName("08 - X1 = X-Anteil der lokalen x-Achse")]
		[Description("normiert: z.B. 0.")]
		[VdiPropertyIndex(8, false)]
		public string X1 { get; set; }

		[Category("Satzdaten")]
		[DisplayName("09 - Y1 = Y-Anteil der lokalen x-Achse")]
		[Description("normiert: z.B. 0.7071068")]
		[VdiPropertyIndex(9, false)]
		public string Y1 { get; set; }

		[Category("Satzdaten")]
		[DisplayName("10 - Z1 = ZAnteil der lokalen x-Achse")]
		[Description("normiert: z.B. 0.7071068")]
		[VdiPropertyIndex(10, false)]
		public string Z1 { get; set; }

		[Category("Satzdaten")]
		[DisplayName("11 - X2 = X-Anteil der lokalen y-Achse")]
		[Description("normiert: z.B. 0.")]
		[VdiPropertyIndex(11, false)]
		public string X2 { get; set; }

		[Category("Satzdaten")]
		[DisplayName("12 - Y2 = Y-Anteil der lokalen y-Achse")]
		[Description("normiert: z.B. 1.")]
		[VdiPropertyIndex(12, false)]
		public string Y2 { get; set; }

		[Category("Satzdaten")]
		[DisplayName("13 - Z2 = Z-Anteil der lokalen y-Achse")]
		[Description("normiert: z.B. 0.")]
		[VdiPropertyIndex(13, false)]
		public string Z2 { get; set; }

		/// <summary>
		/// Parameter1 to Parameter10 are block-dependent measures in mm; which of them a block uses
		/// and what each means follows from Bausteinform.
		/// </summary>
		[Category("Satzdaten")]
		[DisplayName("14 - Parameter 1")]
		[Description("mm (je Baustein)")]
		[VdiPropertyIndex(14, false)]
		public string Parameter1 { get; set; }

		[Category("Satzdaten")]
		[DisplayName("15 - Parameter 2")]
		[Description("mm (je Baustein)")]
		[VdiPropertyIndex(15, false)]
		public string Parameter2 { get; set; }

		[Category("Satzdaten")]
		[DisplayName("16 - Parameter 3")]
		[Description("mm (je Baustein)")]
		[VdiPropertyIndex(16, false)]
		public string Parameter3 { get; set; }

		[Category("Satzdaten")]
		[DisplayName("17 - Parameter 4")]
		[Description("mm (je Baustein)")]
		[VdiPropertyIndex(17, false)]
		public string Parameter4 { get; set; }

		[Category("Satzdaten")]
		[DisplayName("18 - Parameter 5")]
		[Description("mm (je Baustein)")]
		[VdiPropertyIndex(18, false)]
		public string Parameter5 { get; set; }

		[Category("Satzdaten")]
		[DisplayName("19 - Parameter 6")]
		[Description("mm (je Baustein)")]
		[VdiPropertyIndex(19, false)]
		public string Parameter6 { get; set; }

		[Category("Satzdaten")]
		[DisplayName("20 - Parameter 7")]
		[Description("mm (je Baustein)")]
		[VdiPropertyIndex(20, false)]
		public string Parameter7 { get; set; }

		[Category("Satzdaten")]
		[DisplayName("21 - Parameter 8")]
		[Description("mm (je Baustein)")]
		[VdiPropertyIndex(21, false)]
		public string Parameter8 { get; set; }

		[Category("Satzdaten")]
		[DisplayName("22 - Parameter 9")]
		[Description("mm (je Baustein)")]
		[VdiPropertyIndex(22, false)]
		public string Parameter9 { get; set; }

		[Category("Satzdaten")]
		[DisplayName("23 - Parameter 10")]
		[Description("mm (je Baustein)")]
		[VdiPropertyIndex(23, false)]
		public string Parameter10 { get; set; }

		/// <summary>
		/// Field 24 holds a material index, for example 36, that this link resolves to the 970.04
		/// record with that index.
		/// </summary>
		[Category("Satzdaten")]
		[DisplayName("24 - Index Materialdatensatz Satzart 970.04")]
		[Description("z.B. 36 für Materialdatensatz mit Index 36")]
		[VdiPropertyIndex(24, false)]
		public RecordLink Index970_04 { get; private set; }

		/// <summary>
		/// The 970.02 in the description example holds only for 970.02 records; a 970.05 record
		/// resolves fields 25 to 34 against 970.05 records. The private setters leave
		/// InitializeProperties as the only place these links are assigned.
		/// </summary>
		[Category("Satzdaten")]
		[DisplayName("25 - Index des 1. Bezugsbausteins")]
		[Description("z.B. 77 für 970.02-Datensatz mit Index 77")]
		[VdiPropertyIndex(25, false)]
		public RecordLink Index970X01 { get; private set; }

		[Category("Satzdaten")]
		[DisplayName("26 - Index des 2. Bezugsbausteins")]
		[Description("z.B. 77 für 970.02-Datensatz mit Index 77")]
		[VdiPropertyIndex(26, false)]
		public RecordLink Index970X02 { get; private set; }

		[Category("Satzdaten")]
		[DisplayName("27 - Index des 3. Bezugsbausteins")]
		[Description("z.B. 77 für 970.02-Datensatz mit Index 77")]
		[VdiPropertyIndex(27, false)]
		public RecordLink Index970X03 { get; private set; }

		[Category("Satzdaten")]
		[DisplayName("28 - Index des 4. Bezugsbausteins")]
		[Description("z.B. 77 für 970.02-Datensatz mit Index 77")]
		[VdiPropertyIndex(28, false)]
		public RecordLink Index970X04 { get; private set; }

		[Category("Satzdaten")]
		[DisplayName("29 - Index des 5. Bezugsbausteins")]
		[Description("z.B. 77 für 970.02-Datensatz mit Index 77")]
		[VdiPropertyIndex(29, false)]
		public RecordLink Index970X05 { get; private set; }

		[Category("Satzdaten")]
		[DisplayName("30 - Index des 6. Bezugsbausteins")]
		[Description("z.B. 77 für 970.02-Datensatz mit Index 77")]
		[VdiPropertyIndex(30, false)]
		public RecordLink Index970X06 { get; private set; }

		[Category("Satzdaten")]
		[DisplayName("31 - Index des 7. Bezugsbausteins")]
		[Description("z.B. 77 für 970.02-Datensatz mit Index 77")]
		[VdiPropertyIndex(31, false)]
		public RecordLink Index970X07 { get; private set; }

		[Category("Satzdaten")]
		[DisplayName("32 - Index des 8. Bezugsbausteins")]
		[Description("z.B. 77 für 970.02-Datensatz mit Index 77")]
		[VdiPropertyIndex(32, false)]
		public RecordLink Index970X08 { get; private set; }

		[Category("Satzdaten")]
		[DisplayName("33 - Index des 9. Bezugsbausteins")]
		[Description("z.B. 77 für 970.02-Datensatz mit Index 77")]
		[VdiPropertyIndex(33, false)]
		public RecordLink Index970X09 { get; private set; }

		[Category("Satzdaten")]
		[DisplayName("34 - Index des 10. Bezugsbausteins")]
		[Description("z.B. 77 für 970.02-Datensatz mit Index 77")]
		[VdiPropertyIndex(34, false)]
		public RecordLink Index970X10 { get; private set; }

		/// <summary>
		/// Every read builds a new BitmapImage from a relative pack URI into the VDI3805Library
		/// assembly's Images/Geometrie.png resource, so a caller needing one shared instance has to
		/// keep its own reference.
		/// </summary>
		public override ImageSource Image => new System.Windows.Media.Imaging.BitmapImage(new Uri("/VDI3805Library;component/Images/Geometrie.png", UriKind.Relative));
	}
}
