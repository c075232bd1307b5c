/*
 * Modal dialog opened from the start window; both buttons just close it, which ends the caller's
 * ShowDialog so the Menu can open.
 */
using System.Windows;
using System.Windows.Controls;

namespace TORMENEX.windows
{
    /// <summary>
    /// Логика взаимодействия для Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        public Window1()
        {
            InitializeComponent();
            
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
