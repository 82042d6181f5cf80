/*
 * User control around a TreeView of records that keeps SelectedRecord and the tree's selection in
 * step both ways. A selection made in the tree is written to SelectedRecord with _inProgress set,
 * so the change callback does not walk back into the tree. A value set from outside makes the
 * callback build the chain from the root record down to the new one and select matching items
 * level by level. GetTreeViewItem expands each level and forces its child containers to exist
 * despite virtualization. ItemsSource passes straight to the inner tree, and a drag past 10 pixels
 * over an item's text raises BeginDragVdiRecord.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using VDI3805.Records;

namespace VDI3805Editor.UI.Controls
{
    /// <summary>
    /// Interaction logic for Vdi3805TreeView.xaml
    /// </summary>
    public partial class Vdi3805TreeView : UserControl
    {
        /// <summary>
        /// True only while a tree selection is being copied into SelectedRecord;
        /// SelectedRecordChanged returns early while it is set.
        /// </summary>
        private bool _inProgress;

        public static readonly DependencyProperty SelectedRecordProperty =
            DependencyProperty.Register("SelectedRecord", typeof(Vdi3805Record),
                typeof(Vdi3805TreeView), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, SelectedRecordChanged));


        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource", typeof(IEnumerable<Vdi3805Record>),
                typeof(Vdi3805TreeView), new FrameworkPropertyMetadata(ItemsSourceChanged));

        public event EventHandler<VdiRecordEventArgs> BeginDragVdiRecord;



        public Vdi3805TreeView()
        {
            InitializeComponent();
        }


        private void VdiTree_OnSelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            _inProgress = true;
            // When the tree loses its selection NewValue is null, and SelectedRecord becomes null;
            // the callback ignores that value.
            this.SelectedRecord = (Vdi3805Record)e.NewValue;
            _inProgress = false;
        }

        public Vdi3805Record SelectedRecord
        {
            get { return (Vdi3805Record)GetValue(SelectedRecordProperty); }
            set { SetValue(SelectedRecordProperty, value); }
        }


        /// <summary>
        /// Acts only on a record value; setting null leaves the tree's selection as it is.
        /// </summary>
        private static void SelectedRecordChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {

            if (e.NewValue is Vdi3805Record)
            {

                Vdi3805TreeView tv = d as Vdi3805TreeView;
                if (tv._inProgress)
                    return;
                // For record C whose parent is B, whose parent A has no parent, the loop collects
                // C, B, A, and Reverse gives A, B, C, so each record is looked up among the
                // children of the one before, starting at the tree itself.
                List<Vdi3805Record> r = new List<Vdi3805Record>();
                Vdi3805Record rec = e.NewValue as Vdi3805Record;
                do
                {
                    r.Add(rec);
                    rec = rec.ParentRecord;
                } while (rec != null);
                r.Reverse();

                ItemsControl container = tv.VdiTree;
                foreach (var record in r)
                {
                    TreeViewItem t = tv.GetTreeViewItem(container, record);
                    // A record the tree does not show (removed, or filtered out) ends the walk;
                    // the item selected last stays selected.
                    if (t == null)
                        break;
                    // Each selection also runs VdiTree_OnSelectedItemChanged, which writes that
                    // record under _inProgress, so this walk is not re-entered and ends with the
                    // deepest record found.
                    t.IsSelected = true;
                    container = t;
                }
            }
        }


        public IEnumerable<Vdi3805Record> ItemsSource
        {
            get { return (IEnumerable<Vdi3805Record>)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }


        private static void ItemsSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Vdi3805TreeView tv = d as Vdi3805TreeView;
            // A null value clears the tree.
            tv.VdiTree.ItemsSource = (System.Collections.IEnumerable)e.NewValue;

        }


        /// <summary>
        /// Returns the container itself when its DataContext is the record; otherwise it expands
        /// the container, gets its ItemsPresenter and tests its children in index order by
        /// reference, returning the first match, or null when the container is null or no direct
        /// child holds the record.
        /// </summary>
        TreeViewItem GetTreeViewItem(ItemsControl container, Vdi3805Record record)
        {
            if (container != null)
            {
                if (container.DataContext == record)
                    return container as TreeViewItem;


                // A collapsed item generates no child containers, so it is expanded first.
                if (container is TreeViewItem && !((TreeViewItem)container).IsExpanded)
                    container.SetValue(TreeViewItem.IsExpandedProperty, true);


                // find the TreeViewItem related to the object
                container.ApplyTemplate();

                // The template part named ItemsHost is preferred; failing that, the visual tree is
                // searched, and once more after a forced layout pass.
                ItemsPresenter itemsPresenter = (ItemsPresenter)container.Template.FindName("ItemsHost", container);
                if (itemsPresenter != null)
                {
                    itemsPresenter.ApplyTemplate();
                }
                else
                {
                    itemsPresenter = FindVisualChild<ItemsPresenter>(container);
                    if (itemsPresenter == null)
                    {
                        container.UpdateLayout();

                        itemsPresenter = FindVisualChild<ItemsPresenter>(container);
                    }
                }

                // The presenter's first visual child is cast to MyVirtualizingStackPanel; any
                // other panel type makes the cast throw.
                MyVirtualizingStackPanel itemsHostPanel = (MyVirtualizingStackPanel)VisualTreeHelper.GetChild(itemsPresenter, 0);
                int count = container.Items.Count;
                for (int i = 0; i < count; i++)
                {
                    TreeViewItem subContainer;
                    if (itemsHostPanel != null)
                    {
                        // Bringing index i into view makes the virtualizing panel generate its
                        // container, so ContainerFromIndex returns it instead of null.
                        itemsHostPanel.BringIntoView(i);
                        subContainer = (TreeViewItem)container.ItemContainerGenerator.ContainerFromIndex(i);
                    }
                    else
                    {
                        subContainer = (TreeViewItem)container.ItemContainerGenerator.ContainerFromIndex(i);
                        subContainer.BringIntoView();
                    }


                    if (subContainer.DataContext == record)
                        return subContainer;
                }
            }
            return null;
        }


        /// <summary>
        /// Depth-first search that tests each child before its own subtree and returns the first
        /// visual of type T, or null if there is none.
        /// </summary>
        T FindVisualChild<T>(Visual visual) where T : Visual
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(visual); i++)
            {
                Visual child = (Visual)VisualTreeHelper.GetChild(visual, i);
                if (child != null)
                {
                    T correctlyTyped = child as T;
                    if (correctlyTyped != null)
                    {
                        return correctlyTyped;
                    }
                    T descendent = FindVisualChild<T>(child);
                    if (descendent != null)
                    {
                        return descendent;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Where the left button last went down, in tree coordinates, used by the move handler as
        /// the drag origin.
        /// </summary>
        private Point _lastMouseDown;

        private void VdiTree_OnMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ChangedButton == MouseButton.Left)
                _lastMouseDown = e.GetPosition(VdiTree);
        }

        private void VdiTree_OnMouseMove(object sender, MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                Point position = e.GetPosition(VdiTree);

                // Same 10 pixel rule as the product list: a move past it on either axis with the
                // button held starts a drag.
                if (Math.Abs(position.X - _lastMouseDown.X) > 10 ||
                    Math.Abs(position.Y - _lastMouseDown.Y) > 10)
                {
                    TextBlock tb = this.VdiTree.InputHitTest(e.GetPosition(VdiTree)) as TextBlock;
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
