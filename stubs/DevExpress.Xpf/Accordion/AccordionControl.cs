// Stand-in for DevExpress's DevExpress.Xpf.Accordion.AccordionControl (compile-only, not served by any registry): an accordion of panels.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.Accordion;

public class AccordionControl : ItemsControl
{
    public AccordionCommands Commands { get; } = new();
}
