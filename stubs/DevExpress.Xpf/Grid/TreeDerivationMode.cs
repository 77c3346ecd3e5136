// Stand-in for DevExpress's DevExpress.Xpf.Grid.TreeDerivationMode (compile-only, not served by any registry): how a tree list finds child nodes.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.Grid;

public enum TreeDerivationMode
{
    Selfreference,
    ChildNodesSelector,
    HierarchicalDataTemplate
}
