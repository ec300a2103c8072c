/*
 * Main window whose two button handlers open Window1 and Window2.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace WpfApplication3
{
    /// <summary>
    /// MainWindow.xaml にあるロジック
    /// </summary>
    public partial class MainWindow : Window
    {

        public MainWindow()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Show is modeless, so each click opens one more Window1 while this window stays
            // usable.
            new Window1().Show();
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            new Window2().Show();
        }
    }
}
