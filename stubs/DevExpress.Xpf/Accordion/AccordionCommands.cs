// Stand-in for DevExpress's DevExpress.Xpf.Accordion.AccordionCommands (compile-only, not served by any registry): the key gestures of an accordion.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.Accordion;

public class AccordionCommands
{
    public void ClearHotKeys(System.Windows.Input.KeyGesture gesture) { }
}
