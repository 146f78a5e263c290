using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using robotManager.Helpful;
using wManager.Wow.Class;
using wManager.Wow.Helpers.Taxi;
using MessageBox = System.Windows.Forms.MessageBox;


namespace wManager.Wow.Forms
{
    public partial class TaxiDbWindow : Window
    {
        public TaxiDbWindow()
        {
            InitializeComponent();
            DataGridTaxiNode.ItemsSource = TaxiList.Nodes;
        }

        private void WindowClosing(object sender, CancelEventArgs e)
        {
            // The cast requires ItemsSource to still be the List of TaxiNode assigned in the
            // constructor.
            TaxiList.Nodes = (System.Collections.Generic.List<TaxiNode>)DataGridTaxiNode.ItemsSource;
            TaxiList.Save();
        }

        private void DataGridTaxiNodeAutoGeneratingColumn(object sender, DataGridAutoGeneratingColumnEventArgs e)
        {
            if (!(e.Column.Header is string))
                return;
            e.Column.Header = Others.ReplaceUpperCharBySpaceChar(e.Column.Header as string);
        }
        
    }
}
