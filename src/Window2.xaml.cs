/*
 * A WPF window whose constructor only loads the layout defined in its XAML.
 */
using System.Windows;

namespace WpfApplication3
{
    public partial class Window2 : Window
    {
        public Window2()
        {
            InitializeComponent();
        }
    }
}
