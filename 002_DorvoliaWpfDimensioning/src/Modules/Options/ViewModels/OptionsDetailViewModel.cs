/*
 * Provides the options editor for the application configuration. It loads the configuration from
 * the data manager and builds a fixed list of option groups. Each group is backed by a child view
 * model resolved from the Ninject kernel, with this instance passed as its parent. Commands run a
 * View/Edit cycle: Edit reloads and unlocks the form, Save persists and hands the reloaded
 * configuration to the provider, and Cancel reloads to discard changes. The selected group comes
 * from dock item activation and controls whether reset-to-default is shown, enabled and forwarded
 * to that child. SelectedItem must be set before the groups are built, because children read it in
 * their constructors.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DevExpress.Mvvm;
using DevExpress.Mvvm.Native;
using DevExpress.Utils;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Docking.Base;
using DevExpress.Xpf.Grid;
using Microsoft.EntityFrameworkCore;
using Ninject;
using Ninject.Parameters;
using Dorvolia.Configuration.DataClasses;
using Dorvolia.Configuration.Services;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Glossary;
using Dorvolia.Literals;
using Dorvolia.Logic.Base.Contracts;
using Dorvolia.Logic.DataManager.Contracts;
using Dorvolia.Wpf.Dimensioning.Modules.FireDamper.ViewModels;
using Dorvolia.Wpf.Dimensioning.Modules.AirOutlet.ViewModels;
using Dorvolia.Wpf.Dimensioning.Modules.AirFlowController.ViewModels;
using Dorvolia.Wpf.Dimensioning.Modules.Silencer.ViewModels;
using Dorvolia.Wpf.Dimensioning.Modules.LouvreDamper.ViewModels;
using Dorvolia.Wpf.WiSel.Base.Commands;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using Dorvolia.Wpf.WiSel.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.Options.ViewModels;

public class OptionsDetailViewModel : BaseDetailEntityViewModel<AppConfiguration>
{
    #region Constructors

    private OptionGroup[]? optionDetailGroups;
    internal IConfigurationProvider ConfigurationProvider { get; }
    IConfigurationDataManager DataManager { get; }
    /// <summary>
    /// The order of steps is required: commands exist before anything raises their can-execute, and
    /// SelectedItem is loaded before InitOptionGroups, because child view models such as
    /// PersonalizationConfigurationViewModel read parentViewModel.SelectedItem in their
    /// constructors.
    /// </summary>
    public OptionsDetailViewModel(IConfigurationProvider configurationProvider, IConfigurationDataManager entityManager)
    {
        ConfigurationProvider = configurationProvider;
        DataManager = entityManager;
        InitializeCommands();

        SelectedItem = (AppConfiguration)DataManager.GetConfiguration();

        InitOptionGroups();
    }

    private void InitOptionGroups()
    {
        // One ConstructorArgument is shared by every resolution, so each child receives this
        // instance as its "parentViewModel" parameter.
        ConstructorArgument ca = new("parentViewModel", this);
        // The first argument is a sort block: 1 personalization, 2 product groups, 3 export and
        // documentation, 4 program, 5 database, 6 print. The louvre damper and fire damper view
        // model types are resolved several times with different productGroup arguments, so one
        // type serves several groups as separate instances.
        List<OptionGroup> groups =
        [
            new OptionGroup(1, Glossary.Dimensioning.OptionsGroup_Personalization, Kernel.Get<PersonalizationConfigurationViewModel>(ca)),

            new OptionGroup(2, Glossary.Dimensioning.OptionsGroup_AirOutlet, Kernel.Get<AirOutletOptionsViewModel>(ca)),
            new OptionGroup(2, Glossary.Dimensioning.OptionGroup_Silencer, Kernel.Get<SilencerOptionsViewModel>(ca)),
            new OptionGroup(2, Glossary.Dimensioning.OptionGroup_AirFlowController, Kernel.Get<AirFlowControllerOptionsViewModel>(ca)),
            new OptionGroup(2, Glossary.Dimensioning.OptionGroup_WeatherResistantLouvre, Kernel.Get<LouvreDamperOptionsProductGroupViewModel>(ca, new ConstructorArgument("productGroup", ProductGroups.WeatherResistantLouvre))),
            new OptionGroup(2, Glossary.Dimensioning.OptionGroup_MultileafDamper, Kernel.Get<LouvreDamperOptionsProductGroupViewModel>(ca, new ConstructorArgument("productGroup", ProductGroups.MultiLeafDamper))),
            new OptionGroup(2, Glossary.Dimensioning.OptionGroup_PressureReliefDamper, Kernel.Get<LouvreDamperOptionsProductGroupViewModel>(ca, new ConstructorArgument("productGroup", ProductGroups.PressureReliefDamper))),
            new OptionGroup(2, Glossary.Dimensioning.OptionGroup_FireDamper, Kernel.Get<FireDamperOptionsViewModel>(ca, new ConstructorArgument("productGroup", ProductGroups.FireDamper))),
            new OptionGroup(2, Glossary.Dimensioning.OptionGroup_SmokeExtractionDamper, Kernel.Get<FireDamperOptionsViewModel>(ca, new ConstructorArgument("productGroup", ProductGroups.SmokeExtractionDamper))),
            new OptionGroup(2, Glossary.Dimensioning.OptionGroup_FireProtectionValve, Kernel.Get<FireDamperOptionsViewModel>(ca, new ConstructorArgument("productGroup", ProductGroups.FireProtectionValve))),
            new OptionGroup(2, Glossary.Dimensioning.OptionGroup_SmokeProtectionDamper, Kernel.Get<FireDamperOptionsViewModel>(ca, new ConstructorArgument("productGroup", ProductGroups.SmokeProtectionDamper))),

            new OptionGroup(3, Glossary.Dimensioning.OptionsGroup_Export, Kernel.Get<ExportConfigurationViewModel>(ca)),

            new OptionGroup(3, Glossary.Dimensioning.OptionsGroup_ProductDocumentation, Kernel.Get<ProductDocumentationConfigurationViewModel>(ca)),

            new OptionGroup(4, Glossary.Dimensioning.OptionsGroup_ProgramOptions, Kernel.Get<ProgramConfigurationViewModel>(ca)),

            new OptionGroup(5, Glossary.Dimensioning.OptionGroup_Database,Kernel.Get<DatabaseMaintenanceViewModel>(ca)),

            new OptionGroup(6, Glossary.Dimensioning.OptionsGroup_PrintOptions, Kernel.Get<PrintOptionsConfigurationViewModel>(ca))

        ];

        // The list is sorted by block first and then by Name within a block, so the order written
        // above does not set the display order of, for example, the eleven block-2 groups.
        OptionDetailGroups = [.. groups
            .OrderBy(optGrp => optGrp.OrderIndex)
            .ThenBy(optGrp => optGrp.Name)];

        foreach (var optionGroup in OptionDetailGroups)
        {
            SubViewModels.Add(optionGroup.Value as BaseViewModel);
        }
    }

    /// <summary>
    /// The child is looked up by type on each access; First throws InvalidOperationException if no
    /// DatabaseMaintenanceViewModel is among the sub view models, which InitOptionGroups prevents
    /// by adding one.
    /// </summary>
    public DatabaseMaintenanceViewModel DatabaseMaintenanceViewModel => SubViewModels.OfType<DatabaseMaintenanceViewModel>().First();

    #endregion

    #region Command


    private void InitializeCommands()
    {
        // Edit and Refresh are enabled only in View mode, while Save and Cancel are enabled only
        // in Add or Edit mode.
        EditCommand = new UiDelegateCommandBase(EditConfigurationExecute, () => ViewMode == ViewModes.View);
        SaveCommand = new UiDelegateCommandBase(SaveConfigurationExecute, () => ViewMode.HasAnyFlag(ViewModes.Add, ViewModes.Edit));
        RefreshCommand = new UiDelegateCommandBase(RefreshConfigurationExecute, () => ViewMode == ViewModes.View);
        CancelEditCommand = new UiDelegateCommandBase(CancelEditExecute, () => ViewMode.HasAnyFlag(ViewModes.Add, ViewModes.Edit));
        // The third delegate controls visibility separately from enablement, so the command can be
        // visible but disabled.
        ResetToDefaultCommand = new UiDelegateCommandBase(ResetToDefaultCommandExecute, ResetToDefaultCommandCanExecute, ResetToDefaultCommandIsVisible);
        ConfigurationItemActivatedCommand = new DelegateCommand<DockItemActivatedEventArgs?>(OptionsDockContainerDockItemActivatedCommandExecute);
    }

    public DelegateCommand<DockItemActivatedEventArgs?> ConfigurationItemActivatedCommand { get; set; }

    /// <summary>
    /// These two commands are forwarded from the database maintenance child, so they work without
    /// an edit session.
    /// </summary>
    public IUiDelegateCommand RestoreDatabaseCommand => DatabaseMaintenanceViewModel.RestoreDatabaseCommand;
    public IUiDelegateCommand BackupDatabaseCommand => DatabaseMaintenanceViewModel.BackupDatabaseCommand;

    public UiDelegateCommandBase ResetToDefaultCommand { get; set; }

    /// <summary>
    /// The command needs a selected group whose Value implements IConfigurationViewModel, and
    /// either an Add or Edit session or the database group being selected. For example,
    /// Personalization selected in View mode gives false.
    /// </summary>
    private bool ResetToDefaultCommandCanExecute()
    {
        
        return SelectedOptionGroup?.Value is IConfigurationViewModel && (ViewMode.HasAnyFlag(ViewModes.Add, ViewModes.Edit) || SelectedOptionGroup?.Value == DatabaseMaintenanceViewModel);
    }

    private bool ResetToDefaultCommandIsVisible()
    {
        // This check does not test for IConfigurationViewModel, so in Edit mode the command is
        // visible for every group but enabled only for configuration groups.
        return ViewMode.HasAnyFlag(ViewModes.Add, ViewModes.Edit) || SelectedOptionGroup?.Value == DatabaseMaintenanceViewModel;
    }

    /// <summary>
    /// Switching to View first and then reloading replaces the edited SelectedItem with a fresh
    /// copy, which discards unsaved edits.
    /// </summary>
    private void CancelEditExecute()
    {
        ViewMode = ViewModes.View;
        RefreshCommand.Execute(null);
    }

    public override ViewModes ViewMode
    {
        get => base.ViewMode;
        set
        {
            // This guard skips redundant can-execute notifications when the mode is unchanged.
            if (value == base.ViewMode)
            {
                return;
            }

            base.ViewMode = value;
            CheckCommandsCanExecute();
        }
    }
    private void CheckCommandsCanExecute()
    {
        // This tolerates a ViewMode assignment made before InitializeCommands has created the
        // command; only ResetToDefaultCommand is re-evaluated here.
        if (ResetToDefaultCommand != null)
        {
            ResetToDefaultCommand.RaiseCanExecuteChanged();
        }
    }

    /// <summary>
    /// The method starts a new unit of work and replaces SelectedItem, which raises the parent's
    /// SelectedItemChanged that children such as the personalization view model listen to.
    /// </summary>
    void RefreshConfigurationExecute()
    {
        DataManager.BeginUnitOfWork();
        SelectedItem = (AppConfiguration)DataManager.GetConfiguration();
    }
    /// <summary>
    /// Refresh runs while the mode is still View, so it executes under its own can-execute
    /// condition; it also begins a unit of work, so two are started in a row.
    /// </summary>
    void EditConfigurationExecute()
    {
        DataManager.BeginUnitOfWork();
        RefreshCommand.Execute(null);
        ViewMode = ViewModes.Edit;
    }
    void SaveConfigurationExecute()
    {
        // This guard sits outside the try block, so calling Save outside Add or Edit mode returns
        // silently with no message.
        if (!SaveCommand.CanExecute(null))
            return;

        Exception? exception = null;
        try
        {
            // A false result returns without switching mode, so the user stays in Edit; the
            // finally block then reports an error.
            if (!DataManager.SaveConfiguration(SelectedItem!))
            {
                exception = new InvalidOperationException();
                return;
            }

            // After a successful save the mode returns to View and the data is reloaded, so the
            // provider receives the freshly loaded SelectedItem and not the instance that was
            // edited.
            ViewMode = ViewModes.View;
            RefreshCommand.Execute(null);

            ConfigurationProvider.AppConfiguration = SelectedItem!;
        }
        catch (Exception ex)
        {
            // Any failure is captured rather than rethrown, and the user stays in Edit mode
            // because the mode switch never ran.
            exception = ex;
        }
        finally
        {
            InformUserAboutEndOfExecution(exception);
        }
    }

    /// <summary>
    /// A null exception means success and produces only a status message. A
    /// DbUpdateConcurrencyException reports how many entries conflicted together with its message,
    /// and any other exception, including the generic one created for a false save result, reports
    /// just its message.
    /// </summary>
    private void InformUserAboutEndOfExecution(Exception? exception)
    {
        if (exception != null)
        {
            if (exception is DbUpdateConcurrencyException dbUpdateConcurrencyException)
                ShowMessage(
                    string.Format(Glossary.Dimensioning.SaveEntityCommand_ErrorDataModified,
                        dbUpdateConcurrencyException.Entries.Count, dbUpdateConcurrencyException.Message),
                    Glossary.Dimensioning.SaveEntityCommand_ErrorTitle);
            else
                ShowMessage(string.Format(Glossary.Dimensioning.SaveEntityCommand_ErrorException, exception.Message),
                    Glossary.Dimensioning.SaveEntityCommand_ErrorTitle);
        }
        else
            ShowStatusMessage(Glossary.Dimensioning.SaveEntityCommand_Success, Glossary.Dimensioning.SaveEntityCommand_SuccessTitle);
    }

    #endregion

    #region Childviewmodels

    public OptionGroup[]? OptionDetailGroups
    {
        get => optionDetailGroups;
        set
        {
            // Arrays compare by reference here, so assigning any new array raises PropertyChanged
            // even if its contents are the same.
            if (Equals(value, optionDetailGroups))
            {
                return;
            }

            optionDetailGroups = value;
            OnPropertyChanged();
        }
    }

    private void OptionsDockContainerDockItemActivatedCommandExecute(DockItemActivatedEventArgs? ea)
    {
        // A null event, a null item, or a DataContext that is not an OptionGroup sets the
        // selection to null, which disables reset-to-default.
        SelectedOptionGroup = ea?.Item?.DataContext as OptionGroup;
    }

    OptionGroup? selectedOptionGroup;
    /// <summary>
    /// There is no equality guard, so every assignment re-evaluates the reset, backup and restore
    /// commands.
    /// </summary>
    public OptionGroup? SelectedOptionGroup
    {
        get => selectedOptionGroup;
        set
        {
            selectedOptionGroup = value;
            ResetToDefaultCommand.RaiseCanExecuteChanged();
            BackupDatabaseCommand.RaiseCanExecuteChanged();
            RestoreDatabaseCommand.RaiseCanExecuteChanged();
        }
    }

    /// <summary>
    /// The type check is repeated because Execute can be reached without CanExecute; it does not
    /// check the mode, so the reset itself is left to the child.
    /// </summary>
    private void ResetToDefaultCommandExecute()
    {
        if (SelectedOptionGroup?.Value is not IConfigurationViewModel)
        {
            return;
        }

        (SelectedOptionGroup.Value as IConfigurationViewModel)!.ResetToDefault();
    }

    #endregion
}
