/*
 * Highlights a silencer grid cell when its value misses the filter limit but stays within a
 * configured tolerance. SelectTemplate takes the row and the owning SilencerListViewModel from the
 * cell's TableView. GetListViewModel yields null unless the app configuration allows tolerance
 * use. IsInTolerance resolves the pressure-loss, noise and per-octave attenuation tolerances,
 * taking the alternative set for silencers flagged Alternative, and checks the field named by the
 * cell's column. Octave columns go through IsOctaveInTolerance, which works only in
 * triangular-diagram mode. A null result leaves the cell with the grid's default display.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Logic.Dimensioning.Contracts.Silencer;
using Dorvolia.Wpf.Dimensioning.Modules.Silencer.ViewModels;

namespace Dorvolia.Wpf.Dimensioning.Modules.Silencer.Selectors;

public class ToleranceCellTemplateSelector : DataTemplateSelector
{
    public override DataTemplate? SelectTemplate(object? item, DependencyObject? container)
    {
        // The item must be grid cell data; any other type fails this cast.
        var cell = (EditGridCellData)item;

        if (cell.RowData.Row is not SilencerInstance silencer)
            return null;

        // Null here means no list view model was found or tolerances are switched off, so no
        // highlight is shown.
        var listViewModel = GetListViewModel(cell);
        if (listViewModel == null)
            return null;

        var isInTolerance = IsInTolerance(silencer, listViewModel, cell.Column.FieldName);
        if (isInTolerance)
        {
            // Regular silencers get the toleranceCell resource and alternatives get
            // toleranceCellAlternative. Both are looked up from the container's resource scope.
            if (!silencer.Alternative)
            {
                return (DataTemplate)((FrameworkElement)container).FindResource("toleranceCell");
            }

            return (DataTemplate)((FrameworkElement)container).FindResource("toleranceCellAlternative");
        }

        return null;
    }

    private SilencerListViewModel? GetListViewModel(EditGridCellData cell)
    {
        var tableView = cell.View as TableView;

        if (tableView == null)
            return null;

        var dc = tableView.DataContext;

        var listViewModel = dc as SilencerListViewModel;

        if (listViewModel == null)
            return null;

        // Returning null when tolerance is not allowed switches off every highlight in the grid.
        if (listViewModel.ConfigurationProvider.AppConfiguration.CanUseTolerance())
            return listViewModel;

        return null;
    }

    private bool IsInTolerance(SilencerInstance silencer, SilencerListViewModel listViewModel, string fieldName)
    {
        // If the matching option is unset, the tolerance stays 0, so the range (max, max] below is
        // empty and nothing is highlighted.
        decimal pressureLossTolerance = 0;

        if (listViewModel.ConfigurationProvider.AppConfiguration.SilencerOptions.TolerancePressureLoss.HasValue && silencer.Alternative == false)
            pressureLossTolerance = listViewModel.ConfigurationProvider.AppConfiguration.SilencerOptions.TolerancePressureLoss.Value;
        else if (listViewModel.ConfigurationProvider.AppConfiguration.SilencerOptions.ToleranceAlternativePressureLoss.HasValue && silencer.Alternative)
            pressureLossTolerance = listViewModel.ConfigurationProvider.AppConfiguration.SilencerOptions.ToleranceAlternativePressureLoss.Value;
        
        // Both branches below replace this array, and configured values win over the defaults.
        // Entries are read by octave index 0 to 7.
        var attenuationsTolerance = new double[8];

        if (silencer.Alternative)
        {
            if (listViewModel.ConfigurationProvider.AppConfiguration.SilencerOptions.ToleranceAlternativeAttenuations != null)
                attenuationsTolerance = listViewModel.ConfigurationProvider.AppConfiguration.SilencerOptions.ToleranceAlternativeAttenuations.ToArray();
            else
                attenuationsTolerance = listViewModel.ConfigurationProvider.AppConfiguration.SilencerOptions.DefaultToleranceAlternativeAttenuations.ToArray();
        }
        else
        {
            if (listViewModel.ConfigurationProvider.AppConfiguration.SilencerOptions.ToleranceAttenuations != null)
                attenuationsTolerance = listViewModel.ConfigurationProvider.AppConfiguration.SilencerOptions.ToleranceAttenuations.ToArray();
            else
                attenuationsTolerance = listViewModel.ConfigurationProvider.AppConfiguration.SilencerOptions.DefaultToleranceAttenuations.ToArray();
        }

        // Same rule as pressure loss: an unset option leaves 0, and 0 means no noise highlight.
        decimal noiseTolerance = 0;

        if (listViewModel.ConfigurationProvider.AppConfiguration.SilencerOptions.ToleranceNoise.HasValue  && silencer.Alternative == false)
            noiseTolerance = listViewModel.ConfigurationProvider.AppConfiguration.SilencerOptions.ToleranceNoise.Value;
        else if (listViewModel.ConfigurationProvider.AppConfiguration.SilencerOptions.ToleranceAlternativeNoise.HasValue && silencer.Alternative)
            noiseTolerance = listViewModel.ConfigurationProvider.AppConfiguration.SilencerOptions.ToleranceAlternativeNoise.Value;

        var filter = listViewModel.Filter;

        switch (fieldName)
        {
            case "MetaProperties.PressureLoss":
                // Example: MaxPressureDrop 100 with tolerance 10 makes 105 true, while 100 and 111
                // are false. Limit and tolerance are added as decimals and then compared as float.
                if (filter.MaxPressureDrop != null && silencer.MetaProperties.PressureLoss > (float)filter.MaxPressureDrop.Value &&
                    silencer.MetaProperties.PressureLoss <= (float)(filter.MaxPressureDrop + pressureLossTolerance))
                    return true;
                break;
            case "MetaProperties.SoundPowerSumAWeighted":
                // The noise check uses the same rule: above MaxNoise and at most MaxNoise plus
                // noiseTolerance.
                if (filter.MaxNoise != null && silencer.MetaProperties.SoundPowerSumAWeighted > (float)filter.MaxNoise.Value &&
                    silencer.MetaProperties.SoundPowerSumAWeighted <= (float)(filter.MaxNoise + noiseTolerance))
                    return true;
                break;
            // The column without a suffix is octave index 0, and suffixes 1 to 7 map to indexes 1
            // to 7.
            case "RowData.Row.AttenuationOctave":
                if (IsOctaveInTolerance(silencer, filter, 0, attenuationsTolerance))
                    return true;
                break;
            case "RowData.Row.AttenuationOctave1":
                if (IsOctaveInTolerance(silencer, filter, 1, attenuationsTolerance))
                    return true;
                break;
            case "RowData.Row.AttenuationOctave2":
                if (IsOctaveInTolerance(silencer, filter, 2, attenuationsTolerance))
                    return true;
                break;
            case "RowData.Row.AttenuationOctave3":
                if (IsOctaveInTolerance(silencer, filter, 3, attenuationsTolerance))
                    return true;
                break;
            case "RowData.Row.AttenuationOctave4":
                if (IsOctaveInTolerance(silencer, filter, 4, attenuationsTolerance))
                    return true;
                break;
            case "RowData.Row.AttenuationOctave5":
                if (IsOctaveInTolerance(silencer, filter, 5, attenuationsTolerance))
                    return true;
                break;
            case "RowData.Row.AttenuationOctave6":
                if (IsOctaveInTolerance(silencer, filter, 6, attenuationsTolerance))
                    return true;
                break;
            case "RowData.Row.AttenuationOctave7":
                if (IsOctaveInTolerance(silencer, filter, 7, attenuationsTolerance))
                    return true;
                break;
        }

        return false;
    }

    /// <summary>
    /// Attenuation works the other way round from the limits above: the value must fall short of
    /// the required level by no more than the tolerance.
    /// </summary>
    private bool IsOctaveInTolerance(SilencerInstance silencer, SilencerFilter filter, int octaveIndex, double[] toleranceAttenuations)
    {
        if (filter.CalculationMode != Dorvolia.Literals.CalculationMode.TriangularDiagram)
            return false;

        // Without required octave levels there is nothing to compare against.
        if (string.IsNullOrWhiteSpace(filter.AttenuationOctaveLevels))
            return false;

        // Levels come as a semicolon-separated list parsed with the current culture. It needs an
        // entry at octaveIndex, and the tolerance array needs one too.
        var options = filter.AttenuationOctaveLevels.Split(';').Select(Convert.ToDouble).ToArray();

        var optionValue = options[octaveIndex];

        // A level of 0 switches the check off for that band.
        if (optionValue == 0)
            return false;

        // Example: level 20 with tolerance 3 makes 18 true, while 20 and 16.9 are false.
        if (silencer.AttenuationOctave[octaveIndex] < optionValue && silencer.AttenuationOctave[octaveIndex] >= (optionValue - toleranceAttenuations[octaveIndex]))
            return true;

        return false;
    }
}
