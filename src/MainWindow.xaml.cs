/*
 * Start window: its button shows the Bord element, waits on Window1, then hides itself and hands
 * control to a new Menu.
 */
using TORMENEX.windows;
using System.Windows;
using System.Windows.Controls;

namespace TORMENEX
{
    /// <summary>
    /// Логика взаимодействия для MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
       
        public MainWindow()
        {
            InitializeComponent();
            
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            Bord.Visibility = Visibility.Visible;
            Window1 window1 = new Window1();
            // ShowDialog blocks until Window1 closes, so the Menu opens only afterwards.
            window1.ShowDialog();
            this.Hide();
            windows.Menu menu = new windows.Menu();
            menu.Show();
            Application.Current.MainWindow = menu;
            
        }
    }
}
