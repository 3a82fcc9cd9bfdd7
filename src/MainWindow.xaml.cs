using System;
using System.Windows;

namespace Detect3D
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        void Window_Closed(object sender, EventArgs e)
        {
            // With explicit shutdown, closing the last window does not end the app by itself.
            Application.Current.Shutdown();
        }
    }
}
