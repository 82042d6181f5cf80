/*
 * Models one layer of a fitting shell: its outer size, material, wall thickness and thermal
 * conductivity. As in the shell record, a round layer uses the outer diameter and other shapes use
 * the outer height and width, with the unused fields left null. Values are stored as given,
 * without range or consistency checks. ParentRecord narrows the parent to the shell record, and
 * Image returns the shared pipe icon.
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
	/// Record type 710.22 with parent type 710.21, the type declared by
	/// SchalenbezogeneFormstückdaten.
	/// </summary>
	[VdiRecord(29, "710.22", "Schichtbezogene Formstückdaten (710.22)", "710.21", false, false)]
	public class SchichtbezogeneFormstückdaten : Vdi3805RecordIndexed
	{
		#region Constructor

		public SchichtbezogeneFormstückdaten(Vdi3805Library vdi3805Library, string originalData, VdiRecordInformation recordInformation)
			: base(vdi3805Library, originalData, recordInformation)
		{
			// Empty
		}

		#endregion

		/// <summary>
		/// Null when the parent is absent or is not a shell record.
		/// </summary>
		[Browsable(false)]
		public SchalenbezogeneFormstückdaten ParentRecord
		{
			get { return base.ParentRecord as SchalenbezogeneFormstückdaten; }
		}

		#region 03: Außendurchmesser der Schicht

		/// <summary>
		/// Outer diameter for round layers; null otherwise.
		/// </summary>
		private double? außendurchmesserSchicht;

		/// <summary>
		///     [Category("Satzdaten")]
		///     [DisplayName("03 - Außendurchmesser der Schicht")]
		///     [Description("Bei runden Querschnitten, sonst leer")]
		/// </summary>
		[Category("Satzdaten")]
		[DisplayName("03 - Außendurchmesser der Schicht")]
		[VdiPropertyIndex(3, false)]
		[Description("Bei runden Querschnitten, sonst leer")]
		public double? AußendurchmesserSchicht
		{
			get { return außendurchmesserSchicht; }
			set { außendurchmesserSchicht = value; }
		}

		#endregion

		#region 04: Material der Schicht

		/// <summary>
		/// Backing field for field 04, the layer material. It is free text, either a DIN EN 10088
		/// number such as "1.4401" or a special name, and no format is checked.
		/// </summary>
		private string materialSchale;

		/// <summary>
		///     [Category("Satzdaten")]
		///     [DisplayName("04 - Material der Schicht")]
		///     [Description("z.B. Normenklatur nach DIN EN 10088 z.B. \"1.4401\" oder \"1.4404\" oder spezielle Bezeichnung")]
		/// </summary>
		[Category("Satzdaten")]
		[DisplayName("04 - Material der Schicht")]
		[VdiPropertyIndex(4, false)]
		[Description("z.B. Normenklatur nach DIN EN 10088 z.B. \"1.4401\" oder \"1.4404\" oder spezielle Bezeichnung")]
		public string MaterialSchale
		{
			get { return materialSchale; }
			set { materialSchale = value; }
		}

		#endregion

		#region 05: Wanddicke der Schicht

		/// <summary>
		/// Wall thickness and conductivity (field 06) are nullable because the description allows
		/// both to be empty.
		/// </summary>
		private double? wanddickeSchicht;

		/// <summary>
		///     [Category("Satzdaten")]
		///     [DisplayName("05 - Wanddicke der Schicht")]
		///     [Description("leer, falls nicht vorhanden")]
		/// </summary>
		[Category("Satzdaten")]
		[DisplayName("05 - Wanddicke der Schicht")]
		[VdiPropertyIndex(5, false)]
		[Description("leer, falls nicht vorhanden")]
		public double? WanddickeSchicht
		{
			get { return wanddickeSchicht; }
			set { wanddickeSchicht = value; }
		}

		#endregion

		#region 06: Wärmeleitfähigkeit der Schicht

		private double? wärmeleitfähigkeitSchicht;

		/// <summary>
		///     [Category("Satzdaten")]
		///     [DisplayName("06 - Wärmeleitfähigkeit der Schicht")]
		///     [Description("leer, falls nicht vorhanden")]
		/// </summary>
		[Category("Satzdaten")]
		[DisplayName("06 - Wärmeleitfähigkeit der Schicht")]
		[VdiPropertyIndex(6, false)]
		[Description("leer, falls nicht vorhanden")]
		public double? WärmeleitfähigkeitSchicht
		{
			get { return wärmeleitfähigkeitSchicht; }
			set { wärmeleitfähigkeitSchicht = value; }
		}

		#endregion

		#region 07: Außenhöhe der Schicht

		/// <summary>
		/// Height and width (fields 07 and 08) describe non-round layers and stay null for round
		/// ones.
		/// </summary>
		private double? außenHöhe;

		/// <summary>
		///     [Category("Satzdaten")]
		///     [DisplayName("07 - Außenhöhe der Schicht")]
		///     [Description("Bleibt leer bei runden Querschnitten")]
		/// </summary>
		[Category("Satzdaten")]
		[DisplayName("07 - Außenhöhe der Schicht")]
		[VdiPropertyIndex(7, false)]
		[Description("Bleibt leer bei runden Querschnitten")]
		public double? AussenHöhe
		{
			get { return außenHöhe; }
			set { außenHöhe = value; }
		}

		#endregion

		#region 08: Außenbreite der Schicht

		private double? außenBreite;

		/// <summary>
		///     [Category("Satzdaten")]
		///     [DisplayName("08 - Außenbreite der Schicht")]
		///     [Description("Bleibt leer bei runden Querschnitten")]
		/// </summary>
		[Category("Satzdaten")]
		[DisplayName("08 - Außenbreite der Schicht")]
		[VdiPropertyIndex(8, false)]
		[Description("Bleibt leer bei runden Querschnitten")]
		public double? AussenBreite
		{
			get { return außenBreite; }
			set { außenBreite = value; }
		}

		#endregion

		/// <summary>
		/// Creates a new BitmapImage of the pipe icon on every read.
		/// </summary>
		public override ImageSource Image
		{
			get { return new BitmapImage(new System.Uri("/VDI3805Blatt29;component/Images/Pipe.png", System.UriKind.Relative)); }
		}
	}
}
