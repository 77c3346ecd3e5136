/*
 * Backs the product-details part of an air flow controller filter: it holds the option lists for a
 * set of numeric property ids and for silencers, picks a default key for each property, and copies
 * the chosen keys onto every product instance. InitPropertyDataSource fills a list from
 * SharedPropertyProvider, and InitDefaultValues then keeps or replaces the matching key on
 * AirFlowControllerFilter, so a list should be loaded before its default is chosen. When a key on
 * the filter raises PropertyChanged, Filter_PropertyChanged routes it to a handler that copies the
 * matching PropertyValue to each instance and calls InitDependentProperties with that property id.
 * The silencer list is built from silencer lengths and matched against the silencer fields of the
 * filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.AirFlowController;
using Dorvolia.Logic.Dimensioning.Contracts.Converter;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Logic.Dimensioning.Contracts.Silencer;
using Dorvolia.Wpf.Dimensioning.DataClasses;
using Dorvolia.Wpf.Dimensioning.Filtering;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirFlowController.ViewModels.Filter;

public class FilterProductDetailsViewModel
  : BaseFilterViewModel,
    IFilterPartViewModel<AirFlowControllerInstance>
{
  private readonly IEqualityComparerFactory comparerFactory;
  private readonly IOctaveStringConverter octaveStringConverter;
  private readonly IProductInstanceCloner productInstanceCloner;
  /// <summary>
  /// Both visibility flags are set while the operating-mode list (property 113) is loaded, and they
  /// decide whether the matching reset flags on the filter may stay set.
  /// </summary>
  private bool resetToDefaultVolumeflowSettingsVisible;
  private bool resetToDefaultPressureSettingsVisible;
  /// <summary>
  /// Its first entry wraps a null silencer and stands for the choice of no silencer;
  /// CreateSilencerDataSource builds it that way and SilencerInfoByFilter falls back to it.
  /// </summary>
  private SilencerInfo[] silencerDataSource;
  private PropertyValue<string>[] actuatorDataSource;
  private PropertyValue<string>[] sensorDataSource;
  private PropertyValue<string>[] operatingModeDataSource;
  private PropertyValue<string>[] communicationTypeDataSource;
  private PropertyValue<string>[] communicationModuleDataSource;
  private PropertyValue<string>[] acousticInsulationDataSource;
  private PropertyValue<string>[] lipSealDataSource;
  private PropertyValue<string>[] optionDataSource;
  private PropertyValue<string>[] powerlessDataSource;
  private PropertyValue<string>[] useVLimitDataSource;
  private PropertyValue<string>[] usePLimitDataSource;

  public FilterProductDetailsViewModel(
    IEqualityComparerFactory comparerFactory,
    IUniversalUnitConverter unitConverter,
    IOctaveStringConverter octaveStringConverter,
    IProductInstanceCloner productInstanceCloner)
    : base(unitConverter)
  {
    this.comparerFactory = comparerFactory;
    this.octaveStringConverter = octaveStringConverter;
    this.productInstanceCloner = productInstanceCloner;
    // OnSelectedProductIdsChanged walks these ids in this order and calls InitDefaultValues on
    // each. Id 0, the silencer list, is not in it, so changing the products does not reset the
    // silencer choice.
    ResponsibleForProperties = [107, 108, 109, 129, 183, 113, 139, 140, 105, 110, 106];
  }

  /// <summary>
  /// Picks the key for one property. With overrideExistingValue false, a key that is non-empty and
  /// found in the loaded list is kept. Otherwise it takes the shared default from
  /// SharedPropertyProvider and, if that is null, the value returned by
  /// FirstForAllProductsWithProperty for the list. Example: ActuatorKey "X" while the actuator list
  /// holds X stays "X"; if the list lacks X it becomes the default key.
  /// </summary>
  public override void InitDefaultValues(int idProperty, bool overrideExistingValue)
  {
    // With no filter there is nowhere to store a key, so every case is skipped.
    if (AirFlowControllerFilter == null)
      return;
    switch (idProperty)
    {
      // Id 0 selects no key. Only an override clears the chosen silencer, which sends null to
      // SharedPropertyProvider.SelectedSilencer.
      case 0:
        SilencerInfoByFilter();
        if (!overrideExistingValue)
          break;
        SelectedSilencerInfo = null;
        break;
      case 105:
        if (!overrideExistingValue && !string.IsNullOrEmpty(AirFlowControllerFilter.AcousticInsulationKey) && AcousticInsulationDataSource.FirstOrDefault(v => v.Value == AirFlowControllerFilter.AcousticInsulationKey) != null)
          break;
        AirFlowControllerFilter.AcousticInsulationKey = SharedPropertyProvider.GetPropertyDefaultValueKey(105) ?? FirstForAllProductsWithProperty(AcousticInsulationDataSource, 105)?.Value;
        break;
      case 106:
        if (!overrideExistingValue && !string.IsNullOrEmpty(AirFlowControllerFilter.LipSealKey) && LipSealDataSource.FirstOrDefault(v => v.Value == AirFlowControllerFilter.LipSealKey) != null)
          break;
        AirFlowControllerFilter.LipSealKey = SharedPropertyProvider.GetPropertyDefaultValueKey(106) ?? FirstForAllProductsWithProperty(LipSealDataSource, 106)?.Value;
        break;
      case 107:
        if (!overrideExistingValue && !string.IsNullOrEmpty(AirFlowControllerFilter.ActuatorKey) && ActuatorDataSource.FirstOrDefault(v => v.Value == AirFlowControllerFilter.ActuatorKey) != null)
          break;
        AirFlowControllerFilter.ActuatorKey = SharedPropertyProvider.GetPropertyDefaultValueKey(107) ?? FirstForAllProductsWithProperty(ActuatorDataSource, 107)?.Value;
        break;
      case 108:
        if (!overrideExistingValue && !string.IsNullOrEmpty(AirFlowControllerFilter.OptionKey) && OptionDataSource.FirstOrDefault(v => v.Value == AirFlowControllerFilter.OptionKey) != null)
          break;
        AirFlowControllerFilter.OptionKey = SharedPropertyProvider.GetPropertyDefaultValueKey(108) ?? FirstForAllProductsWithProperty(OptionDataSource, 108)?.Value;
        break;
      case 109:
        if (!overrideExistingValue && !string.IsNullOrEmpty(AirFlowControllerFilter.SensorKey) && SensorDataSource.FirstOrDefault(v => v.Value == AirFlowControllerFilter.SensorKey) != null)
          break;
        AirFlowControllerFilter.SensorKey = SharedPropertyProvider.GetPropertyDefaultValueKey(109) ?? FirstForAllProductsWithProperty(SensorDataSource, 109)?.Value;
        break;
      case 110:
        if (!overrideExistingValue && !string.IsNullOrEmpty(AirFlowControllerFilter.PowerlessKey) && PowerlessDataSource.FirstOrDefault(v => v.Value == AirFlowControllerFilter.PowerlessKey) != null)
          break;
        AirFlowControllerFilter.PowerlessKey = SharedPropertyProvider.GetPropertyDefaultValueKey(110) ?? FirstForAllProductsWithProperty(PowerlessDataSource, 110)?.Value;
        break;
      case 113:
        if (!overrideExistingValue && !string.IsNullOrEmpty(AirFlowControllerFilter.OperatingModeKey) && OperatingModeDataSource.FirstOrDefault(v => v.Value == AirFlowControllerFilter.OperatingModeKey) != null)
          break;
        AirFlowControllerFilter.OperatingModeKey = SharedPropertyProvider.GetPropertyDefaultValueKey(113) ?? FirstForAllProductsWithProperty(OperatingModeDataSource, 113)?.Value;
        break;
      case 129:
        // Same keep-or-replace test as the other cases with the condition inverted.
        // PropertyChanged is raised here even when the key is kept, so the communication-type
        // handler still copies it to the product instances.
        if (overrideExistingValue || string.IsNullOrEmpty(AirFlowControllerFilter.CommunicationTypeKey) || CommunicationTypeDataSource.FirstOrDefault(v => v.Value == AirFlowControllerFilter.CommunicationTypeKey) == null)
          AirFlowControllerFilter.CommunicationTypeKey = SharedPropertyProvider.GetPropertyDefaultValueKey(129) ?? FirstForAllProductsWithProperty(CommunicationTypeDataSource, 129)?.Value;
        AirFlowControllerFilter.OnPropertyChanged("CommunicationTypeKey");
        break;
      case 139:
        if (!overrideExistingValue && !string.IsNullOrEmpty(AirFlowControllerFilter.UseVLimitKey) && UseVLimitDataSource.FirstOrDefault(v => v.Value == AirFlowControllerFilter.UseVLimitKey) != null)
          break;
        AirFlowControllerFilter.UseVLimitKey = SharedPropertyProvider.GetPropertyDefaultValueKey(139) ?? FirstForAllProductsWithProperty(UseVLimitDataSource, 139)?.Value;
        break;
      case 140:
        // Inverted form of the same test. Unlike 129 it raises no extra change notification when
        // the key is kept.
        if (overrideExistingValue || string.IsNullOrEmpty(AirFlowControllerFilter.UsePLimitKey) || UsePLimitDataSource.FirstOrDefault(v => v.Value == AirFlowControllerFilter.UsePLimitKey) == null)
          AirFlowControllerFilter.UsePLimitKey = SharedPropertyProvider.GetPropertyDefaultValueKey(140) ?? FirstForAllProductsWithProperty(UsePLimitDataSource, 140)?.Value;
        break;
      case 183:
        if (!overrideExistingValue && !string.IsNullOrEmpty(AirFlowControllerFilter.CommunicationModuleKey) && CommunicationModuleDataSource.FirstOrDefault(v => v.Value == AirFlowControllerFilter.CommunicationModuleKey) != null)
          break;
        // Communication module gets no default. A key that is missing from the list or overridden
        // is cleared to null.
        AirFlowControllerFilter.CommunicationModuleKey = null;
        break;
    }
  }

  /// <summary>
  /// Reloads the option list for one property id from SharedPropertyProvider. Each list setter
  /// ignores a non-null list that equals the current one, so reloading an unchanged list raises no
  /// notification. The actuator setter also leaves ActuatorKey untouched in that case.
  /// </summary>
  public override void InitPropertyDataSource(int idProperty)
  {
    switch (idProperty)
    {
      case 0:
        SilencerDataSource = CreateSilencerDataSource();
        break;
      case 105:
        AcousticInsulationDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
        break;
      case 106:
        LipSealDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
        break;
      case 107:
        ActuatorDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
        break;
      case 108:
        OptionDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
        break;
      case 109:
        SensorDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
        break;
      case 110:
        PowerlessDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
        break;
      case 113:
        // Operating modes are filtered by the name of the single selected product. With no
        // exclusive product the name is null, so neither reset option is shown.
        PropertyValue<string>[] validValues = SharedPropertyProvider.GetValidValues<string>(idProperty);
        string name = SharedPropertyProvider.ExclusiveSelectedProduct?.Name;
        if (name == "VKE1" || name == "VRE1")
        {
          // For VKE1 and VRE1 the "__" entry is removed from the choices, and its presence in the
          // full list decides instead whether the volume-flow reset option is shown. Example:
          // values {A, __} give the list {A} and the option visible.
          OperatingModeDataSource = [.. validValues.Where(v => v.Value != "__")];
          ResetToDefaultVolumeflowSettingsVisible = validValues.Any(value => value.Value == "__");
        }
        else
        {
          OperatingModeDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
          // For all other products the full list is kept, and only the six names listed show the
          // volume-flow reset option.
          ResetToDefaultVolumeflowSettingsVisible = new string[6]
          {
            "VK2",
            "VR1",
            "VKPRO",
            "VRPRO",
            "VKUP",
            "VRUP"
          }.Contains(name);
        }
        // A reset flag whose option is hidden is cleared so a hidden setting cannot stay active.
        // The pressure flag below follows the same rule.
        if (!ResetToDefaultVolumeflowSettingsVisible)
          AirFlowControllerFilter.ResetToDefaultVolumeflowSettings = false;
        // Only DRPRO and DKPRO offer the pressure reset option.
        ResetToDefaultPressureSettingsVisible = name == "DRPRO" || name == "DKPRO";
        if (!ResetToDefaultPressureSettingsVisible)
        {
          AirFlowControllerFilter.ResetToDefaultPressureSettings = false;
          break;
        }
        break;
      case 129:
        CommunicationTypeDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
        break;
      case 139:
        UseVLimitDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
        break;
      case 140:
        UsePLimitDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
        break;
      case 183:
        CommunicationModuleDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
        break;
    }
  }

  public bool ResetToDefaultVolumeflowSettingsVisible
  {
    get => resetToDefaultVolumeflowSettingsVisible;
    set
    {
      if (resetToDefaultVolumeflowSettingsVisible == value)
        return;
      resetToDefaultVolumeflowSettingsVisible = value;
      OnPropertyChanged();
    }
  }

  public bool ResetToDefaultPressureSettingsVisible
  {
    get => resetToDefaultPressureSettingsVisible;
    set
    {
      if (resetToDefaultPressureSettingsVisible == value)
        return;
      resetToDefaultPressureSettingsVisible = value;
      OnPropertyChanged();
    }
  }

  public SilencerInfo[] SilencerDataSource
  {
    get => silencerDataSource;
    set
    {
      // Entries count as equal when both are null or their Info values are equal under ==.
      // SequenceEqual uses only this equality, not the hash function.
      IEqualityComparer<SilencerInfo> comparer = comparerFactory.CreateComparer<SilencerInfo>(a => a.GetHashCode(), (a, b) => a == null && b == null || a != null && b != null && a.Info == b.Info);
      // Skipped only when both arrays are non-null and equal entry by entry. Assigning null is
      // always stored and always notifies.
      if (value != null && silencerDataSource?.SequenceEqual(value, comparer) == true)
        return;
      silencerDataSource = value;
      OnPropertyChanged();
    }
  }

  public PropertyValue<string>[] ActuatorDataSource
  {
    get => actuatorDataSource;
    set
    {
      // Unlike the other list setters, a real change here also clears ActuatorKey. It stays null
      // until InitDefaultValues(107) picks a new key, which the ResponsibleForProperties loop does
      // right after InitPropertyDataSources.
      if (value != null && actuatorDataSource?.SequenceEqual(value) == true)
        return;
      actuatorDataSource = value;
      AirFlowControllerFilter.ActuatorKey = null;
      OnPropertyChanged();
    }
  }

  public PropertyValue<string>[] SensorDataSource
  {
    get => sensorDataSource;
    set
    {
      // Equality uses SequenceEqual with the default comparer of PropertyValue<string>. The
      // remaining list setters repeat this pattern without clearing any key.
      if (value != null && sensorDataSource?.SequenceEqual(value) == true)
        return;
      sensorDataSource = value;
      OnPropertyChanged();
    }
  }

  public PropertyValue<string>[] OperatingModeDataSource
  {
    get => operatingModeDataSource;
    set
    {
      if (value != null && operatingModeDataSource?.SequenceEqual(value) == true)
        return;
      operatingModeDataSource = value;
      OnPropertyChanged();
    }
  }

  public PropertyValue<string>[] CommunicationTypeDataSource
  {
    get => communicationTypeDataSource;
    set
    {
      if (value != null && communicationTypeDataSource?.SequenceEqual(value) == true)
        return;
      communicationTypeDataSource = value;
      OnPropertyChanged();
    }
  }

  public PropertyValue<string>[] CommunicationModuleDataSource
  {
    get => communicationModuleDataSource;
    set
    {
      if (value != null && communicationModuleDataSource?.SequenceEqual(value) == true)
        return;
      communicationModuleDataSource = value;
      OnPropertyChanged();
    }
  }

  public PropertyValue<string>[] AcousticInsulationDataSource
  {
    get => acousticInsulationDataSource;
    set
    {
      if (value != null && acousticInsulationDataSource?.SequenceEqual(value) == true)
        return;
      acousticInsulationDataSource = value;
      OnPropertyChanged();
    }
  }

  public PropertyValue<string>[] LipSealDataSource
  {
    get => lipSealDataSource;
    set
    {
      if (value != null && lipSealDataSource?.SequenceEqual(value) == true)
        return;
      lipSealDataSource = value;
      OnPropertyChanged();
    }
  }

  public PropertyValue<string>[] OptionDataSource
  {
    get => optionDataSource;
    set
    {
      if (value != null && optionDataSource?.SequenceEqual(value) == true)
        return;
      optionDataSource = value;
      OnPropertyChanged();
    }
  }

  public PropertyValue<string>[] PowerlessDataSource
  {
    get => powerlessDataSource;
    set
    {
      if (value != null && powerlessDataSource?.SequenceEqual(value) == true)
        return;
      powerlessDataSource = value;
      OnPropertyChanged();
    }
  }

  public PropertyValue<string>[] UseVLimitDataSource
  {
    get => useVLimitDataSource;
    set
    {
      if (value != null && useVLimitDataSource?.SequenceEqual(value) == true)
        return;
      useVLimitDataSource = value;
      OnPropertyChanged();
    }
  }

  public PropertyValue<string>[] UsePLimitDataSource
  {
    get => usePLimitDataSource;
    set
    {
      if (value != null && usePLimitDataSource?.SequenceEqual(value) == true)
        return;
      usePLimitDataSource = value;
      OnPropertyChanged();
    }
  }

  /// <summary>
  /// Not backed by a field. The getter recomputes the match from the filter on every read. The
  /// setter stores the silencer in SharedPropertyProvider, and choosing the no-silencer entry
  /// stores null.
  /// </summary>
  public SilencerInfo SelectedSilencerInfo
  {
    get => SilencerInfoByFilter();
    set
    {
      SharedPropertyProvider.SelectedSilencer = value?.Silencer;
      OnPropertyChanged();
    }
  }

  /// <summary>
  /// After the base class handles a new filter, the silencer is matched again against that filter's
  /// silencer fields.
  /// </summary>
  protected override void OnFilterChanged()
  {
    base.OnFilterChanged();
    SelectSilencer();
  }

  protected override void Filter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
  {
    switch (e.PropertyName)
    {
      // A new product selection reloads all lists and defaults first. Then operating mode and
      // sensor are pushed to the product instances again so the instances match the keys, and
      // bindings are told to re-read AnyProductSelected.
      case "SelectedProductIds":
        OnSelectedProductIdsChanged();
        OnOperatingModeKeyChanged();
        OnSelectedSensorKeyChanged();
        OnPropertyChanged("AnyProductSelected");
        break;
      case "ActuatorKey":
        OnSelectedActuatorKeyChanged();
        break;
      case "OperatingModeKey":
        OnOperatingModeKeyChanged();
        break;
      case "UseVLimitKey":
        OnUseVLimitKeyChanged();
        break;
      case "UsePLimitKey":
        OnUsePLimitKeyChanged();
        break;
      case "OptionKey":
        OnSelectedOptionKeyChanged();
        break;
      case "SensorKey":
        OnSelectedSensorKeyChanged();
        break;
      case "CommunicationTypeKey":
        OnSelectedCommunicationTypeKeyChanged();
        break;
      case "CommunicationModuleKey":
        OnSelectedCommunicationModuleKeyChanged();
        break;
      case "AcousticInsulationKey":
        OnSelectedAcousticInsulationKeyChanged();
        break;
      case "LipSealKey":
        OnSelectedLipSealKeyChanged();
        break;
      case "PowerlessKey":
        OnSelectedPowerlessKeyChanged();
        break;
      // Any of the three silencer fields changing re-runs the match and sends the result to
      // SharedPropertyProvider.
      case "SilencerProductName":
      case "SilencerSplitterSurfaceKey":
      case "SilencerLength":
        SelectSilencer();
        break;
    }
  }

  private void SelectSilencer()
  {
    SelectedSilencerInfo = SilencerInfoByFilter();
  }

  private SilencerInfo SilencerInfoByFilter()
  {
    // The first entry whose silencer matches product name, splitter-surface value and length wins.
    // With no match it returns the no-silencer entry, and with no list loaded it returns null.
    // Example: name SRC, surface "a", length 1000 picks the SRC 1000 clone if one exists.
    return SilencerDataSource?.FirstOrDefault(info => info.Silencer != null && info.Silencer.ProductClass.Name == AirFlowControllerFilter.SilencerProductName && info.Silencer.SplitterSurface?.Value == AirFlowControllerFilter.SilencerSplitterSurfaceKey && info.Silencer.Length == AirFlowControllerFilter.SilencerLength) ?? SilencerDataSource?.FirstOrDefault(info => info.Silencer == null);
  }

  private void OnSelectedProductIdsChanged()
  {
    // Does nothing when the selection is null or empty, so clearing all products leaves the lists
    // and keys as they were.
    if (AirFlowControllerFilter?.SelectedProductIds?.Any() != true)
      return;
    // The lists must be reloaded before the defaults run, because InitDefaultValues checks
    // existing keys against them. Passing true replaces every key even when it is still valid.
    SharedPropertyProvider.InitPropertyDataSources();
    foreach (int responsibleForProperty in ResponsibleForProperties)
      InitDefaultValues(responsibleForProperty, true);
  }

  private void OnSelectedActuatorKeyChanged()
  {
    // Each instance gets the PropertyValue whose Value equals the key, or null when the key is
    // null, not in the list, or the list is not loaded. The handlers below follow the same pattern
    // for their own property.
    foreach (AirFlowControllerInstance productInstance in SharedPropertyProvider.ProductInstances)
      productInstance.Actuator = ActuatorDataSource?.FirstOrDefault(v => v.Value == AirFlowControllerFilter.ActuatorKey);
    // Called only after every instance is updated, so dependent properties are recomputed from the
    // new actuator.
    SharedPropertyProvider.InitDependentProperties(107);
  }

  private void OnOperatingModeKeyChanged()
  {
    foreach (AirFlowControllerInstance productInstance in SharedPropertyProvider.ProductInstances)
      productInstance.OperatingMode = OperatingModeDataSource?.FirstOrDefault(v => v.Value == AirFlowControllerFilter.OperatingModeKey);
    // Also called after a product change from Filter_PropertyChanged, even when the operating-mode
    // key is the same.
    SharedPropertyProvider.InitDependentProperties(113);
  }

  private void OnUseVLimitKeyChanged()
  {
    foreach (AirFlowControllerInstance productInstance in SharedPropertyProvider.ProductInstances)
      productInstance.UseVLimit = UseVLimitDataSource?.FirstOrDefault(v => v.Value == AirFlowControllerFilter.UseVLimitKey);
    SharedPropertyProvider.InitDependentProperties(139);
  }

  private void OnUsePLimitKeyChanged()
  {
    foreach (AirFlowControllerInstance productInstance in SharedPropertyProvider.ProductInstances)
      productInstance.UsePLimit = UsePLimitDataSource?.FirstOrDefault(v => v.Value == AirFlowControllerFilter.UsePLimitKey);
    // Passes 140, the same id InitDefaultValues uses for UsePLimitKey.
    SharedPropertyProvider.InitDependentProperties(140);
  }

  private void OnSelectedOptionKeyChanged()
  {
    foreach (AirFlowControllerInstance productInstance in SharedPropertyProvider.ProductInstances)
      productInstance.Option = OptionDataSource?.FirstOrDefault(v => v.Value == AirFlowControllerFilter.OptionKey);
    SharedPropertyProvider.InitDependentProperties(108);
  }

  private void OnSelectedSensorKeyChanged()
  {
    foreach (AirFlowControllerInstance productInstance in SharedPropertyProvider.ProductInstances)
      productInstance.Sensor = SensorDataSource?.FirstOrDefault(v => v.Value == AirFlowControllerFilter.SensorKey);
    SharedPropertyProvider.InitDependentProperties(109);
  }

  private void OnSelectedCommunicationTypeKeyChanged()
  {
    foreach (AirFlowControllerInstance productInstance in SharedPropertyProvider.ProductInstances)
      productInstance.CommunicationType = CommunicationTypeDataSource?.FirstOrDefault(v => v.Value == AirFlowControllerFilter.CommunicationTypeKey);
    SharedPropertyProvider.InitDependentProperties(129);
  }

  private void OnSelectedCommunicationModuleKeyChanged()
  {
    foreach (AirFlowControllerInstance productInstance in SharedPropertyProvider.ProductInstances)
      productInstance.CommunicationModule = CommunicationModuleDataSource?.FirstOrDefault(v => v.Value == AirFlowControllerFilter.CommunicationModuleKey);
    // A null CommunicationModuleKey, which InitDefaultValues sets instead of a default, gives each
    // instance a null module.
    SharedPropertyProvider.InitDependentProperties(183);
  }

  private void OnSelectedAcousticInsulationKeyChanged()
  {
    foreach (AirFlowControllerInstance productInstance in SharedPropertyProvider.ProductInstances)
      productInstance.AcousticInsulation = AcousticInsulationDataSource?.FirstOrDefault(v => v.Value == AirFlowControllerFilter.AcousticInsulationKey);
    SharedPropertyProvider.InitDependentProperties(105);
  }

  private void OnSelectedLipSealKeyChanged()
  {
    foreach (AirFlowControllerInstance productInstance in SharedPropertyProvider.ProductInstances)
      productInstance.LipSeal = LipSealDataSource?.FirstOrDefault(v => v.Value == AirFlowControllerFilter.LipSealKey);
    SharedPropertyProvider.InitDependentProperties(106);
  }

  private void OnSelectedPowerlessKeyChanged()
  {
    foreach (AirFlowControllerInstance productInstance in SharedPropertyProvider.ProductInstances)
      productInstance.Powerless = PowerlessDataSource?.FirstOrDefault(v => v.Value == AirFlowControllerFilter.PowerlessKey);
    SharedPropertyProvider.InitDependentProperties(110);
  }

  /// <summary>
  /// Builds one SilencerInfo per available length plus a leading no-silencer entry. Example:
  /// lengths 500 and 1000 give three entries: null, a clone at 500 and a clone at 1000.
  /// </summary>
  private SilencerInfo[] CreateSilencerDataSource()
  {
    List<SilencerInstance> source = [null];
    // Only the first selected id decides the silencer family. A null selection skips the check and
    // uses the SRC family.
    int? nullable = AirFlowControllerFilter.SelectedProductIds?.FirstOrDefault();
    IProductClass productClass;
    if (nullable.HasValue && SharedPropertyProvider.IsAngularProduct(nullable.Value))
      productClass = SharedPropertyProvider.ProductClassLocator.GetProductClassByFamily("SKE-V");
    else
      productClass = SharedPropertyProvider.ProductClassLocator.GetProductClassByFamily("SRC");
    // One template instance is used to ask the calculator for lengths and is then changed once per
    // length.
    SilencerInstance productInstance = new(productClass, new EnvironmentInfoSilencer(), octaveStringConverter);
    foreach (int num in SharedPropertyProvider.SilencerCalculator.LengthsDataSource(productInstance).Select(v => v.Value))
    {
      productInstance.Length = num;
      // The clone keeps the length just set. Adding the template itself would make every entry the
      // same object, holding the last length.
      source.Add((SilencerInstance)productInstanceCloner.Clone(productInstance));
    }
    // Each instance, including the leading null, is wrapped so the first SilencerInfo has a null
    // Silencer.
    return [.. source.Select(s => new SilencerInfo(s))];
  }
}
