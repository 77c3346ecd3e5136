/*
 * Keeps a silencer filter's acoustic octave strings and a MultiOctaveTable in step in both
 * directions, and sets visibility flags from the filter's calculation mode. Edits in the table
 * arrive through OctaveChanged and are written back to SilencerFilter as strings. Changes on the
 * filter or its EnvironmentInfo are copied into the matching table row. InitMultiOctaveTable
 * rebuilds the rows for the current mode whenever the shared provider, SilencerFilter or the mode
 * changes. Input levels can also come from a selected sound source, a fan calculation dialog or a
 * previous result's octave.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using DevExpress.Mvvm;
using DevExpress.Mvvm.Native;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Literals;
using Dorvolia.Logic.DataManager.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.Converter;
using Dorvolia.Logic.Dimensioning.Contracts.Sound;
using Dorvolia.Logic.Dimensioning.Contracts.Silencer;
using Dorvolia.Wpf.Dimensioning.Core;
using Dorvolia.Wpf.Dimensioning.Filtering;
using Dorvolia.Wpf.Dimensioning.Modules.SoundSources.ViewModels;
using Dorvolia.Wpf.WiSel.Base.Commands;
using Dorvolia.Wpf.WiSel.Base.Messages;
using Dorvolia.Glossary;

namespace Dorvolia.Wpf.Dimensioning.Modules.Silencer.ViewModels.Filter;

public class FilterAcousticViewModel : BaseFilterViewModel, IFilterPartViewModel<SilencerInstance>, INotifyPropertyChanged
{
    private readonly IDimensioningDataManager dataManager;
    private readonly VdiFanCalculationViewModel vdiFanCalculationViewModel;
    private readonly IOctaveStringConverter octaveConverter;
    private bool attenuationVisible = true;
    private bool overallAttenuationVisible;
    private bool overallTargetSoundPressureVisible;
    private bool frequencyTableVisible;
    private bool inputSoundVisible = true;
    private bool remainingSoundVisible;
    private bool soundSourceVisible;
    /// <summary>
    /// Loaded lazily by the SoundSources getter and reloaded whenever a DataChangedMessage for
    /// SoundSource arrives.
    /// </summary>
    private ObservableCollection<SoundSource> soundSources;

    public IOctaveCalculator OctaveCalculator { get; }
    public MultiOctaveTable MultiOctaveTable { get; }


    public FilterAcousticViewModel(IDimensioningDataManager manager,
                                   IOctaveCalculator octaveCalculator,
                                   VdiFanCalculationViewModel vdiFanCalculationViewModel,
                                   IOctaveStringConverter octaveConverter,
                                   MultiOctaveTable multiOctaveTable)
    {
        dataManager = manager;
        this.vdiFanCalculationViewModel = vdiFanCalculationViewModel;
        this.octaveConverter = octaveConverter;

        OctaveCalculator = octaveCalculator;
        MultiOctaveTable = multiOctaveTable;
        // Taken from ReadOnly once here; after that, OnReadOnlyChanged keeps the table's read-only
        // state in step.
        MultiOctaveTable.IsReadOnly = ReadOnly;
        MultiOctaveTable.OctaveChanged += MultiOctaveTableOnOctaveChanged;
        MultiOctaveTable.ShowRelevantFrequencyBold = true;

        ResponsibleForProperties = [];

        CalculateOctaveCommand = new UiDelegateCommandBase(CalculateOctaveExecute, CalculateOctaveCanExecute, CalculateOctaveCanExecute);
        ResultSoundPowerAsInputCommand = new UiDelegateCommandBase(ResultSoundPowerAsInputExecute, ResultSoundPowerAsInputCanExecute, ResultSoundPowerAsInputCanExecute);

        // When sound sources change elsewhere, the list is reloaded and the selected source's
        // SoundPressures are applied again, since that source's levels may have changed.
        DefaultMessenger.Register<DataChangedMessage<SoundSource>>(this, OnReferencedDataChanged);
    }

    private void OnReferencedDataChanged(DataChangedMessage<SoundSource> message)
    {
        RefreshSoundSources();
        OnSoundSourceIdChanged();
    }

    protected override void OnSharedPropertyProviderChanged()
    {
        base.OnSharedPropertyProviderChanged();

        SetOctavesFromFilter();
    }

    protected override void OnReadOnlyChanged()
    {
        base.OnReadOnlyChanged();

        // Guards the case where this runs before the constructor has assigned MultiOctaveTable.
        if (MultiOctaveTable != null)
        {
            MultiOctaveTable.IsReadOnly = ReadOnly;
        }
    }

    protected override void SharedPropertyProviderPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        base.SharedPropertyProviderPropertyChanged(sender, e);

        // Rows are rebuilt only when SilencerFilter itself is replaced, not when one of its
        // properties changes.
        if (e.PropertyName == nameof(SilencerFilter))
        {
            SetOctavesFromFilter();
        }
    }

    private void SetOctavesFromFilter()
    {
        InitMultiOctaveTable();
    }

    /// <summary>
    /// The sender is the octave that changed; First throws if that octave is not in OctaveInfos.
    /// The row type decides which filter string receives the new values.
    /// </summary>
    private void MultiOctaveTableOnOctaveChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        var info = MultiOctaveTable.OctaveInfos.First(info => info.Octave == sender);

        switch (info.OctaveType)
        {
            case OctaveType.Attenuation:
                SilencerFilter.AttenuationOctaveLevels = MultiOctaveTable.OctaveToString(info.Octave);
                break;

            case OctaveType.Input:
                SilencerFilter.EnvironmentInfo.InputOctaveLevels = MultiOctaveTable.OctaveToString(info.Octave);
                // A linked sound source stays linked only while the edited input still equals its
                // SoundPressures. If the user changes one band, or the source no longer exists,
                // SoundSourceId is cleared so the input is treated as manual.
                if (SilencerFilter.EnvironmentInfo.SoundSourceId != null)
                {
                    var soundSource = SoundSources.FirstOrDefault(s => s.Id == SilencerFilter.EnvironmentInfo.SoundSourceId.Value);
                    if(soundSource is null || !info.Octave.Equals(MultiOctaveTable.StringToOctave(soundSource.SoundPressures)))
                    {
                        SilencerFilter.EnvironmentInfo.SoundSourceId = null;
                    }
                }
               
                break;

            case OctaveType.Output:
                SilencerFilter.TargetOctaveLevels = MultiOctaveTable.OctaveToString(info.Octave);
                break;
        }
    }

    public override void InitDefaultValues(int idProperty, bool overrideExistingValue)
    {
        if (SilencerFilter is null)
        {
            return;
        }

        // A default (0) idProperty stands for the whole part. The mode falls back to Attenuation
        // when an override is asked for or no mode is set yet, and an override also clears all
        // levels, the source link and MaxNoise.
        if (idProperty == default)
        {
            if (overrideExistingValue || SilencerFilter.CalculationMode == CalculationMode.None)
            {
                SilencerFilter.CalculationMode = CalculationMode.Attenuation;
            }

            if (overrideExistingValue)
            {
                SilencerFilter.EnvironmentInfo.InputOctaveLevels = string.Empty;
                SilencerFilter.AttenuationOctaveLevels = string.Empty;
                SilencerFilter.TargetOctaveLevels = string.Empty;
                SilencerFilter.EnvironmentInfo.SoundSourceId = null;
                SilencerFilter.MaxNoise = null;
            }
        }
    }

    public override void InitPropertyDataSource(int idProperty)
    {
    }

    /// <summary>
    /// Filter to table: each string is parsed and copied into the existing row's octave, so the row
    /// object the table holds stays the same.
    /// </summary>
    protected override void Filter_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            case nameof(SilencerFilter.CalculationMode):
                OnCalculationModeChanged();
                break;

            case nameof(SilencerFilter.AttenuationOctaveLevels):
                // The row is missing when the current mode does not show it; then the string
                // change is not mirrored.
                var attenuationInfo = MultiOctaveTable.OctaveInfos.FirstOrDefault(info => info.OctaveType == OctaveType.Attenuation);
                if (attenuationInfo is null)
                {
                    break;
                }

                attenuationInfo.Octave.CopyFrom(MultiOctaveTable.StringToOctave(SilencerFilter.AttenuationOctaveLevels));
                break;

            case nameof(SilencerFilter.TargetOctaveLevels):
                var targetInfo = MultiOctaveTable.OctaveInfos.FirstOrDefault(info => info.OctaveType == OctaveType.Output);
                if (targetInfo is null)
                {
                    break;
                }

                targetInfo.Octave.CopyFrom(MultiOctaveTable.StringToOctave(SilencerFilter.TargetOctaveLevels));
                break;

            // A replaced EnvironmentInfo carries its own input levels, so the input row is
            // reloaded from it.
            case nameof(SilencerFilter.EnvironmentInfo):
                var inputInfo = MultiOctaveTable.OctaveInfos.FirstOrDefault(info => info.OctaveType == OctaveType.Input);
                if (inputInfo is null)
                {
                    break;
                }

                inputInfo.Octave.CopyFrom(MultiOctaveTable.StringToOctave(SilencerFilter.EnvironmentInfo.InputOctaveLevels));
                break;

            case nameof(SilencerFilter.MaxRemainingSoundPressureSumDba):
                // MaxNoise follows 10 below the allowed remaining sum, but is only ever lowered.
                // Example: sum 45 gives 35; MaxNoise null or 40 becomes 35, MaxNoise 30 stays. A
                // sum of 10 or less, or null (treated as 0), changes nothing.
                var maxNoise = SilencerFilter.MaxRemainingSoundPressureSumDba ?? 0;
                var newMaxNoise = maxNoise - 10;

                if (maxNoise > 10 &&
                    (SilencerFilter.MaxNoise == null || SilencerFilter.MaxNoise > newMaxNoise))
                {
                    SilencerFilter.MaxNoise = newMaxNoise;
                }
                break;
        }
    }

    protected override void FilterEnvironment_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            case nameof(SilencerFilter.EnvironmentInfo.SoundSourceId):
                OnSoundSourceIdChanged();
                break;

            case nameof(SilencerFilter.EnvironmentInfo.InputOctaveLevels):

                var inputInfo = MultiOctaveTable.OctaveInfos.FirstOrDefault(info => info.OctaveType == OctaveType.Input);

                var inputOctave = MultiOctaveTable.StringToOctave(SilencerFilter.EnvironmentInfo.InputOctaveLevels);

                // The copy is skipped when the row already holds these values, for example when
                // the change came from the table through MultiOctaveTableOnOctaveChanged.
                if (inputInfo != null && !inputInfo.Octave.Equals(inputOctave))
                {
                    inputInfo?.Octave.CopyFrom(MultiOctaveTable.StringToOctave(SilencerFilter.EnvironmentInfo.InputOctaveLevels));
                }

                break;
        }
    }

    /// <summary>
    /// OverallAttenuation shows only the overall attenuation and hides the frequency table.
    /// RemainingSoundInput shows the target sound pressure and the sound source. Calculate shows
    /// the sound source.
    /// </summary>
    public void OnCalculationModeChanged()
    {
        var calculationMode = SilencerFilter.CalculationMode;
        OverallAttenuationVisible = calculationMode == CalculationMode.OverallAttenuation;
        OverallTargetSoundPressureVisible = calculationMode == CalculationMode.RemainingSoundInput;
        FrequencyTableVisible = calculationMode != CalculationMode.OverallAttenuation;
        SoundSourceVisible = calculationMode == CalculationMode.Calculate || calculationMode == CalculationMode.RemainingSoundInput;
        // The rows are built from the current strings before those strings are cleared below.
        InitMultiOctaveTable();

        // This condition reduces to mode == RemainingSoundInput: only the input is cleared and the
        // target is kept.
        if (calculationMode != CalculationMode.Calculate && calculationMode == CalculationMode.RemainingSoundInput)
        {
            SilencerFilter.EnvironmentInfo.InputOctaveLevels = string.Empty;
        }

        // Every mode other than Calculate and RemainingSoundInput clears both input and target.
        // Only Calculate keeps all of its strings.
        if (calculationMode != CalculationMode.Calculate && calculationMode != CalculationMode.RemainingSoundInput)
        {
            SilencerFilter.EnvironmentInfo.InputOctaveLevels = string.Empty;
            SilencerFilter.TargetOctaveLevels = string.Empty;
        }

        // Whether a previous result can be used as input depends on the mode.
        ResultSoundPowerAsInputCommand.RaiseCanExecuteChanged();
    }

    /// <summary>
    /// Row sets per mode: Attenuation has one attenuation row, Calculate has input then target,
    /// RemainingSoundInput has input only. Any other mode, such as OverallAttenuation or None,
    /// leaves the table empty.
    /// </summary>
    private void InitMultiOctaveTable()
    {
        MultiOctaveTable.Clear();

        switch (SilencerFilter.CalculationMode)
        {
            case CalculationMode.Attenuation:
                AddAttenuationOctaveInfo();
                break;
            case CalculationMode.Calculate:
                AddInputOctaveInfo();
                AddTargetOctaveInfo();
                break;
            case CalculationMode.RemainingSoundInput:
                AddInputOctaveInfo();
                break;
        }

        void AddAttenuationOctaveInfo()
        {
            // Attenuation values are shown even below 20 and without a summary; the input and
            // target rows do the opposite.
            MultiOctaveTable.AddOctave(new OctaveInfo(MultiOctaveTable.StringToOctave(SilencerFilter.AttenuationOctaveLevels))
            {
                OctaveType = OctaveType.Attenuation,
                Header = Glossary.Dimensioning.Attenuation_SymbolFooter,
                Tooltip = Glossary.Dimensioning.Attenuation_Tooltip,
                ShowSummary = false,
                ShowValuesLess20 = true
            });
        }

        void AddInputOctaveInfo()
        {
            MultiOctaveTable.AddOctave(new OctaveInfo(MultiOctaveTable.StringToOctave(SilencerFilter.EnvironmentInfo.InputOctaveLevels))
            {
                OctaveType = OctaveType.Input,
                Header = Glossary.Dimensioning.InputSound_SymbolFooter,
                Tooltip = Glossary.Dimensioning.Silencer_Input_Sound_Power,
                ShowSummary = true,
                ShowValuesLess20 = false
            });
        }

        void AddTargetOctaveInfo()
        {
            MultiOctaveTable.AddOctave(new OctaveInfo(MultiOctaveTable.StringToOctave(SilencerFilter.TargetOctaveLevels))
            {
                OctaveType = OctaveType.Output,
                Header = Glossary.Dimensioning.RemainingSound_SymbolFooter,
                Tooltip = Glossary.Dimensioning.Silencer_Sound_Power_After_Device,
                ShowSummary = true,
                ShowValuesLess20 = false
            });
        } 
    }

    /// <summary>
    /// A null id leaves the current input levels untouched. An id that is not in SoundSources sets
    /// the input levels to null.
    /// </summary>
    private void OnSoundSourceIdChanged()
    {
        if (SilencerFilter.EnvironmentInfo.SoundSourceId is null)
        {
            return;
        }

        var soundSource = SoundSources.FirstOrDefault(s => s.Id == SilencerFilter.EnvironmentInfo.SoundSourceId.Value);

        SilencerFilter.EnvironmentInfo.InputOctaveLevels = soundSource?.SoundPressures;
    }

    public bool OverallAttenuationVisible
    {
        get => overallAttenuationVisible;
        set
        {
            if (value == overallAttenuationVisible)
            {
                return;
            }

            overallAttenuationVisible = value;
            OnPropertyChanged(nameof(OverallAttenuationVisible));
        }
    }

    public bool OverallTargetSoundPressureVisible
    {
        get => overallTargetSoundPressureVisible;
        set
        {
            if (value == overallTargetSoundPressureVisible)
            {
                return;
            }

            overallTargetSoundPressureVisible = value;
            OnPropertyChanged(nameof(OverallTargetSoundPressureVisible));
        }
    }

    public bool FrequencyTableVisible
    {
        get => frequencyTableVisible;
        set
        {
            if (value == frequencyTableVisible)
            {
                return;
            }

            frequencyTableVisible = value;
            OnPropertyChanged(nameof(FrequencyTableVisible));
        }
    }

    public bool AttenuationVisible
    {
        get => attenuationVisible;
        set
        {
            if (attenuationVisible == value)
            {
                return;
            }

            attenuationVisible = value;
            RaisePropertyChanged();
        }
    }

    public bool RemainingSoundVisible
    {
        get => remainingSoundVisible;
        set
        {
            if (value == remainingSoundVisible)
            {
                return;
            }

            remainingSoundVisible = value;
            OnPropertyChanged(nameof(RemainingSoundVisible));
        }
    }

    public bool InputSoundVisible
    {
        get => inputSoundVisible;
        set
        {
            if (inputSoundVisible == value)
            {
                return;
            }

            inputSoundVisible = value;
            RaisePropertyChanged();
        }
    }

    public bool SoundSourceVisible
    {
        get => soundSourceVisible;
        set
        {
            if (value == soundSourceVisible)
            {
                return;
            }

            soundSourceVisible = value;
            OnPropertyChanged(nameof(SoundSourceVisible));
        }
    }

    public ObservableCollection<SoundSource> SoundSources
    {
        get
        {
            // Loads on first read, so bindings get data without an explicit load step.
            if (soundSources is null)
            {
                RefreshSoundSources();
            }

            return soundSources;
        }

        set
        {
            if (soundSources == value)
            {
                return;
            }

            soundSources = value;
            RaisePropertyChanged();
        }
    }

    private void RefreshSoundSources()
    {
        if (IsInDesignMode)
        {
            return;
        }

        // A unit of work is started before all sound sources are read; assigning through the
        // setter raises the change notification.
        dataManager.BeginUnitOfWork();

        SoundSources = dataManager.GetAll<SoundSource>().ToObservableCollection();
    }

    public UiDelegateCommandBase CalculateOctaveCommand { get; set; }

    private void CalculateOctaveExecute()
    {
        var octave = CalculateOctave();
        // Null means the dialog was not confirmed. Modes without an input row ignore the result,
        // even though the dialog has already been shown.
        if (octave == null || SilencerFilter.CalculationMode != CalculationMode.Calculate && SilencerFilter.CalculationMode != CalculationMode.RemainingSoundInput)
        {
            return;
        }

        var inputInfo = MultiOctaveTable.OctaveInfos.FirstOrDefault(o => o.OctaveType == OctaveType.Input);
        // Each band is rounded to one decimal with midpoints going away from zero, e.g. 62.25
        // becomes 62.3 and -0.25 becomes -0.3, and the result is copied into the input row.
        inputInfo?.Octave.CopyFrom(octave.Select(fv => Math.Round(fv, 1, MidpointRounding.AwayFromZero)).ToArray());
    }

    private bool CalculateOctaveCanExecute() => true;

    private Logic.Dimensioning.Contracts.DataClasses.Octave CalculateOctave()
    {
        // The injected dialog view model is reused across calls, so DialogResult is reset first;
        // otherwise an OK left over from an earlier run would count as a confirmation.
        var dialogViewModel = vdiFanCalculationViewModel;
        dialogViewModel.DialogResult = MessageResult.None;
        var uiCommandTrue = new UICommand
        {
            Caption = "Ok",
            IsCancel = false,
            IsDefault = true,
            Command = new DelegateCommand<CancelEventArgs>(
                x =>
                {
                    dialogViewModel.DialogResult = MessageResult.OK;
                },
                x =>
                {
                    // OK is enabled only while volume flow, pressure increase and rotation
                    // frequency are all greater than zero.
                    return dialogViewModel.VolumeFlow > 0 && dialogViewModel.PressureIncrease > 0 && dialogViewModel.RotationFrequency > 0;
                })
        };
        var uiCommandFalse = new UICommand
        {
            Id = MessageBoxResult.Cancel,
            Caption = Glossary.Dimensioning.Cancel,
            IsCancel = true,
            IsDefault = false,
        };

        // The dialog is modal, so DialogResult is read only after it closes; pressing OK sets it
        // to OK, and cancelling leaves it at None.
        GetService<IDialogService>("VdiFanCalculationDialogService").ShowDialog(
            new List<UICommand> { uiCommandTrue, uiCommandFalse },
            Glossary.Dimensioning.FilterAcousticViewModel_FanCalculationBase,
            null,
            dialogViewModel,
            null,
            this);

        return dialogViewModel.DialogResult != MessageResult.OK
                   ? null
                   : dialogViewModel.Calculate();
    }

    public UiDelegateCommandBase ResultSoundPowerAsInputCommand { get; set; }

    public SilencerInstance PreviousResult
    {
        get => previousResult;
        // Each assignment makes the command check again whether a result octave is available.
        set
        {
            previousResult = value;
            ResultSoundPowerAsInputCommand.RaiseCanExecuteChanged();
        }
    }

    private void ResultSoundPowerAsInputExecute()
    {
        if (PreviousResult is null)
        {
            return;
        }

        // The source link is cleared first; clearing it makes OnSoundSourceIdChanged return early,
        // and the converted result octave then becomes a manual input.
        SilencerFilter.EnvironmentInfo.SoundSourceId = null;
        SilencerFilter.EnvironmentInfo.InputOctaveLevels = octaveConverter.Convert(PreviousResult.ResultOctave);
    }

    private bool ResultSoundPowerAsInputCanExecute()
    {
        // Enabled only in modes that have an input row, and only when a previous result with a
        // ResultOctave exists.
        return (SilencerFilter.CalculationMode == CalculationMode.Calculate
                   || SilencerFilter.CalculationMode == CalculationMode.RemainingSoundInput)
                   && PreviousResult?.ResultOctave != null;
    }
    private SilencerInstance previousResult;
}
