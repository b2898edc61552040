/*
 * Code-behind for a loading control; SetErrorMessage hides the spinner and shows the error
 * element, and Hidden keeps the spinner's layout space.
 */
using System.Windows;
using System.Windows.Controls;

namespace Updater.Controls {
    /// <summary>
    /// Логика взаимодействия для LoadingControl.xaml
    /// </summary>
    public partial class LoadingControl : UserControl {
        public LoadingControl() {
            InitializeComponent();
        }

        public void SetErrorMessage() {
            Spiner.Visibility = Visibility.Hidden;
            Error.Visibility = Visibility.Visible;
        }
    }
}
