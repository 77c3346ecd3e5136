// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.Modules.DocumentModuleBase`2 (compile-only, not served by any registry): a module the host shows as a document: the host resolves TView and TViewModel, handing this module to the view model.
namespace Dorvolia.Wpf.WiSel.Base.Modules;

public abstract class DocumentModuleBase<TView, TViewModel> : IDocumentModule
{
    protected DocumentModuleBase(Ninject.IKernel kernel) => Kernel = kernel;
    protected Ninject.IKernel Kernel { get; }
    public ModuleContext ModuleContext { get; protected set; }
    public string Caption { get; protected set; }
    public Uri ImageUri { get; protected set; }
}
