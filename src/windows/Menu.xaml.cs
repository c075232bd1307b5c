/*
 * Food-ordering window: each item button adds its fixed price to sum through GetNewSum, appends a
 * tab-aligned name and price line to the tbfin box, then calls Update to show the running total in
 * itog. basket is kept apart and changes only through AddNewProduct, which no handler in this file
 * calls.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace TORMENEX.windows
{
    /// <summary>
    /// Логика взаимодействия для Menu.xaml
    /// </summary>
    public partial class Menu : Window
    {
        /// <summary>
        /// Newline-separated product names; it starts empty, so the first entry begins with a
        /// newline.
        /// </summary>
        public string basket = "";
        /// <summary>
        /// Running order total; it starts at zero and grows by each item price.
        /// </summary>
        public int sum = 0;
        public Menu() 
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the element named menu, not this window; nothing in this file makes it visible
        /// again.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            menu.Visibility = Visibility.Hidden;
        } 
        /// <summary>
        /// Each item handler calls this after changing sum, so the label matches the total.
        /// </summary>
        public void Update()
        {
            itog.Content="Итог: " + sum;
        }

      
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            sum = GetNewSum(sum, 150);
            // The leading newline puts each item on its own line, and the tabs roughly line up the
            // prices.
            tbfin.AppendText(Environment.NewLine + "Шефбургер\t\t\t150 p.");
            Update();
        }

        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            sum = GetNewSum(sum, 175);
            tbfin.AppendText(Environment.NewLine + "Шефбургер Делюкс\t\t175 p.");
            Update();
        }


        private void Button_Click_3(object sender, RoutedEventArgs e)
        {
            sum = GetNewSum(sum, 100);
            tbfin.AppendText(Environment.NewLine + "Чизкейк\t\t\t\t100 p.");
            Update();
        }

        private void Button_Click_4(object sender, RoutedEventArgs e)
        {
            sum = GetNewSum(sum, 300);
            tbfin.AppendText(Environment.NewLine + "Два твистера\t\t\t300 p.");
            Update();
        }

        private void Button_Click_5(object sender, RoutedEventArgs e)
        {
            sum = GetNewSum(sum, 70);
            tbfin.AppendText(Environment.NewLine + "Твистер\t\t\t\t70 p.");
            Update();
        }

        private void Button_Click_6(object sender, RoutedEventArgs e)
        {
            sum = GetNewSum(sum, 70);
            tbfin.AppendText(Environment.NewLine + "Стандартный\t\t\t70 p.");
            Update();
        }

        private void Button_Click_7(object sender, RoutedEventArgs e)
        {
            sum = GetNewSum(sum, 100);
            tbfin.AppendText(Environment.NewLine + "Стандартный\t\t\t100 p.");
            Update();
        }

        private void Button_Click_8(object sender, RoutedEventArgs e)
        {
            sum = GetNewSum(sum, 350);
            tbfin.AppendText(Environment.NewLine + "Шефбургер острый\t\t350 p.");
            Update();
        }

        private void Button_Click_9(object sender, RoutedEventArgs e)
        {
            sum = GetNewSum(sum, 150);
            tbfin.AppendText(Environment.NewLine + "Шефбургер средний\t\t150 p.");
            Update();
        }

        private void Button_Click_10(object sender, RoutedEventArgs e)
        {
            sum = GetNewSum(sum, 100);
            tbfin.AppendText(Environment.NewLine + "Мороженое\t\t\t\t100 p.");
            Update();
        }

        private void Button_Click_11(object sender, RoutedEventArgs e)
        {
            sum = GetNewSum(sum, 145);
            tbfin.AppendText(Environment.NewLine + "Твистер\t\t\t\t145 p.");
            Update();
        }

        private void Button_Click_12(object sender, RoutedEventArgs e)
        {
            sum = GetNewSum(sum, 150);
            tbfin.AppendText(Environment.NewLine + "Картошка для двоих\t\t\t\t150 p.");
            Update();
        }

        /// <summary>
        /// Uses only its arguments, not the sum field, so callers must assign the result back.
        /// Example: GetNewSum(150, 175) returns 325.
        /// </summary>
        public int GetNewSum(int sum, int price)
        {
            return sum + price;
        }

        /// <summary>
        /// Changes only basket; the receipt box and the total are left as they are.
        /// </summary>
        public void AddNewProduct(string ProductName)
        {
            // Example: from an empty basket, adding A and then B gives a newline, A, a newline and
            // B.
            basket = basket + Environment.NewLine + ProductName;
        }
    }
}
