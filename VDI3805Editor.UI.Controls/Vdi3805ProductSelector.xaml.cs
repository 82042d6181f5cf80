/*
 * User control that lists products narrowed by a faceted search and reports the chosen and dragged
 * product. Binding Products hands the sequence to the search viewer and picks the search
 * configuration from the first product's BlattNummer; every filter change then replaces the list's
 * items with the viewer's filtered items. Selecting in the list writes back to SelectedProduct,
 * which binds two-way by default. Pressing the left button over a product's text and moving more
 * than 10 pixels raises BeginDragVdiRecord with that product. The search definition is read once
 * at construction from FacetedSearch.xml.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using VDI3805.Records;

namespace VDI3805Editor.UI.Controls
{
    /// <summary>
    /// Interaction logic for Vdi3805ProductSelector.xaml
    /// </summary>
    public partial class Vdi3805ProductSelector : UserControl
    {
        public static readonly DependencyProperty ProductsProperty =
            DependencyProperty.Register("Products", typeof(IEnumerable),
                typeof(Vdi3805ProductSelector), new FrameworkPropertyMetadata(null, new PropertyChangedCallback(ProductsChanged)));

        public static readonly DependencyProperty SelectedProductProperty =
            DependencyProperty.Register("SelectedProduct", typeof(Vdi3805Record),
                typeof(Vdi3805ProductSelector), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        /// <summary>
        /// Raised with the record under the pointer when a drag gesture starts in the list;
        /// handlers decide what the drag does.
        /// </summary>
        public event EventHandler<VdiRecordEventArgs> BeginDragVdiRecord;

        public static void ProductsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Null products are an empty list.
            IEnumerable newSource = (IEnumerable)e.NewValue ?? new object[0];
            var viewer = ((Vdi3805ProductSelector)d).FacetedSearchViewer;
            // Only the first IProduct in the sequence picks the configuration; with none, the
            // previous configuration stays selected.
            IProduct firstProduct = newSource.OfType<IProduct>().FirstOrDefault();
           if (firstProduct != null )
               viewer.FacetedSearch.SelectConfiguration(firstProduct.GetBlattNummer().ToString());
            // The viewer gets the same sequence that was bound to Products, or the empty list.
            viewer.ItemsSource = newSource;
        }

        public Vdi3805ProductSelector()
        {
            InitializeComponent();
            // The list shows the products that lie in every chosen value of the search.
            FacetedSearchViewer.FacetedSearch.FilterChanged += (sender, e) => LbProducts.ItemsSource = FacetedSearchViewer.FacetedSearch.FilteredItems;
            // The culture folder is tried first: with UI culture de-DE the file is looked for in
            // the "de" subfolder of the assembly folder, otherwise in the assembly folder itself;
            // if neither exists, no search definition is loaded.
            var location = System.IO.Path.GetDirectoryName(GetType().Assembly.Location);
            string defaultFacetedSearchFile = "FacetedSearch.xml";
            var cultureFile = System.IO.Path.Combine(location, System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName, defaultFacetedSearchFile);
            var nocultureOrDefaultFile = System.IO.Path.Combine(location, defaultFacetedSearchFile);
            nocultureOrDefaultFile = System.IO.File.Exists(cultureFile) ? cultureFile : nocultureOrDefaultFile;
            if (System.IO.File.Exists(nocultureOrDefaultFile))
                FacetedSearchViewer.FacetedSearch.LoadFromFile(nocultureOrDefaultFile);

        }


        public IEnumerable Products
        {
            get { return (IEnumerable)GetValue(ProductsProperty); }
            set { SetValue(ProductsProperty, value); }
        }

        public Vdi3805Record SelectedProduct
        {
            get { return (Vdi3805Record)GetValue(SelectedProductProperty); }
            set { SetValue(SelectedProductProperty, value); }
        }

        private void Selector_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // With several items selected only the first record counts; with none, SelectedProduct
            // becomes null.
            this.SelectedProduct = LbProducts.SelectedItems.OfType<Vdi3805Record>().FirstOrDefault();
        }

        /// <summary>
        /// Where the left button last went down, in list coordinates; the move handler measures
        /// drag distance from here.
        /// </summary>
        private Point _lastMouseDown;

        private void LbProducts_OnMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ChangedButton == MouseButton.Left)
                _lastMouseDown = e.GetPosition(LbProducts);
        }

        private void LbProducts_OnMouseMove(object sender, MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                Point position = e.GetPosition(LbProducts);

                // Either axis past 10 pixels counts: pressed at (5,5) and moved to (5,16), the
                // difference 11 starts the drag; the event is raised again on each further move
                // while the button stays down.
                if (Math.Abs(position.X - _lastMouseDown.X) > 10 ||
                    Math.Abs(position.Y - _lastMouseDown.Y) > 10)
                {
                    // Only a hit on a TextBlock starts a drag; its DataContext must be a record,
                    // or nothing is raised.
                    TextBlock tb = LbProducts.InputHitTest(e.GetPosition(LbProducts)) as TextBlock;
                    if (tb == null)
                        return;
                    var record = tb.DataContext as Vdi3805Record;
                    if (record != null && BeginDragVdiRecord != null)
                        BeginDragVdiRecord(this, new VdiRecordEventArgs(record));
                }
            }
        }
    }
}
