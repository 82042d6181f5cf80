/*
 * Wires the editor window's menu commands to one Vdi3805Library that lives as long as the window.
 * The record tree is bound to the library's Records once in the constructor, and Open clears and
 * reloads that same instance instead of replacing it. Each command acts on the library or on the
 * record selected in the tree. Moving and removing go through the selected record's parent, while
 * a top-level record is removed from the library itself. The product selector and the translation
 * table are built from the library's records at the moment of the command.
 */
using System;
using System.Linq;
using System.Windows;
using Microsoft.Win32;
using VDI3805;
using VDI3805.Blatt01;
using VDI3805.Records;
using VDI3805Editor.UI.Controls;

namespace VDI3805Editor
{
    /// <summary>
    /// The editor's window: the record tree of one library, the property grid of the selected
    /// record, the product selector, and the commands of the menu.
    /// </summary>
    public partial class MainWindow : Window
    {
        private readonly Vdi3805Library _library = new Vdi3805Library();

        public MainWindow()
        {
            InitializeComponent();
            Tree.ItemsSource = _library.Records;
            // A file given on the command line is loaded once the window shows, so a load error
            // is reported over it.
            var args = Environment.GetCommandLineArgs();
            // Index 0 of GetCommandLineArgs is the program's own path, so a second entry is taken
            // as the file to open, and any further arguments are ignored.
            if (args.Length > 1)
                Loaded += (sender, e) => Open(args[1]);
        }

        private Vdi3805Record Selected
        {
            get { return Tree.SelectedRecord; }
        }

        private void Open(string fileName)
        {
            // The library is emptied before loading, so each Open starts from an empty library on
            // the same instance that the tree is bound to.
            _library.Clear();
            _library.Load(fileName);
            // The product list is built here once, so records added later by New or Paste do not
            // appear in the selector until the next Open.
            ProductSelector.Products = _library.GetFlattenRecords().OfType<IProduct>().ToList();
        }

        private void New_OnClick(object sender, RoutedEventArgs e)
        {
            // New does not clear the library, so the new top-level record is added next to
            // whatever is already loaded.
            _library.AddRecord(_library.CreateRecord<Vorlaufdatensatz>());
        }

        private void Open_OnClick(object sender, RoutedEventArgs e)
        {
            var dialog = new OpenFileDialog();
            // ShowDialog returns bool?, so comparing with true treats both a cancel (false) and
            // null as no choice.
            if (dialog.ShowDialog(this) == true)
                Open(dialog.FileName);
        }

        private void Save_OnClick(object sender, RoutedEventArgs e)
        {
            var dialog = new SaveFileDialog();
            if (dialog.ShowDialog(this) == true)
                _library.SaveToFile(dialog.FileName);
        }

        /// <summary>
        /// Records of an unknown Satzart have no record information and no texts, so the table
        /// is made over the others.
        /// </summary>
        private Vdi3805RecordTranslator Translator()
        {
            // A new translator is built for each command, so it works on the records as they are
            // at that moment.
            return new Vdi3805RecordTranslator(_library.GetFlattenRecords().Where(r => r.RecordInformation != null).ToList());
        }

        private void ExportTranslation_OnClick(object sender, RoutedEventArgs e)
        {
            var dialog = new SaveFileDialog();
            if (dialog.ShowDialog(this) == true)
                Translator().ExportTranslationTable(dialog.FileName);
        }

        private void ImportTranslation_OnClick(object sender, RoutedEventArgs e)
        {
            var dialog = new OpenFileDialog();
            if (dialog.ShowDialog(this) == true)
                Translator().ImportTranslationTable(dialog.FileName);
        }

        private void AddRecord_OnClick(object sender, RoutedEventArgs e)
        {
            // With nothing selected the command does nothing; the dialog is modal and owned by
            // this window.
            if (Selected != null)
                new RecordSelector(_library, Selected) { Owner = this }.ShowDialog();
        }

        private void Remove_OnClick(object sender, RoutedEventArgs e)
        {
            var record = Selected;
            if (record == null)
                return;
            // A record that has a parent is removed from that parent; one without a parent is
            // removed from the library as a Vorlaufdatensatz.
            if (record.ParentRecord != null)
                record.ParentRecord.RemoveSubRecord(record);
            else
                _library.RemoveRecord(record as Vorlaufdatensatz);
        }

        private void MoveUp_OnClick(object sender, RoutedEventArgs e)
        {
            var record = Selected;
            // Only records under a parent are reordered, so a top-level record does not move.
            if (record != null && record.ParentRecord != null)
                record.ParentRecord.MoveUp(record);
        }

        private void MoveDown_OnClick(object sender, RoutedEventArgs e)
        {
            var record = Selected;
            if (record != null && record.ParentRecord != null)
                record.ParentRecord.MoveDown(record);
        }

        private void Copy_OnClick(object sender, RoutedEventArgs e)
        {
            if (Selected != null)
                Selected.CopyToClipboard();
        }

        private void Paste_OnClick(object sender, RoutedEventArgs e)
        {
            var record = Selected;
            // The paste happens only when the selected record reports that it can take the
            // clipboard record as a sub-record.
            if (record != null && record.CanPasteSubRecordFromClipboard())
                record.InsertSubRecord(Vdi3805Record.GetFromClipboard(_library));
        }

        private void OnBeginDragVdiRecord(object sender, VdiRecordEventArgs e)
        {
            // The drag carries the record as plain text, its lines joined with the platform's
            // newline, and it is offered only as a copy.
            DragDrop.DoDragDrop((DependencyObject)sender, string.Join(Environment.NewLine, e.Record.GetLines()), DragDropEffects.Copy);
        }
    }
}
