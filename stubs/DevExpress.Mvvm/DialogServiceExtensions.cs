// Stand-in for DevExpress's DevExpress.Mvvm.DialogServiceExtensions (compile-only, not served by any registry): the short form of showing a dialog.
namespace DevExpress.Mvvm;

public static class DialogServiceExtensions
{
    public static MessageResult ShowDialog(this IDialogService service, MessageButton dialogButtons, string title, object viewModel) => service.ShowDialog(Array.Empty<UICommand>(), title, null, viewModel) == null ? MessageResult.None : MessageResult.OK;
    public static UICommand ShowDialog(this IDialogService service, IEnumerable<UICommand> dialogCommands, string title, object viewModel) => service.ShowDialog(dialogCommands, title, null, viewModel);
}
