// Stand-in for the host program's Dorvolia.Wpf.WiSel.Contracts.DataClasses.DataFormatInfo (compile-only, not served by any registry): how a value is entered and shown.
namespace Dorvolia.Wpf.WiSel.Contracts.DataClasses;

public class DataFormatInfo
{
    public string DisplayFormatString { get; set; }
    public string Mask { get; set; }
    public DevExpress.Xpf.Editors.MaskAutoCompleteType MaskAutoComplete { get; set; }
    public bool MaskSaveLiteral { get; set; }
    public bool MaskShowPlaceHolders { get; set; }
    public bool MaskUseAsDisplayFormat { get; set; }
    public int Precision { get; set; }
}
