// Stand-in for DevExpress's DevExpress.Mvvm.POCO.ViewModelExtensions (compile-only, not served by any registry): sets the parent of a view model.
namespace DevExpress.Mvvm.POCO;

public static class ViewModelExtensions
{
    public static void SetParentViewModel(this ISupportParentViewModel viewModel, object parentViewModel) => viewModel.ParentViewModel = parentViewModel;
}
