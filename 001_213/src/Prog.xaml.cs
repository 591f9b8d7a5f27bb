/*
 * Runs a coloring page built from twelve line-art layers (Слой_2_Copy and Page_1_Copy through
 * Page_11_Copy). Dropping a dragged element inside the Иллюстрации canvas clears everything and
 * shows one layer. Button_Click picks a brush that Path_MouseDown then applies to clicked shapes.
 * After each fill, Path_MouseDown runs the CheckPaint methods, and a finished layer shows Молодец,
 * plays a sound, hides Молодец again about two seconds later and resets all layers through
 * Refresh. The shared state is MainBrush, the chosen color, which starts as Black so nothing can
 * be painted until a color button is clicked.
 */
using System;
using System.Windows.Shapes;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Windows.Media;
using System.Media;
using System.Threading;
using System.Windows.Input;
using И2_13.Properties;
using Microsoft.Expression.Interactivity.Layout;
namespace И2_13
{
    public partial class Prog : Page
    {
        SoundPlayer sp = new SoundPlayer();
        /// <summary>
        /// Holds the brush applied to each clicked Path. Its starting Black is treated by
        /// Path_MouseDown as "no color chosen yet", so clicks paint nothing until Button_Click
        /// replaces it. Every painted shape is given this same brush instance rather than a copy.
        /// </summary>
        Brush MainBrush = new SolidColorBrush(Colors.Black);
        public Prog()
        {
            // InitializeComponent must run first because it creates the named layer panels that
            // BindEvent walks. Calling BindEvent earlier would hit null fields.
            InitializeComponent();
            BindEvent();
        }

        private void MouseDragElementBehavior_Dragging(object sender, MouseEventArgs e)
        {
        }
        public void mol()
        {

        }
        private void MouseDragElementBehavior_DragFinished(object sender, MouseEventArgs e)
        {
            // The position is taken relative to Иллюстрации and must fall inside its Width and
            // Height. The edges are exclusive: a drop on the canvas's border is rejected. A drop
            // outside leaves the tile where it was let go until the next Refresh.
            if (e.GetPosition(Иллюстрации).X < Иллюстрации.Width && e.GetPosition(Иллюстрации).Y < Иллюстрации.Height && e.GetPosition(Иллюстрации).X > 0 && e.GetPosition(Иллюстрации).Y > 0)
            {
                // Refresh hides every layer and whitens its fills, so it has to come before the
                // Visibility change. In the reverse order the layer made visible here would be
                // hidden again at once.
                Refresh();
                Слой_2_Copy.Visibility = Visibility.Visible;
            }
        }

        private void MouseDragElementBehavior_DragFinished_1(object sender, MouseEventArgs e)
        {
            // Same bounds test as the handler above: the drop must land strictly inside
            // Иллюстрации, measured against its Width and Height. Only then is Page_1_Copy shown.
            if (e.GetPosition(Иллюстрации).X < Иллюстрации.Width && e.GetPosition(Иллюстрации).Y < Иллюстрации.Height && e.GetPosition(Иллюстрации).X > 0 && e.GetPosition(Иллюстрации).Y > 0)
            {
                Refresh();
                Page_1_Copy.Visibility = Visibility.Visible;
            }
        }
        private void Clear_Click(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Ends the whole application. ExitBtn_Click further down closes only the main window.
        /// </summary>
        private void Exit_Click(object sender, RoutedEventArgs e)
        {
            Application.Current.Shutdown();
        }

        private void MouseDragElementBehavior_Dragging_1(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Attaches Path_MouseDown to each Path that is a direct child of the twelve layer panels.
        /// Non-Path children get no handler, and Paths nested inside other child containers are not
        /// reached. It runs once from the constructor, so a Path added to a layer later will not
        /// respond to clicks.
        /// </summary>
        private void BindEvent()
        {

            // The same loop is repeated for each layer panel. It is the only place where shapes
            // become clickable.
            foreach (UIElement item in Слой_2_Copy.Children)
            {
                if (item is Path)
                {
                    (item as Path).MouseDown += Path_MouseDown;
                }
            }
            foreach (UIElement item in Page_1_Copy.Children)
            {
                if (item is Path)
                {
                    (item as Path).MouseDown += Path_MouseDown;
                }
            }
            foreach (UIElement item in Page_2_Copy.Children)
            {
                if (item is Path)
                {
                    (item as Path).MouseDown += Path_MouseDown;
                }
            }
            foreach (UIElement item in Page_3_Copy.Children)
            {
                if (item is Path)
                {
                    (item as Path).MouseDown += Path_MouseDown;
                }
            }
            foreach (UIElement item in Page_4_Copy.Children)
            {
                if (item is Path)
                {
                    (item as Path).MouseDown += Path_MouseDown;
                }
            }
            foreach (UIElement item in Page_5_Copy.Children)
            {
                if (item is Path)
                {
                    (item as Path).MouseDown += Path_MouseDown;
                }
            }
            foreach (UIElement item in Page_6_Copy.Children)
            {
                if (item is Path)
                {
                    (item as Path).MouseDown += Path_MouseDown;
                }
            }
            foreach (UIElement item in Page_7_Copy.Children)
            {
                if (item is Path)
                {
                    (item as Path).MouseDown += Path_MouseDown;
                }
            }
            foreach (UIElement item in Page_8_Copy.Children)
            {
                if (item is Path)
                {
                    (item as Path).MouseDown += Path_MouseDown;
                }
            }
            foreach (UIElement item in Page_9_Copy.Children)
            {
                if (item is Path)
                {
                    (item as Path).MouseDown += Path_MouseDown;
                }
            }
            foreach (UIElement item in Page_10_Copy.Children)
            {
                if (item is Path)
                {
                    (item as Path).MouseDown += Path_MouseDown;
                }
            }
            foreach (UIElement item in Page_11_Copy.Children)
            {
                if (item is Path)
                {
                    (item as Path).MouseDown += Path_MouseDown;
                }
            }
        }

        /// <summary>
        /// Paints the clicked Path with MainBrush and then tests all twelve layers for completion.
        /// Each test that passes repeats the same reward sequence: show Молодец, play the sound,
        /// start the hide timer and call Refresh.
        /// </summary>
        private void Path_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // A new player is created on every click. Its Stream is only set, and Play only
            // called, when a layer is complete.
            SoundPlayer player = new SoundPlayer();
            // The delegate is created on every click but only runs when Start is called below. It
            // waits about 2000 ms off the UI thread and then hides Молодец.
            Thread thread = new Thread(() =>
            {
                Thread.Sleep(2000);
                // Молодец belongs to the UI thread, so the change is marshalled through the page's
                // Dispatcher. Invoke blocks this worker thread until the UI thread has run it.
                this.Dispatcher.Invoke(new ThreadStart(() =>
                {
                    Молодец.Visibility = Visibility.Collapsed;
                }));
            });

            // Both checks use Color != Black. A black Path is treated as an outline that cannot be
            // filled, and a black MainBrush means no color has been picked. Both Fill and
            // MainBrush must be SolidColorBrush, otherwise the cast yields null and reading Color
            // throws. For example, clicking a white shape with a red brush chosen paints it red,
            // while clicking a black shape does nothing.
            if ((((sender as Path).Fill as SolidColorBrush).Color != Colors.Black) && (MainBrush as SolidColorBrush).Color != Colors.Black)
            {
                (sender as Path).Fill = MainBrush;
                // CheckPaint looks at Слой_2_Copy, whether or not that layer is visible. Because
                // Refresh whitens all layers, a match here makes the later checks fail unless a
                // layer has no children at all.
                if (CheckPaint())
                {
                    Молодец.Visibility = Visibility.Visible;
                    // BonusStar is read from the project resources as a stream. Play starts it
                    // asynchronously, so the click handler is not held up while it sounds.
                    player.Stream = И2_13.Properties.Resources.BonusStar;
                    player.Play();
                    // This starts the two-second countdown that collapses Молодец again, while the
                    // image stays visible in the meantime.
                    thread.Start();
                    // Refresh wipes all non-black fills and hides every layer. The user has to
                    // drag an element onto the canvas again to get a new picture.
                    Refresh();
                }
                // Same completion test, for Page_1_Copy, followed by the same reward and reset.
                if (CheckPaint1())
                {
                    Молодец.Visibility = Visibility.Visible;
                    player.Stream = И2_13.Properties.Resources.BonusStar;
                    player.Play();
                    thread.Start();
                    Refresh();
                }
                // The checks run in a fixed order from Page_2_Copy to Page_11_Copy, and each
                // repeats the same reward and reset steps.
                if (CheckPaint2())
                {
                    Молодец.Visibility = Visibility.Visible;
                    player.Stream = И2_13.Properties.Resources.BonusStar;
                    player.Play();
                    thread.Start();
                    Refresh();
                }
                if (CheckPaint3())
                {
                    Молодец.Visibility = Visibility.Visible;
                    player.Stream = И2_13.Properties.Resources.BonusStar;
                    player.Play();
                    thread.Start();
                    Refresh();
                }
                if (CheckPaint4())
                {
                    Молодец.Visibility = Visibility.Visible;
                    player.Stream = И2_13.Properties.Resources.BonusStar;
                    player.Play();
                    thread.Start();
                    Refresh();
                }
                if (CheckPaint5())
                {
                    Молодец.Visibility = Visibility.Visible;
                    player.Stream = И2_13.Properties.Resources.BonusStar;
                    player.Play();
                    thread.Start();
                    Refresh();
                }
                if (CheckPaint6())
                {
                    Молодец.Visibility = Visibility.Visible;
                    player.Stream = И2_13.Properties.Resources.BonusStar;
                    player.Play();
                    thread.Start();
                    Refresh();
                }
                if (CheckPaint7())
                {
                    Молодец.Visibility = Visibility.Visible;
                    player.Stream = И2_13.Properties.Resources.BonusStar;
                    player.Play();
                    thread.Start();
                    Refresh();
                }
                if (CheckPaint8())
                {
                    Молодец.Visibility = Visibility.Visible;
                    player.Stream = И2_13.Properties.Resources.BonusStar;
                    player.Play();
                    thread.Start();
                    Refresh();
                }
                // Completion test for Page_9_Copy, with the same reward and reset.
                if (CheckPaint9())
                {
                    Молодец.Visibility = Visibility.Visible;
                    player.Stream = И2_13.Properties.Resources.BonusStar;
                    player.Play();
                    thread.Start();
                    Refresh();
                }
                if (CheckPaint10())
                {
                    Молодец.Visibility = Visibility.Visible;
                    player.Stream = И2_13.Properties.Resources.BonusStar;
                    player.Play();
                    thread.Start();
                    Refresh();
                }
                // Last completion test, for Page_11_Copy.
                if (CheckPaint11())
                {
                    Молодец.Visibility = Visibility.Visible;
                    player.Stream = И2_13.Properties.Resources.BonusStar;
                    player.Play();
                    thread.Start();
                    Refresh();
                }
            }
        }

        /// <summary>
        /// Sets the paint color from the clicked button's Foreground. That brush must be a
        /// SolidColorBrush, because Path_MouseDown casts it to read its Color. A black Foreground
        /// acts like "no color" and turns painting off.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            MainBrush = (sender as Button).Foreground;
            // The pen cursor stays until Refresh sets the arrow cursor again.
            Cursor = Cursors.Pen;
        }
        /// <summary>
        /// Reports whether Слой_2_Copy is fully colored. It counts the Path children whose fill is
        /// not White and compares that count with the total number of children. So a single
        /// non-Path child makes it return false, and a layer with no children returns true (0 ==
        /// 0). Black outlines count as colored. For example, 5 Paths with 4 painted and 1 white
        /// give 4 against 5, so the result is false.
        /// </summary>
        private bool CheckPaint()
        {
            int count = 0;
            foreach (UIElement item in Слой_2_Copy.Children)
            {
                if (item is Path)
                {
                    // Each Path's Fill must be a SolidColorBrush, otherwise the cast yields null
                    // and reading Color throws.
                    if (((item as Path).Fill as SolidColorBrush).Color != Colors.White)
                    {
                        count++;
                    }
                }
            }
            // The count is compared with Children.Count, not with the number of Paths, so every
            // child has to be a non-white Path for this to be true.
            if (count == Слой_2_Copy.Children.Count)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Same test as CheckPaint, for Page_1_Copy.
        /// </summary>
        private bool CheckPaint1()
        {
            int count = 0;
            foreach (UIElement item in Page_1_Copy.Children)
            {
                if (item is Path)
                {
                    if (((item as Path).Fill as SolidColorBrush).Color != Colors.White)
                    {
                        count++;
                    }
                }
            }
            if (count == Page_1_Copy.Children.Count)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Same test for Page_2_Copy. Each of CheckPaint3 through CheckPaint11 covers one more
        /// panel in the same way.
        /// </summary>
        private bool CheckPaint2()
        {
            int count = 0;
            foreach (UIElement item in Page_2_Copy.Children)
            {
                if (item is Path)
                {
                    if (((item as Path).Fill as SolidColorBrush).Color != Colors.White)
                    {
                        count++;
                    }
                }
            }
            if (count == Page_2_Copy.Children.Count)
                return true;
            else
                return false;
        }
        private bool CheckPaint3()
        {
            int count = 0;
            foreach (UIElement item in Page_3_Copy.Children)
            {
                if (item is Path)
                {
                    if (((item as Path).Fill as SolidColorBrush).Color != Colors.White)
                    {
                        count++;
                    }
                }
            }
            if (count == Page_3_Copy.Children.Count)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Completion test for Page_4_Copy.
        /// </summary>
        private bool CheckPaint4()
        {
            int count = 0;
            foreach (UIElement item in Page_4_Copy.Children)
            {
                if (item is Path)
                {
                    if (((item as Path).Fill as SolidColorBrush).Color != Colors.White)
                    {
                        count++;
                    }
                }
            }
            if (count == Page_4_Copy.Children.Count)
                return true;
            else
                return false;
        }
        private bool CheckPaint5()
        {
            int count = 0;
            foreach (UIElement item in Page_5_Copy.Children)
            {
                if (item is Path)
                {
                    if (((item as Path).Fill as SolidColorBrush).Color != Colors.White)
                    {
                        count++;
                    }
                }
            }
            if (count == Page_5_Copy.Children.Count)
                return true;
            else
                return false;
        }
        private bool CheckPaint6()
        {
            int count = 0;
            foreach (UIElement item in Page_6_Copy.Children)
            {
                if (item is Path)
                {
                    if (((item as Path).Fill as SolidColorBrush).Color != Colors.White)
                    {
                        count++;
                    }
                }
            }
            if (count == Page_6_Copy.Children.Count)
                return true;
            else
                return false;
        }
        private bool CheckPaint7()
        {
            int count = 0;
            foreach (UIElement item in Page_7_Copy.Children)
            {
                if (item is Path)
                {
                    if (((item as Path).Fill as SolidColorBrush).Color != Colors.White)
                    {
                        count++;
                    }
                }
            }
            if (count == Page_7_Copy.Children.Count)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Completion test for Page_8_Copy.
        /// </summary>
        private bool CheckPaint8()
        {
            int count = 0;
            foreach (UIElement item in Page_8_Copy.Children)
            {
                if (item is Path)
                {
                    if (((item as Path).Fill as SolidColorBrush).Color != Colors.White)
                    {
                        count++;
                    }
                }
            }
            if (count == Page_8_Copy.Children.Count)
                return true;
            else
                return false;
        }
        private bool CheckPaint9()
        {
            int count = 0;
            foreach (UIElement item in Page_9_Copy.Children)
            {
                if (item is Path)
                {
                    if (((item as Path).Fill as SolidColorBrush).Color != Colors.White)
                    {
                        count++;
                    }
                }
            }
            if (count == Page_9_Copy.Children.Count)
                return true;
            else
                return false;
        }
        private bool CheckPaint10()
        {
            int count = 0;
            foreach (UIElement item in Page_10_Copy.Children)
            {
                if (item is Path)
                {
                    if (((item as Path).Fill as SolidColorBrush).Color != Colors.White)
                    {
                        count++;
                    }
                }
            }
            if (count == Page_10_Copy.Children.Count)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Completion test for Page_11_Copy, the last of the twelve.
        /// </summary>
        private bool CheckPaint11()
        {
            int count = 0;
            foreach (UIElement item in Page_11_Copy.Children)
            {
                if (item is Path)
                {
                    if (((item as Path).Fill as SolidColorBrush).Color != Colors.White)
                    {
                        count++;
                    }
                }
            }
            if (count == Page_11_Copy.Children.Count)
                return true;
            else
                return false;
        }

        private void ExitBtn_Click(object sender, RoutedEventArgs e)
        {
            // Closes only the main window. Whether the process then ends depends on the
            // application's ShutdownMode.
            Application.Current.MainWindow.Close();
        }
        private void RefreshBtn_Click(object sender, RoutedEventArgs e)
        {
            // The manual reset button goes through the same Refresh that follows a completed
            // picture or a successful drop.
            Refresh();
        }
        /// <summary>
        /// Returns the page to a blank state. Home first clears the render transforms of btn1 to
        /// btn12, then each layer is hidden and all its non-black Path fills are reset to White,
        /// and finally the cursor goes back to the arrow.
        /// </summary>
        private void Refresh()
        {
            Home();
            // The Visibility assignment sits inside the loop, so it repeats once per child. A
            // layer with no children keeps whatever visibility it had.
            foreach (UIElement item in Слой_2_Copy.Children)
            {
                Слой_2_Copy.Visibility = Visibility.Hidden;
                if (item is Path)
                {
                    // Black fills are kept because they are the outlines. Every other Path gets
                    // its own new white brush, which drops its link to the shared MainBrush.
                    if (((item as Path).Fill as SolidColorBrush).Color != Colors.Black)
                    {
                        (item as Path).Fill = new SolidColorBrush(Colors.White);
                    }
                }
            }
            // Same hide-and-whiten pass for Page_1_Copy.
            foreach (UIElement item in Page_1_Copy.Children)
            {
                Page_1_Copy.Visibility = Visibility.Hidden;
                if (item is Path)
                {
                    if (((item as Path).Fill as SolidColorBrush).Color != Colors.Black)
                    {
                        (item as Path).Fill = new SolidColorBrush(Colors.White);
                    }
                }
            }
            // Same pass for Page_2_Copy. The blocks that follow do the same for Page_3_Copy
            // through Page_11_Copy.
            foreach (UIElement item in Page_2_Copy.Children)
            {
                Page_2_Copy.Visibility = Visibility.Hidden;
                if (item is Path)
                {
                    if (((item as Path).Fill as SolidColorBrush).Color != Colors.Black)
                    {
                        (item as Path).Fill = new SolidColorBrush(Colors.White);
                    }
                }
            }
            foreach (UIElement item in Page_3_Copy.Children)
            {
                Page_3_Copy.Visibility = Visibility.Hidden;
                if (item is Path)
                {
                    if (((item as Path).Fill as SolidColorBrush).Color != Colors.Black)
                    {
                        (item as Path).Fill = new SolidColorBrush(Colors.White);
                    }
                }
            }
            foreach (UIElement item in Page_4_Copy.Children)
            {
                Page_4_Copy.Visibility = Visibility.Hidden;
                if (item is Path)
                {
                    if (((item as Path).Fill as SolidColorBrush).Color != Colors.Black)
                    {
                        (item as Path).Fill = new SolidColorBrush(Colors.White);
                    }
                }
            }
            foreach (UIElement item in Page_5_Copy.Children)
            {
                Page_5_Copy.Visibility = Visibility.Hidden;
                if (item is Path)
                {
                    if (((item as Path).Fill as SolidColorBrush).Color != Colors.Black)
                    {
                        (item as Path).Fill = new SolidColorBrush(Colors.White);
                    }
                }
            }
            foreach (UIElement item in Page_6_Copy.Children)
            {
                Page_6_Copy.Visibility = Visibility.Hidden;
                if (item is Path)
                {
                    if (((item as Path).Fill as SolidColorBrush).Color != Colors.Black)
                    {
                        (item as Path).Fill = new SolidColorBrush(Colors.White);
                    }
                }
            }
            foreach (UIElement item in Page_7_Copy.Children)
            {
                Page_7_Copy.Visibility = Visibility.Hidden;
                if (item is Path)
                {
                    if (((item as Path).Fill as SolidColorBrush).Color != Colors.Black)
                    {
                        (item as Path).Fill = new SolidColorBrush(Colors.White);
                    }
                }
            }
            foreach (UIElement item in Page_8_Copy.Children)
            {
                Page_8_Copy.Visibility = Visibility.Hidden;
                if (item is Path)
                {
                    if (((item as Path).Fill as SolidColorBrush).Color != Colors.Black)
                    {
                        (item as Path).Fill = new SolidColorBrush(Colors.White);
                    }
                }
            }
            foreach (UIElement item in Page_9_Copy.Children)
            {
                Page_9_Copy.Visibility = Visibility.Hidden;
                if (item is Path)
                {
                    if (((item as Path).Fill as SolidColorBrush).Color != Colors.Black)
                    {
                        (item as Path).Fill = new SolidColorBrush(Colors.White);
                    }
                }
            }
            foreach (UIElement item in Page_10_Copy.Children)
            {
                Page_10_Copy.Visibility = Visibility.Hidden;
                if (item is Path)
                {
                    if (((item as Path).Fill as SolidColorBrush).Color != Colors.Black)
                    {
                        (item as Path).Fill = new SolidColorBrush(Colors.White);
                    }
                }
            }
            // Last layer, Page_11_Copy. After this pass no layer is visible.
            foreach (UIElement item in Page_11_Copy.Children)
            {
                Page_11_Copy.Visibility = Visibility.Hidden;
                if (item is Path)
                {
                    if (((item as Path).Fill as SolidColorBrush).Color != Colors.Black)
                    {
                        (item as Path).Fill = new SolidColorBrush(Colors.White);
                    }
                }
            }
            // This undoes the pen cursor set by Button_Click. MainBrush itself is kept, so the
            // previously chosen color still paints after a reset.
            Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// Gives btn1 to btn12 a fresh identity MatrixTransform. This removes any offset held in
        /// their RenderTransform, such as a drag, so they are drawn at their layout positions
        /// again.
        /// </summary>
        private void Home()
        {
            btn1.RenderTransform = new MatrixTransform();
            btn2.RenderTransform = new MatrixTransform();
            btn3.RenderTransform = new MatrixTransform();
            btn4.RenderTransform = new MatrixTransform();
            btn5.RenderTransform = new MatrixTransform();
            btn6.RenderTransform = new MatrixTransform();
            btn7.RenderTransform = new MatrixTransform();
            btn8.RenderTransform = new MatrixTransform();
            btn9.RenderTransform = new MatrixTransform();
            btn10.RenderTransform = new MatrixTransform();
            btn11.RenderTransform = new MatrixTransform();
            btn12.RenderTransform = new MatrixTransform();
        }

        private void MouseDragElementBehavior_DragFinished_2(object sender, MouseEventArgs e)
        {
            // Drop test for Page_2_Copy: the point is taken relative to Иллюстрации, and both
            // coordinates must lie strictly between 0 and the canvas's Width or Height.
            if (e.GetPosition(Иллюстрации).X < Иллюстрации.Width && e.GetPosition(Иллюстрации).Y < Иллюстрации.Height && e.GetPosition(Иллюстрации).X > 0 && e.GetPosition(Иллюстрации).Y > 0)
            {
                // Refresh hides all layers first, and only then is Page_2_Copy made visible.
                Refresh();
                Page_2_Copy.Visibility = Visibility.Visible;
            }
        }

        private void MouseDragElementBehavior_Dragging_3(object sender, MouseEventArgs e)
        {

        }

        private void MouseDragElementBehavior_DragFinished_3(object sender, MouseEventArgs e)
        {
            // Same drop test, which leads to Page_3_Copy.
            if (e.GetPosition(Иллюстрации).X < Иллюстрации.Width && e.GetPosition(Иллюстрации).Y < Иллюстрации.Height && e.GetPosition(Иллюстрации).X > 0 && e.GetPosition(Иллюстрации).Y > 0)
            {
                Refresh();
                Page_3_Copy.Visibility = Visibility.Visible;
            }
        }

        private void MouseDragElementBehavior_Dragging_4(object sender, MouseEventArgs e)
        {

        }

        private void MouseDragElementBehavior_DragFinished_4(object sender, MouseEventArgs e)
        {
            // Same drop test, which leads to Page_4_Copy.
            if (e.GetPosition(Иллюстрации).X < Иллюстрации.Width && e.GetPosition(Иллюстрации).Y < Иллюстрации.Height && e.GetPosition(Иллюстрации).X > 0 && e.GetPosition(Иллюстрации).Y > 0)
            {
                Refresh();
                Page_4_Copy.Visibility = Visibility.Visible;
            }
        }

        private void MouseDragElementBehavior_DragFinished_5(object sender, MouseEventArgs e)
        {
            // Same drop test, which leads to Page_5_Copy.
            if (e.GetPosition(Иллюстрации).X < Иллюстрации.Width && e.GetPosition(Иллюстрации).Y < Иллюстрации.Height && e.GetPosition(Иллюстрации).X > 0 && e.GetPosition(Иллюстрации).Y > 0)
            {
                Refresh();
                Page_5_Copy.Visibility = Visibility.Visible;
            }
        }

        private void MouseDragElementBehavior_Dragging_7(object sender, MouseEventArgs e)
        {

        }

        private void MouseDragElementBehavior_DragFinished_6(object sender, MouseEventArgs e)
        {
            // Same drop test, which leads to Page_6_Copy.
            if (e.GetPosition(Иллюстрации).X < Иллюстрации.Width && e.GetPosition(Иллюстрации).Y < Иллюстрации.Height && e.GetPosition(Иллюстрации).X > 0 && e.GetPosition(Иллюстрации).Y > 0)
            {
                Refresh();
                Page_6_Copy.Visibility = Visibility.Visible;
            }
        }

        private void MouseDragElementBehavior_DragFinished_7(object sender, MouseEventArgs e)
        {
            // Same drop test, which leads to Page_7_Copy.
            if (e.GetPosition(Иллюстрации).X < Иллюстрации.Width && e.GetPosition(Иллюстрации).Y < Иллюстрации.Height && e.GetPosition(Иллюстрации).X > 0 && e.GetPosition(Иллюстрации).Y > 0)
            {
                Refresh();
                Page_7_Copy.Visibility = Visibility.Visible;
            }
        }

        private void MouseDragElementBehavior_Dragging_5(object sender, MouseEventArgs e)
        {

        }

        private void MouseDragElementBehavior_Dragging_6(object sender, MouseEventArgs e)
        {

        }

        private void MouseDragElementBehavior_Dragging_8(object sender, MouseEventArgs e)
        {

        }

        private void MouseDragElementBehavior_DragFinished_8(object sender, MouseEventArgs e)
        {
            // Same drop test, which leads to Page_8_Copy.
            if (e.GetPosition(Иллюстрации).X < Иллюстрации.Width && e.GetPosition(Иллюстрации).Y < Иллюстрации.Height && e.GetPosition(Иллюстрации).X > 0 && e.GetPosition(Иллюстрации).Y > 0)
            {
                Refresh();
                Page_8_Copy.Visibility = Visibility.Visible;
            }
        }

        private void MouseDragElementBehavior_Dragging_9(object sender, MouseEventArgs e)
        {

        }

        private void MouseDragElementBehavior_DragFinished_9(object sender, MouseEventArgs e)
        {
            // Same drop test, which leads to Page_9_Copy.
            if (e.GetPosition(Иллюстрации).X < Иллюстрации.Width && e.GetPosition(Иллюстрации).Y < Иллюстрации.Height && e.GetPosition(Иллюстрации).X > 0 && e.GetPosition(Иллюстрации).Y > 0)
            {
                Refresh();
                Page_9_Copy.Visibility = Visibility.Visible;
            }
        }

        private void MouseDragElementBehavior_Dragging_10(object sender, MouseEventArgs e)
        {

        }

        private void MouseDragElementBehavior_DragFinished_10(object sender, MouseEventArgs e)
        {
            // Same drop test, which leads to Page_10_Copy.
            if (e.GetPosition(Иллюстрации).X < Иллюстрации.Width && e.GetPosition(Иллюстрации).Y < Иллюстрации.Height && e.GetPosition(Иллюстрации).X > 0 && e.GetPosition(Иллюстрации).Y > 0)
            {
                Refresh();
                Page_10_Copy.Visibility = Visibility.Visible;
            }
        }

        private void MouseDragElementBehavior_Dragging_11(object sender, MouseEventArgs e)
        {

        }

        private void MouseDragElementBehavior_DragFinished_11(object sender, MouseEventArgs e)
        {
            // Same drop test, which leads to Page_11_Copy, the last of the twelve layers.
            if (e.GetPosition(Иллюстрации).X < Иллюстрации.Width && e.GetPosition(Иллюстрации).Y < Иллюстрации.Height && e.GetPosition(Иллюстрации).X > 0 && e.GetPosition(Иллюстрации).Y > 0)
            {
                Refresh();
                Page_11_Copy.Visibility = Visibility.Visible;
            }
        }
        /// <summary>
        /// While the pointer is over btn1, _1 is shown. The matching MouseLeave handler collapses
        /// it again, so it takes up no layout space.
        /// </summary>
        private void btn1_MouseEnter(object sender, MouseEventArgs e)
        {
            _1.Visibility = Visibility.Visible;
        }

        private void btn1_MouseLeave(object sender, MouseEventArgs e)
        {
            _1.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// The same show-on-enter, collapse-on-leave pairing is repeated for btn2 to btn12, each
        /// with its own numbered element.
        /// </summary>
        private void btn2_MouseEnter(object sender, MouseEventArgs e)
        {
            _2.Visibility = Visibility.Visible;
        }

        private void btn2_MouseLeave(object sender, MouseEventArgs e)
        {
            _2.Visibility = Visibility.Collapsed;
        }

        private void btn3_MouseEnter(object sender, MouseEventArgs e)
        {
            _3.Visibility = Visibility.Visible;
        }

        private void btn3_MouseLeave(object sender, MouseEventArgs e)
        {
            _3.Visibility = Visibility.Collapsed;
        }

        private void btn4_MouseEnter(object sender, MouseEventArgs e)
        {
            _4.Visibility = Visibility.Visible;
        }

        private void btn4_MouseLeave(object sender, MouseEventArgs e)
        {
            _4.Visibility = Visibility.Collapsed;
        }

        private void btn5_MouseEnter(object sender, MouseEventArgs e)
        {
            _5.Visibility = Visibility.Visible;
        }

        private void btn5_MouseLeave(object sender, MouseEventArgs e)
        {
            _5.Visibility = Visibility.Collapsed;
        }

        private void btn6_MouseEnter(object sender, MouseEventArgs e)
        {
            _6.Visibility = Visibility.Visible;
        }

        private void btn6_MouseLeave(object sender, MouseEventArgs e)
        {
            _6.Visibility = Visibility.Collapsed;
        }

        private void btn7_MouseEnter(object sender, MouseEventArgs e)
        {
            _7.Visibility = Visibility.Visible;
        }

        private void btn7_MouseLeave(object sender, MouseEventArgs e)
        {
            _7.Visibility = Visibility.Collapsed;
        }

        private void btn8_MouseEnter(object sender, MouseEventArgs e)
        {
            _8.Visibility = Visibility.Visible;
        }

        private void btn8_MouseLeave(object sender, MouseEventArgs e)
        {
            _8.Visibility = Visibility.Collapsed;
        }

        private void btn9_MouseEnter(object sender, MouseEventArgs e)
        {
            _9.Visibility = Visibility.Visible;
        }

        private void btn9_MouseLeave(object sender, MouseEventArgs e)
        {
            _9.Visibility = Visibility.Collapsed;
        }

        private void btn10_MouseEnter(object sender, MouseEventArgs e)
        {
            _10.Visibility = Visibility.Visible;
        }

        private void btn10_MouseLeave(object sender, MouseEventArgs e)
        {
            _10.Visibility = Visibility.Collapsed;
        }

        private void btn11_MouseEnter(object sender, MouseEventArgs e)
        {
            _11.Visibility = Visibility.Visible;
        }

        private void btn11_MouseLeave(object sender, MouseEventArgs e)
        {
            _11.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Last hover pair: btn12 shows _12, and leaving btn12 collapses _12 again.
        /// </summary>
        private void btn12_MouseEnter(object sender, MouseEventArgs e)
        {
            _12.Visibility = Visibility.Visible;
        }

        private void btn12_MouseLeave(object sender, MouseEventArgs e)
        {
            _12.Visibility = Visibility.Collapsed;
        }

        private void MouseDragElementBehavior_Dragging_2(object sender, MouseEventArgs e)
        {

        }
    }
}
