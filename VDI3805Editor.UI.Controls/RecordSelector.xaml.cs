/*
 * Dialog that offers the child record types allowed under a given record and, on OK, creates the
 * chosen type and inserts it into that record. Both the library and the parent record come in
 * through the second constructor; the parameterless one only builds the window, and OK then adds
 * nothing because no item is selected. Cancel and OK both just close the window, so the caller
 * sees the result only as a changed record.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using VDI3805.Records;

namespace VDI3805Editor.UI.Controls
{
    /// <summary>
    /// Interaction logic for RecordSelector.xaml
    /// </summary>
    public partial class RecordSelector : Window
    {
        private readonly VDI3805.Vdi3805Library _vdi3805Library;
        private readonly VDI3805.Records.Vdi3805Record _record;

        public RecordSelector()
        {
            InitializeComponent();
        }

        public RecordSelector(VDI3805.Vdi3805Library vdi3805Library, Vdi3805Record record)
            : this()
        {
            _vdi3805Library = vdi3805Library;
            _record = record;
            // Keeps entries whose ParentId equals the record's Satzart and whose BlattNummer is 1
            // or the record's own, sorted by SatzArt; for a record with Satzart 100 on sheet 3,
            // this offers children with ParentId 100 from sheets 1 and 3.
            var recordInformation = vdi3805Library.RecordInformation.Where(ri => ri.ParentId == record.Satzart && (ri.BlattNummer == 1 || ri.BlattNummer == record.GetBlattNummer())).OrderBy(ri=>ri.SatzArt);
            selector.ItemsSource = recordInformation;
            selector.DisplayMemberPath = "RecordDescription";
            // Preselects the first offered type; with an empty list this is null.
            selector.SelectedItem = recordInformation.FirstOrDefault();
        }

        private void OkButton_OnClick(object sender, RoutedEventArgs e)
        {
            VDI3805.VdiRecordInformation recordInfo = selector.SelectedItem as VDI3805.VdiRecordInformation;
            // With no child type to offer nothing is selected, and OK adds nothing.
            if (recordInfo == null)
            {
                this.Close();
                return;
            }
            // Requires RecordType to have a public constructor taking the library, a string and
            // the record info, otherwise Activator throws; the empty string is passed as the
            // second argument.
            var newRecord = Activator.CreateInstance(recordInfo.RecordType, new object[] { this._vdi3805Library, string.Empty, recordInfo }) as Vdi3805Record;
            // Satzart is taken from the chosen info after construction, whatever the constructor
            // set.
            newRecord.Satzart = recordInfo.SatzArt;
            _record.InsertSubRecord(newRecord);
            this.Close();
        }

        private void CancelButton_OnClick(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
