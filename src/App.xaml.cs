/*
 * Enables native drag in the Telerik drag-and-drop manager at application startup.
 */
namespace WpfApplication3
{
    public partial class App : System.Windows.Application
    {
        public App()
        {
            Telerik.Windows.Controls.DragDrop.RadDragAndDropManager.EnableNativeDrag = true;
        }
    }
}
