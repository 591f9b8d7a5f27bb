/*
 * Hosts the MainFrame navigation frame and, on any key press, replaces its content with a fresh
 * Prog quiz page.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace И2_13
{
    public partial class MainWindow : System.Windows.Window
    {
        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            (Application.Current.MainWindow as MainWindow).MainFrame.Navigate(new Prog());
        }

        public MainWindow()
        {
            this.InitializeComponent();
        }
    }
}
