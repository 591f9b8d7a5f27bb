using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace И2_13
{
    public partial class App : System.Windows.Application
    {
    }
}
