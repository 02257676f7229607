/*
 * Shows a dialog whose content comes entirely from its markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace TimerApp {
    public partial class InformationWindow : Window
    {
        public InformationWindow()
        {
            InitializeComponent();
        }
    }

}
