// Stand-in for DevExpress's DevExpress.Mvvm.IDialogService (compile-only, not served by any registry): shows a view as a dialog.
using System.ComponentModel;
using System.Windows.Input;

namespace DevExpress.Mvvm;

public interface IDialogService
{
    UICommand ShowDialog(IEnumerable<UICommand> dialogCommands, string title, string documentType, object viewModel, object parameter = null, object parentViewModel = null);
}
