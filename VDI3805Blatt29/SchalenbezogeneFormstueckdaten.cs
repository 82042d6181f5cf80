/*
 * Models the shell of a dimension-based fitting. It holds the outer diameter for round sections,
 * or the outer height and width otherwise, plus the wall thickness and the medium volume inside.
 * Each value is a nullable double behind a plain property, so fields left empty for a given
 * cross-section shape can be null, and nothing checks which set is filled. ParentRecord narrows
 * the parent to the fitting record, and the layer record 710.22 names this type as its parent.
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
	/// Record type 710.21 with parent type 710.02, the type declared by
	/// AbmessungsbezogeneFormstückdaten.
	/// </summary>
	[VdiRecord(29, "710.21", "Schalenbezogene Formstückdaten (710.21)", "710.02", false, false)]
	public class SchalenbezogeneFormstückdaten : Vdi3805RecordIndexed
	{
		#region Constructor

		public SchalenbezogeneFormstückdaten(Vdi3805Library vdi3805Library, string originalData, VdiRecordInformation recordInformation)
			: base(vdi3805Library, originalData, recordInformation)
		{
			// Empty
		}

		#endregion

		/// <summary>
		/// Null when the parent is absent or is not an AbmessungsbezogeneFormstückdaten.
		/// </summary>
		[Browsable(false)]
		public AbmessungsbezogeneFormstückdaten ParentRecord
		{
			get { return base.ParentRecord as AbmessungsbezogeneFormstückdaten; }
		}

		#region 03: Außendurchmesser Schale

		/// <summary>
		/// Filled for round sections; for other shapes, AussenHöhe and AussenBreite carry the size
		/// instead.
		/// </summary>
		private double? außendurchmesserSchale;

		/// <summary>
		///     [Category("Satzdaten")]
		///     [DisplayName("03 - Außendurchmesser Schale")]
		///     [Description("Bei runden Querschnitten, sonst leer")]
		/// </summary>
		[Category("Satzdaten")]
		[DisplayName("03 - Außendurchmesser Schale")]
		[VdiPropertyIndex(3, false)]
		[Description("Bei runden Querschnitten, sonst leer")]
		public double? AußendurchmesserSchale
		{
			get { return außendurchmesserSchale; }
			set { außendurchmesserSchale = value; }
		}

		#endregion

		#region 04: Wanddicke Schale

		private double? wanddickeSchale;

		/// <summary>
		///     [Category("Satzdaten")]
		///     [DisplayName("04 - Wanddicke Schale")]
		///     [Description("leer, falls nicht vorhanden")]
		/// </summary>
		[Category("Satzdaten")]
		[DisplayName("04 - Wanddicke Schale")]
		[VdiPropertyIndex(4, false)]
		[Description("leer, falls nicht vorhanden")]
		public double? WanddickeSchale
		{
			get { return wanddickeSchale; }
			set { wanddickeSchale = value; }
		}

		#endregion

		#region 05: Medieninhalt innerhalb der Schale

		/// <summary>
		/// Medium volume inside the shell, stored as given without checks.
		/// </summary>
		private double? medieninhalt;

		/// <summary>
		///     [Category("Satzdaten")]
		///     [DisplayName("05 - Medieninhalt innerhalb der Schale")]
		/// </summary>
		[Category("Satzdaten")]
		[DisplayName("05 - Medieninhalt innerhalb der Schale")]
		[VdiPropertyIndex(5, false)]
		public double? Medieninhalt
		{
			get { return medieninhalt; }
			set { medieninhalt = value; }
		}

		#endregion

		#region 06: Außenhöhe der Schale

		/// <summary>
		/// Stays null for round sections and pairs with AussenBreite. The class does not stop the
		/// diameter and the height or width from all being set.
		/// </summary>
		private double? außenHöhe;

		/// <summary>
		///     [Category("Satzdaten")]
		///     [DisplayName("06 - Außenhöhe der Schale")]
		///     [Description("Bleibt leer bei runden Querschnitten")]
		/// </summary>
		[Category("Satzdaten")]
		[DisplayName("06 - Außenhöhe der Schale")]
		[VdiPropertyIndex(6, false)]
		[Description("Bleibt leer bei runden Querschnitten")]
		public double? AussenHöhe
		{
			get { return außenHöhe; }
			set { außenHöhe = value; }
		}

		#endregion

		#region 07: Außenbreite der Schale

		private double? außenBreite;

		/// <summary>
		///     [Category("Satzdaten")]
		///     [DisplayName("07 - Außenbreite der Schale")]
		///     [Description("Bleibt leer bei runden Querschnitten")]
		/// </summary>
		[Category("Satzdaten")]
		[DisplayName("07 - Außenbreite der Schale")]
		[VdiPropertyIndex(7, false)]
		[Description("Bleibt leer bei runden Querschnitten")]
		public double? AussenBreite
		{
			get { return außenBreite; }
			set { außenBreite = value; }
		}

		#endregion

		/// <summary>
		/// Builds a new pipe icon BitmapImage on each read.
		/// </summary>
		public override ImageSource Image
		{
			get { return new BitmapImage(new System.Uri("/VDI3805Blatt29;component/Images/Pipe.png", System.UriKind.Relative)); }
		}
	}
}
