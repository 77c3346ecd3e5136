// Stand-in for DevExpress's DevExpress.Xpf.Core.DialogService (compile-only, not served by any registry): shows a view model in a dialog window; a plain stand-in that shows nothing.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.Core;

public class DialogService : Behavior<FrameworkElement>, IDialogService
{
    public UICommand ShowDialog(IEnumerable<UICommand> dialogCommands, string title, string documentType, object viewModel, object parameter = null, object parentViewModel = null) => null;
}
