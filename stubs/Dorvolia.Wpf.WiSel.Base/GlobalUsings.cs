// The namespaces this stand-in project uses, for every file of it.
global using Dorvolia.Wpf.WiSel.Base.Behaviors;
global using Dorvolia.Wpf.WiSel.Base.Commands;
global using Dorvolia.Wpf.WiSel.Base.Converters;
global using Dorvolia.Wpf.WiSel.Base.DataClasses;
global using Dorvolia.Wpf.WiSel.Base.Dialogs.PrintPreview;
global using Dorvolia.Wpf.WiSel.Base.Dialogs.Project;
global using Dorvolia.Wpf.WiSel.Base.Helper;
global using Dorvolia.Wpf.WiSel.Base.Helper.ObjectExtension;
global using Dorvolia.Wpf.WiSel.Base.Messages;
global using Dorvolia.Wpf.WiSel.Base.Modules;
global using Dorvolia.Wpf.WiSel.Base.ViewModels;
global using Dorvolia.Wpf.WiSel.Base.Views;
global using Dorvolia.Wpf.WiSel.Contracts;
global using Dorvolia.Wpf.WiSel.Contracts.DataClasses;
global using DevExpress.Mvvm;
global using Dorvolia.Literals;
global using System.ComponentModel;
