using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace VDI3805.Records.RecordLinks
{
  /// <summary>
  /// Editor des Eigenschaftsfensters für einen RecordLink: eine Auswahlliste der verfügbaren Datensätze
  /// </summary>
  public class RecordLinkEditor : UITypeEditor
  {
    #region Methods

    /// <summary>
    /// Modal, damit das Eigenschaftsfenster den Editor auch für Links mit privatem Setter anbietet;
    /// der Link wird an Ort und Stelle geändert.
    /// </summary>
    public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
    {
      return UITypeEditorEditStyle.Modal;
    }

    /// <summary>
    /// Zeigt die verfügbaren Datensätze des Links und setzt den Index auf den gewählten
    /// </summary>
    public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
    {
      var link = value as RecordLink;
      var editorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
      if (link == null || editorService == null)
        return value;

      var listBox = new ListBox { BorderStyle = BorderStyle.None };
      foreach (var record in link.GetAvailableRecords())
        listBox.Items.Add(record);
      listBox.SelectedItem = link.LinkedRecord;
      listBox.Click += (sender, e) => editorService.CloseDropDown();
      editorService.DropDownControl(listBox);

      var selected = listBox.SelectedItem as Vdi3805RecordIndexed;
      if (selected != null)
        link.Index = selected.Index;
      return link;
    }

    #endregion //Methods
  }
}
