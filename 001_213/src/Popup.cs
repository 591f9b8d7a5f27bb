/*
 * A page that leaves for a new Prog page on any key or mouse button press, using the main window's
 * MainFrame.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace И2_13
{
    public partial class Popup : System.Windows.Controls.Page
    {
        /// <summary>
        /// Each press builds a new Prog, so the quiz always starts from its initial layout.
        /// </summary>
        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            (Application.Current.MainWindow as MainWindow).MainFrame.Navigate(new Prog());
        }

        private void Window_MouseDown(object sender, MouseButtonEventArgs e)
        {
            (Application.Current.MainWindow as MainWindow).MainFrame.Navigate(new Prog());
        }

        public Popup()
        {
            this.InitializeComponent();
        }
    }
}
