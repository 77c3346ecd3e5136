/*
 * Code-behind for the options context view that loads its XAML content and, whenever a
 * BaseViewModel becomes its DataContext, asks that view model to initialize its data.
 */
using System.Windows;
using System.Windows.Controls;
using Dorvolia.Configuration;
using Dorvolia.Literals;
using Dorvolia.Wpf.WiSel.Base.ViewModels;

namespace Dorvolia.Wpf.Dimensioning.Modules.Options.Views
{
    /// <summary>
    /// Interaction logic for OptionsContextView.xaml
    /// </summary>
    public partial class OptionsContextView : UserControl
    {
        public OptionsContextView()
        {
            InitializeComponent();
        }

        private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if(this.DataContext is BaseViewModel vm)
                vm.InitializeData();
        }

        
    }
}
