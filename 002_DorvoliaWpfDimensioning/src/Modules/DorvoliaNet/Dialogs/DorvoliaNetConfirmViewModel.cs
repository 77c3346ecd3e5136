/*
 * View model for the confirm dialog with two commands. One opens a manual document and the other
 * starts a new support mail. Both hand a fixed link to the operating system shell.
 */
using DevExpress.Mvvm;
using Dorvolia.Glossary;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using System.Diagnostics;
using System.Windows.Input;

namespace Dorvolia.Wpf.Dimensioning.Modules.DorvoliaNet.Dialogs;

public class DorvoliaNetConfirmViewModel : BaseViewModel
{
    public DorvoliaNetConfirmViewModel()
    {
        NavigateToManual = new DelegateCommand(ExecuteNavigateToManual);
        OpenMail = new DelegateCommand(ExecuteOpenMail);
    }
    private ICurrentWindowService CurrentWindowService => GetService<ICurrentWindowService>();

    public ICommand NavigateToManual { get; }

    private void ExecuteNavigateToManual()
    {
        // UseShellExecute lets the shell pick the default handler for the link; without it the
        // string would be started as an executable and the call would fail.
        ProcessStartInfo? psi = new("https://www.vendor.example/documents/bus-control-user-manual.pdf")
        {
            UseShellExecute = true
        };
        Process.Start(psi);
    }
    
    public ICommand OpenMail { get; }

    private void ExecuteOpenMail()
    {
        // The mail subject is a fixed word followed by a localized glossary text.
        ProcessStartInfo? psi = new($"mailto:support@vendor.example?subject=Technische {Glossary.Dimensioning.Technical_Inquiry_Dorvolia_Net}")
        {
            UseShellExecute = true
        };
        Process.Start(psi);
    }
}
