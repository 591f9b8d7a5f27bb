/*
 * Runs a page with two activities: a colouring picture, where clicking a shape paints it with the
 * colour picked from a button, and a matching puzzle, where six draggable tiles must be dropped
 * onto six target areas. The mouse-enter handlers record in Vibor which tile is under the pointer.
 * When a drag finishes, the drop point is tested against the target areas and the area's number is
 * compared with that value. A correct drop reveals the matching image, hides the tile and counts
 * toward six. A wrong drop sends every tile back and shows a timed retry overlay with a sound, and
 * after the sixth correct drop a success overlay shows before the page is replaced by a fresh
 * instance.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using System.Media;
using System.Threading;

namespace И2_3
{
    /// <summary>
    /// Логика взаимодействия для MainPage.xaml
    /// </summary>
    public partial class MainPage
    {
        /// <summary>
        /// Paint brush chosen by Button_Click. It starts black, and Path_MouseDown treats black as
        /// no colour chosen yet.
        /// </summary>
        System.Windows.Media.Brush MainBrush = new SolidColorBrush(System.Windows.Media.Colors.Black);
        /// <summary>
        /// Number from 1 to 6 of the tile the pointer last entered, or 0 before any tile has been
        /// entered.
        /// </summary>
        private int Vibor = 0;
        /// <summary>
        /// Count of correct drops, from 0 to 6. AddPlus increments it and resets it after the
        /// success overlay.
        /// </summary>
        private int Plus = 0;
        /// <summary>
        /// Number of the latest "think again" overlay; only its own timer hides it.
        /// </summary>
        private int NomerOshibki = 0;
        public MainPage()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Recolours the clicked shape with MainBrush only when both its current fill and MainBrush
        /// are non-black. Black-filled shapes are never painted, and nothing is painted before a
        /// colour button has replaced the initial black brush. The casts expect the sender to be a
        /// Path with a SolidColorBrush fill and MainBrush to be a SolidColorBrush.
        /// </summary>
        private void Path_MouseDown(object sender, MouseButtonEventArgs e)
        {
            System.Media.SoundPlayer sound = new System.Media.SoundPlayer();

            System.Threading.Thread Error = new Thread(delegate ()
            {
                System.Threading.Thread.Sleep(2000);
                this.Dispatcher.Invoke(new System.Threading.ThreadStart(delegate
                {
                    Молодец.Visibility = System.Windows.Visibility.Collapsed;
                    Пробуй_еще_раз.Visibility = System.Windows.Visibility.Collapsed;
                }));
            });
            if (((((sender as Path).Fill as SolidColorBrush).Color != System.Windows.Media.Colors.Black)) && 
                (((MainBrush as SolidColorBrush).Color != System.Windows.Media.Colors.Black)))
            {
                (sender as Path).Fill = MainBrush;
            }
            else
            {          
            }
        }
        /// <summary>
        /// The button's Foreground becomes the paint brush, so each colour button must carry its
        /// colour as a SolidColorBrush in Foreground. The pen cursor marks painting mode.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            MainBrush = (sender as Button).Foreground;
            Cursor = System.Windows.Input.Cursors.Pen;
        }

        private void ExitBtn_Click(object sender, RoutedEventArgs e)
        {
            // Closes the application's main window rather than navigating away from this page.
            System.Windows.Application.Current.MainWindow.Close();
        }
        /// <summary>
        /// Tests the drop point against con1 to con6 in that order. The first area that strictly
        /// contains it (0 &lt; X &lt; Width and 0 &lt; Y &lt; Height, relative to that area)
        /// decides, and later areas are checked only when earlier ones miss. A drop outside all six
        /// areas changes nothing, and the tile stays where it was dropped. Example: after hovering
        /// it3, Vibor is 3, so dropping over con3 reveals im3, while dropping over con5 sends all
        /// tiles back and calls InvokeError.
        /// </summary>
        private void MouseDragElementBehavior_DragFinished(object sender, MouseEventArgs e)
        {
            if ((e.GetPosition(con1).X < con1.Width && e.GetPosition(con1).Y < con1.Height) &&
                (e.GetPosition(con1).X > 0 && e.GetPosition(con1).Y > 0)){
                // The drop counts only if the area's number equals Vibor, the tile last entered by
                // the pointer, which is taken to be the tile being dragged.
                if (Vibor == 1) 
                {
                    im1.Visibility = System.Windows.Visibility.Visible;
                    it1.Visibility = System.Windows.Visibility.Hidden;
                    // The dragged tile is collapsed so it cannot be dragged again, while the imN
                    // image inside the slot shows the placed picture.
                    HideByName(it1.Name);
                    AddPlus();
                }                
                else { 
                    // A fresh MatrixTransform is the identity, so this discards any drag offset
                    // and returns all six tiles to their layout positions, not only the wrong one.
                    // Tiles already placed are collapsed, so resetting them has no visible effect.
                    it1.RenderTransform = new MatrixTransform();
                    it2.RenderTransform = new MatrixTransform();
                    it3.RenderTransform = new MatrixTransform();
                    it4.RenderTransform = new MatrixTransform();
                    it5.RenderTransform = new MatrixTransform();
                    it6.RenderTransform = new MatrixTransform();
                    InvokeError(); 
                }               
            }
            else{
                // Reached only when the point is outside con1. Each deeper branch repeats the same
                // test with the next area and index.
                if ((e.GetPosition(con2).X < con2.Width && e.GetPosition(con2).Y < con2.Height) &&
                    (e.GetPosition(con2).X > 0 && e.GetPosition(con2).Y > 0))
                {
                    if (Vibor == 2)
                    {
                        im2.Visibility = System.Windows.Visibility.Visible;
                        HideByName(it2.Name);
                        it2.Visibility = System.Windows.Visibility.Hidden;
                        AddPlus();
                    }
                    else 
                        { 
                        it1.RenderTransform = new MatrixTransform();
                        it2.RenderTransform = new MatrixTransform();
                        it3.RenderTransform = new MatrixTransform();
                        it4.RenderTransform = new MatrixTransform();
                        it5.RenderTransform = new MatrixTransform();
                        it6.RenderTransform = new MatrixTransform();
                        InvokeError(); 
                    }
                }
                else {
                    if ((e.GetPosition(con3).X < con3.Width && e.GetPosition(con3).Y < con3.Height) &&
                        (e.GetPosition(con3).X > 0 && e.GetPosition(con3).Y > 0))
                    {
                        if (Vibor == 3)
                        {
                            im3.Visibility = System.Windows.Visibility.Visible;
                            HideByName(it3.Name);
                            it3.Visibility = System.Windows.Visibility.Hidden;
                            AddPlus();
                        }
                        else { 
                            it1.RenderTransform = new MatrixTransform();
                            it2.RenderTransform = new MatrixTransform();
                            it3.RenderTransform = new MatrixTransform();
                            it4.RenderTransform = new MatrixTransform();
                            it5.RenderTransform = new MatrixTransform();
                            it6.RenderTransform = new MatrixTransform();
                            InvokeError(); 
                        }
                    }
                    else {
                        if ((e.GetPosition(con4).X < con4.Width && e.GetPosition(con4).Y < con4.Height) &&
                            (e.GetPosition(con4).X > 0 && e.GetPosition(con4).Y > 0))
                        {
                            if (Vibor == 4)
                            {
                                im4.Visibility = System.Windows.Visibility.Visible;
                                HideByName(it4.Name);
                                it4.Visibility = System.Windows.Visibility.Hidden;
                                AddPlus();
                            }
                            else 
                                { 
                                it1.RenderTransform = new MatrixTransform();
                                it2.RenderTransform = new MatrixTransform();
                                it3.RenderTransform = new MatrixTransform();
                                it4.RenderTransform = new MatrixTransform();
                                it5.RenderTransform = new MatrixTransform();
                                it6.RenderTransform = new MatrixTransform();
                                InvokeError(); 
                            }
                        }
                        else {
                            if ((e.GetPosition(con5).X < con5.Width && e.GetPosition(con5).Y < con5.Height) &&
                                (e.GetPosition(con5).X > 0 && e.GetPosition(con5).Y > 0))
                            {
                                if (Vibor == 5)
                                {
                                    im5.Visibility = System.Windows.Visibility.Visible;
                                    HideByName(it5.Name);
                                    it5.Visibility = System.Windows.Visibility.Hidden;
                                    AddPlus();
                                }
                                else { 
                                    it1.RenderTransform = new MatrixTransform();
                                    it2.RenderTransform = new MatrixTransform();
                                    it3.RenderTransform = new MatrixTransform();
                                    it4.RenderTransform = new MatrixTransform();
                                    it5.RenderTransform = new MatrixTransform();
                                    it6.RenderTransform = new MatrixTransform();
                                    InvokeError(); 
                                }
                            }
                            else {
                                if ((e.GetPosition(con6).X < con6.Width && e.GetPosition(con6).Y < con6.Height) &&
                                    (e.GetPosition(con6).X > 0 && e.GetPosition(con6).Y > 0))
                                {
                                    if (Vibor == 6)
                                    {
                                        im6.Visibility = System.Windows.Visibility.Visible;
                                        HideByName(it6.Name);
                                        it6.Visibility = System.Windows.Visibility.Hidden;
                                        AddPlus();
                                    }
                                    else { 
                                        it1.RenderTransform = new MatrixTransform();
                                        it2.RenderTransform = new MatrixTransform();
                                        it3.RenderTransform = new MatrixTransform();
                                        it4.RenderTransform = new MatrixTransform();
                                        it5.RenderTransform = new MatrixTransform();
                                        it6.RenderTransform = new MatrixTransform();
                                        InvokeError(); 
                                    }
                                }
                            }
                        } 
                    }
                }


            }
        } 

        /// <summary>
        /// Collapses every Canvas in иллюстрации whose Name equals the given name. No match leaves
        /// everything as it was. The loop casts each child to Canvas, so that panel must contain
        /// only Canvas elements.
        /// </summary>
        private void HideByName(string name)
        {
            foreach(Canvas temp in иллюстрации.Children)
            {
                if (temp.Name == name)
                {
                    temp.Visibility = System.Windows.Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Plays the error sound, shows the retry overlay and schedules it to be hidden 3.5 seconds
        /// later.
        /// </summary>
        private void InvokeError()
        {
            
            System.Media.SoundPlayer s = new System.Media.SoundPlayer();
            s.Stream = Properties.Resources.Slide_fl_Texavery_8987_hifi;
            s.Play();
            Пробуй_еще_раз.Visibility = System.Windows.Visibility.Visible;
            // Each call takes a new number. Example: errors at 0 s (number 1) and 2 s (number 2).
            // At 3.5 s the first timer sees 1 != 2 and returns, and the overlay is hidden at 5.5 s
            // by the second timer, so a repeated error keeps it visible for a full 3.5 seconds.
            int nomer = ++NomerOshibki;
            // The wait runs on its own thread so the UI thread is not blocked while the overlay is
            // shown.
            System.Threading.Thread t = new Thread(delegate ()
            {
                System.Threading.Thread.Sleep(3500);
                // Dispatcher.Invoke runs the hide on the UI thread, the only thread allowed to
                // change these elements.
                this.Dispatcher.Invoke(new System.Threading.ThreadStart(delegate
                {
                    if (nomer != NomerOshibki) return;
                    Молодец.Visibility = System.Windows.Visibility.Hidden;
                    Пробуй_еще_раз.Visibility = System.Windows.Visibility.Hidden;
                }));
            });
            t.Start();
        }

        /// <summary>
        /// For each Canvas in иллюстрации with the given name, raises the error overlay and resets
        /// that canvas's transform to identity, returning it to its layout position. With duplicate
        /// names, InvokeError runs once per match.
        /// </summary>
        private void ToPlaceByName(string name)
        {
            foreach (Canvas temp in иллюстрации.Children)
            {
                if (temp.Name == name) {
                    InvokeError();
                    temp.RenderTransform = new MatrixTransform();
                }
            }
        }

        /// <summary>
        /// Returns the name of the first Canvas in иллюстрации whose transform is not the identity,
        /// that is, the first element moved from its layout position. Returns null when none is
        /// moved.
        /// </summary>
        private string RetChangedElement() 
        {
            foreach (Canvas temp in иллюстрации.Children)
            {
                Matrix m = temp.RenderTransform.Value;
                // WPF's Matrix.ToString returns "Identity" for the identity matrix, so this string
                // comparison serves as the identity test.
                if (m.ToString()!="Identity") {
                    return temp.Name;
                }
            }
            return null;
        }

        /// <summary>
        /// Adds one correct drop with a bonus sound. On reaching six, it shows the success overlay
        /// and later starts a new round.
        /// </summary>
        private void AddPlus()
        {
            System.Media.SoundPlayer s;
            if (Plus < 6)
            {
                Plus++;
                s = new System.Media.SoundPlayer();
                s.Stream = Properties.Resources.BonusStar;
                s.Play();
            }
            // Example: on the sixth correct drop, the first block moves Plus from 5 to 6, so this
            // block also runs and BonusStar is played a second time in the same call.
            if (Plus == 6)
            {
                s = new System.Media.SoundPlayer();
                s.Stream = Properties.Resources.BonusStar;
                s.Play();
                Молодец.Visibility = System.Windows.Visibility.Visible;
                // After 3.5 seconds, on the UI thread, the counter and overlays are reset and the
                // main window's frame navigates to a new MainPage. The main window must be a
                // Window1 for the cast to yield its MainFrame.
                System.Threading.Thread t = new Thread(delegate ()
                {
                    System.Threading.Thread.Sleep(3500);
                    this.Dispatcher.Invoke(new System.Threading.ThreadStart(delegate
                    {
                        Plus = 0;
                        Молодец.Visibility = System.Windows.Visibility.Hidden;
                        Пробуй_еще_раз.Visibility = System.Windows.Visibility.Hidden;
                        (System.Windows.Application.Current.MainWindow as Window1).MainFrame.Navigate(new MainPage());
                    }));
                });
                t.Start();
            }
        }
        /// <summary>
        /// Navigating to a new instance restarts everything: tiles, painted colours, Vibor and Plus
        /// all return to their initial state.
        /// </summary>
        private void Refresh_MouseDown(object sender, MouseButtonEventArgs e)
        {
            (System.Windows.Application.Current.MainWindow as Window1).MainFrame.Navigate(new MainPage());
        }

        /// <summary>
        /// Same as ExitBtn_Click, but bound to a mouse press instead of a button click.
        /// </summary>
        private void Close_MouseDown(object sender, MouseButtonEventArgs e)
        {
            System.Windows.Application.Current.MainWindow.Close();
        }

        /// <summary>
        /// The highlight shown for a tile does not share its number: it1 shows s4, it2 s1, it3 s3,
        /// it4 s2, it5 s6 and it6 s5. Vibor, however, always gets the tile's own number.
        /// </summary>
        private void it2_MouseEnter(object sender, MouseEventArgs e)
        {
            s1.Visibility = System.Windows.Visibility.Visible;
            Vibor = 2;
        }

        /// <summary>
        /// Leaving hides only the highlight. Vibor keeps its value, so the drag check still knows
        /// which tile was last entered after the pointer leaves it.
        /// </summary>
        private void it2_MouseLeave(object sender, MouseEventArgs e)
        {
            s1.Visibility = System.Windows.Visibility.Hidden;
        }

        private void it4_MouseEnter(object sender, MouseEventArgs e)
        {
            s2.Visibility = System.Windows.Visibility.Visible;
            Vibor = 4;
        }

        private void it4_MouseLeave(object sender, MouseEventArgs e)
        {
            s2.Visibility = System.Windows.Visibility.Hidden;
        }

        private void it3_MouseEnter(object sender, MouseEventArgs e)
        {
            s3.Visibility = System.Windows.Visibility.Visible;
            Vibor = 3;
        }

        private void it3_MouseLeave(object sender, MouseEventArgs e)
        {
            s3.Visibility = System.Windows.Visibility.Hidden;
        }

        /// <summary>
        /// Entering it1 sets Vibor to 1, which only a drop over con1 accepts.
        /// </summary>
        private void it1_MouseEnter(object sender, MouseEventArgs e)
        {
            s4.Visibility = System.Windows.Visibility.Visible;
            Vibor = 1;
        }

        private void it1_MouseLeave(object sender, MouseEventArgs e)
        {
            s4.Visibility = System.Windows.Visibility.Hidden;
        }

        private void it6_MouseEnter(object sender, MouseEventArgs e)
        {
            s5.Visibility = System.Windows.Visibility.Visible;
            Vibor = 6;
        }

        private void it6_MouseLeave(object sender, MouseEventArgs e)
        {
            s5.Visibility = System.Windows.Visibility.Hidden;
        }

        private void it5_MouseEnter(object sender, MouseEventArgs e)
        {
            s6.Visibility = System.Windows.Visibility.Visible;
            Vibor = 5;
        }

        private void it5_MouseLeave(object sender, MouseEventArgs e)
        {
            s6.Visibility = System.Windows.Visibility.Hidden;
        }
    }
}
