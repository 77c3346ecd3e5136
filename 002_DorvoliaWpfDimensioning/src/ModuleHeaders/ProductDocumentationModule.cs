/*
 * Declares the product documentation document module, linking ProductDocumentationContextView and
 * its view model through DocumentModuleBase.
 */
using Ninject;
using Dorvolia.Glossary;
using Dorvolia.Literals;
using Dorvolia.Wpf.Dimensioning.Modules.ProductDocumentation.ViewModels;
using Dorvolia.Wpf.Dimensioning.Modules.ProductDocumentation.Views;
using Dorvolia.Wpf.WiSel.Base.Modules;
using Dorvolia.Wpf.Images;

namespace Dorvolia.Wpf.Dimensioning.ModuleHeaders;

/// <summary>
/// Main modul for product documentation.
/// </summary>
public class ProductDocumentationModule : DocumentModuleBase<ProductDocumentationContextView, ProductDocumentationContextViewModel>
{
    /// <summary>
    /// After the kernel reaches the base, sets ModuleContext.ProductDocumentation, the
    /// produktdokumente icon and the caption from the Dimensioning glossary.
    /// </summary>
    public ProductDocumentationModule(IKernel kernel)
        : base(kernel)
    {
            this.ModuleContext = ModuleContext.ProductDocumentation;
            this.ImageUri = WiImageHelper.GetImageUri("Svg/Menu/Neu/produktdokumente.svg");
            this.Caption = Glossary.Dimensioning.ProductDocumentation;
    }
}
