/*
 * Makes VirtualizingStackPanel's protected BringIndexIntoView public, so a tree view can realize a
 * child container by its index.
 */
using System.Windows;
using System.Windows.Controls;

namespace VDI3805Editor.UI.Controls
{
    public class MyVirtualizingStackPanel : VirtualizingStackPanel
    {
        public void BringIntoView(int index)
        {
            BringIndexIntoView(index);
        }
    }
}
