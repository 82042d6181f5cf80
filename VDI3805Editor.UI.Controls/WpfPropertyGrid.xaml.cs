/*
 * Wraps a Windows Forms PropertyGrid in a WPF control. Each new value of the SelectedObject
 * dependency property is handed to the grid, and each value edit made in the grid raises
 * PropertyChanged with empty arguments.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;

namespace VDI3805Editor.UI.Controls
{
    /// <summary>
    /// Interaction logic for WpfPropertyGrid.xaml
    /// </summary>
    public partial class WpfPropertyGrid : UserControl
    {

        public static readonly DependencyProperty SelectedObjectProperty =
            DependencyProperty.Register("SelectedObject", typeof(object),
            typeof(WpfPropertyGrid), new FrameworkPropertyMetadata(OnObjectChanged));

        public event EventHandler PropertyChanged;

        public WpfPropertyGrid()
        {
            InitializeComponent();
            PropertyGrid.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(PropertyGrid_PropertyValueChanged);
        }

        private void PropertyGrid_PropertyValueChanged(object s, System.Windows.Forms.PropertyValueChangedEventArgs e)
        {
            this.OnPropertyChanged();
        }


        public object SelectedObject
        {
            get { return this.GetValue(SelectedObjectProperty); }
            // SetCurrentValue changes the value without replacing a binding set on the property,
            // so that binding keeps working.
            set { this.SetCurrentValue(SelectedObjectProperty, value); }
        }

        static void OnObjectChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var ctrl = d as WpfPropertyGrid;
            // The grid is updated only when the callback runs on a WpfPropertyGrid.
            if (ctrl != null)
                ctrl.PropertyGrid.SelectedObject = e.NewValue;
        }

        protected void OnPropertyChanged()
        {
            if (PropertyChanged != null)
                PropertyChanged(this, EventArgs.Empty);
        }
    }
}
