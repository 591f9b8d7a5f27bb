/*
 * Runs a drag-and-drop answer check with timed feedback. The first drag handler treats a drop on
 * any of three targets as wrong: it snaps b1, b2 and b4 back and shows the Подумай hint with a
 * sound. The second handler accepts only a drop on try_ans as the right answer: it hides b3,
 * reveals answ and shows Молодец. Молодец's timer then calls clear, which resets the whole board
 * and the s1–s3 toggles. Once any toggle is checked, all three are locked. Both feedback timers
 * sleep on a background thread and return to the UI thread through the Dispatcher.
 */
using System.IO;
using System.Media;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using И2_13.Properties;

namespace И2_13
{
    public partial class Prog : System.Windows.Controls.Page
    {
        /// <summary>
        /// Shared by both feedback methods; each call sets its own stream before playing, so a
        /// later call switches the sound.
        /// </summary>
        SoundPlayer sp = new SoundPlayer();
        /// <summary>
        /// Number of the latest "think again" message; only its own timer hides it.
        /// </summary>
        int nomerPodumai = 0;
        /// <summary>
        /// Shows the hint at once and hides it 3.5 seconds after the latest call. For example,
        /// calls at 0 s and 2 s get nomer 1 and 2. The first timer then finds nomerPodumai at 2 and
        /// leaves the hint, which the second timer hides at 5.5 s.
        /// </summary>
        public void zaderhkaO()
        {
            Подумай.Visibility = System.Windows.Visibility.Visible;
            sp.Stream = Properties.Resources.Slide_fl_Texavery_8987_hifi;
            sp.Play();
            int nomer = ++nomerPodumai;

            (new Thread(() => {
                // Sleeping on this background thread keeps the page responsive; the visibility
                // change must go through the Dispatcher because UI elements belong to the UI
                // thread.
                Thread.Sleep(3500);
                this.Dispatcher.Invoke(new ThreadStart(() => {
                    if (nomer == nomerPodumai) Подумай.Visibility = System.Windows.Visibility.Hidden;
                }));
            })).Start();
        }
        /// <summary>
        /// Has no call counter, so every call's timer hides Молодец and resets the board 3.5
        /// seconds later, even if a newer call is still pending.
        /// </summary>
        public void Mol()
        {
            Молодец.Visibility = System.Windows.Visibility.Visible;
            sp.Stream = Properties.Resources.BonusStar;
            sp.Play();
            (new Thread(() => {
                Thread.Sleep(3500);
                this.Dispatcher.Invoke(new ThreadStart(() => {
                    Молодец.Visibility = System.Windows.Visibility.Hidden;
                    clear();
                }));
            })).Start();
        }
        private void MouseDragElementBehavior_DragFinished(object sender, MouseEventArgs e)
        {
            // A drop counts as a hit when the pointer lies in the 132 by 200 box at the target's
            // top-left corner: (50, 120) hits, (140, 50) misses. The three checks are independent,
            // so a point inside two targets runs both branches.
            if (e.GetPosition(Layer_8).X < 132 && e.GetPosition(Layer_8).Y < 200 && e.GetPosition(Layer_8).X > 0 && e.GetPosition(Layer_8).Y > 0)
            {
                // A new MatrixTransform is the identity, which drops the drag offset and returns
                // the piece to its layout position.
                b1.RenderTransform = new MatrixTransform();
                b2.RenderTransform = new MatrixTransform();
                b4.RenderTransform = new MatrixTransform();
                zaderhkaO();
            }
            if (e.GetPosition(Layer_7).X < 132 && e.GetPosition(Layer_7).Y < 200 && e.GetPosition(Layer_7).X > 0 && e.GetPosition(Layer_7).Y > 0)
            {
                b1.RenderTransform = new MatrixTransform();
                b2.RenderTransform = new MatrixTransform();
                b4.RenderTransform = new MatrixTransform();
                zaderhkaO();
            }
            if (e.GetPosition(try_ans).X < 132 && e.GetPosition(try_ans).Y < 200 && e.GetPosition(try_ans).X > 0 && e.GetPosition(try_ans).Y > 0)
            {
                b1.RenderTransform = new MatrixTransform();
                b2.RenderTransform = new MatrixTransform();
                b4.RenderTransform = new MatrixTransform();
                zaderhkaO();
            }
        }

        private void MouseDragElementBehavior_DragFinished_1(object sender, MouseEventArgs e)
        {
            if (e.GetPosition(Layer_8).X < 132 && e.GetPosition(Layer_8).Y < 200 && e.GetPosition(Layer_8).X > 0 && e.GetPosition(Layer_8).Y > 0)
            {
                zaderhkaO();
                b3.RenderTransform = new MatrixTransform();
            }
            if (e.GetPosition(Layer_7).X < 132 && e.GetPosition(Layer_7).Y < 200 && e.GetPosition(Layer_7).X > 0 && e.GetPosition(Layer_7).Y > 0)
            {
                zaderhkaO();
                b3.RenderTransform = new MatrixTransform();
            }
            if (e.GetPosition(try_ans).X < 132 && e.GetPosition(try_ans).Y < 200 && e.GetPosition(try_ans).X > 0 && e.GetPosition(try_ans).Y > 0)
            {
                // b3 is replaced by answ until clear makes b3 visible again.
                answ.Visibility = System.Windows.Visibility.Visible;
                b3.Visibility = System.Windows.Visibility.Collapsed;
                b3.RenderTransform = new MatrixTransform();
                Mol();
            }
        }

        private void clear_Click(object sender, RoutedEventArgs e)
        {
            clear();
        }

        /// <summary>
        /// Returns the page to its starting state; called both by the clear button and by Mol's
        /// timer.
        /// </summary>
        private void clear()
        {
            b1.RenderTransform = new MatrixTransform();
            b2.RenderTransform = new MatrixTransform();
            b3.RenderTransform = new MatrixTransform();
            b4.RenderTransform = new MatrixTransform();
            answ.Visibility = System.Windows.Visibility.Collapsed;
            b3.Visibility = System.Windows.Visibility.Visible;
            // выключить все переключатели
            s1.IsChecked = false; s2.IsChecked = false; s3.IsChecked = false;
            //Включить переключатели
            s1.IsEnabled = true; s2.IsEnabled = true; s3.IsEnabled = true;
            // Вернуть видимость кнопок с ответами
            grid_1.Visibility = System.Windows.Visibility.Visible;
        }

        private void exit_Click(object sender, RoutedEventArgs e)
        {
            // Closes the main window, not only this page.
            Application.Current.MainWindow.Close();
        }

        private void b1_MouseEnter(object sender, MouseEventArgs e)
        {
            // sender must be a Grid; only its direct Canvas children are shown, and nested ones
            // are left as they are.
            foreach (UIElement item in (sender as Grid).Children)
            {
                if (item is Canvas)
                {
                    item.Visibility = System.Windows.Visibility.Visible;
                }
            }
        }

        private void b1_MouseLeave(object sender, MouseEventArgs e)
        {
            foreach (UIElement item in (sender as Grid).Children)
            {
                if (item is Canvas)
                {
                    item.Visibility = System.Windows.Visibility.Collapsed;
                }
            }
        }

        private void s3_Checked(object sender, RoutedEventArgs e)
        {
            // Checking any toggle disables all three, so the choice stays fixed until clear
            // re-enables them.
            s1.IsEnabled = false; s2.IsEnabled = false; s3.IsEnabled = false;
        }

        private void s2_Checked(object sender, RoutedEventArgs e)
        {
            s1.IsEnabled = false; s3.IsEnabled = false; s2.IsEnabled = false;
        }

        private void s1_Checked(object sender, RoutedEventArgs e)
        {
            s2.IsEnabled = false; s3.IsEnabled = false; s1.IsEnabled = false;
        }

        public Prog()
        {
            this.InitializeComponent();
        }
    }
}
