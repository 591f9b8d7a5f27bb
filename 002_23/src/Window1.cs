/*
 * A WPF window whose constructor loads its markup-defined content.
 */
namespace И2_3
{
    public partial class Window1 : System.Windows.Window
    {
        public Window1()
        {
            this.InitializeComponent();
        }
    }
}
