/*
 * A user control whose content comes entirely from its markup; the constructor only loads that
 * markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Expression.Interactivity;

namespace И2_13
{
    public partial class btnControl : UserControl
    {
        public btnControl()
        {
            this.InitializeComponent();
        }
    }
}
