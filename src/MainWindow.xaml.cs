using System.Windows;
using System.Windows.Controls;

namespace XamDataGridActiveItem
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// The window owns a single ViewModel for its lifetime; the load and click handlers cast
        /// DataContext back to it and would throw if it were replaced with another type.
        /// </summary>
        public MainWindow()
        {
            // Must run before DataContext is set so the named grid field exists when the window
            // loads.
            InitializeComponent();
            // In this code below, DataContext defined as a ViewModel
            this.DataContext = new ViewModel();
        }

        /// <summary>
        /// Executed when the window is finally loaded
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Set the DataSource property on the xamDataGrid
            // to the data held by the ViewModel
            xamDataGrid1.DataSource = ((ViewModel)this.DataContext).Data;
        }

        /// <summary>
        /// Executed when a button is clicked to add
        /// additional records to the ViewModel and bind
        /// them to the XamDataGrid
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // First detach the existing Data
            xamDataGrid1.DataSource = null;
            // Get the additional data
            ((ViewModel)this.DataContext).GetAdditionData();
            // Reattach the data now containng the additon records
            xamDataGrid1.DataSource = ((ViewModel)this.DataContext).Data;
        }
    }
}
