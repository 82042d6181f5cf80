using System.Windows;
using System.Windows.Threading;
using VDI3805;

namespace VDI3805Editor
{
    /// <summary>
    /// The editor's application: it shows the library's errors for the user instead of ending.
    /// </summary>
    public partial class App : Application
    {
        private void App_OnDispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            // RecordStructureException is a Vdi3805Exception too; a load error names its line.
            if (e.Exception is Vdi3805Exception)
            {
                MessageBox.Show(e.Exception.Message, "VDI 3805 Editor", MessageBoxButton.OK, MessageBoxImage.Error);
                e.Handled = true;
            }
        }
    }
}
