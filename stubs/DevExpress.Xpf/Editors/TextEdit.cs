// Stand-in for DevExpress's DevExpress.Xpf.Editors.TextEdit (compile-only, not served by any registry): a text editor.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.Editors;

/// <summary>
/// Stores mask and format settings without applying them, unlike DevExpress, which masks input.
/// </summary>
public class TextEdit : BaseEdit
{
    public bool AcceptsReturn { get; set; }
    public string DisplayFormatString { get; set; }
    public string Mask { get; set; }
    public MaskAutoCompleteType MaskAutoComplete { get; set; }
    public bool MaskSaveLiteral { get; set; }
    public bool MaskShowPlaceHolders { get; set; }
    public bool MaskUseAsDisplayFormat { get; set; }
    public TextWrapping TextWrapping { get; set; }
}
