/*
 * Shows one selected air flow controller in detail. The list's selection is cloned before it
 * reaches the base class. When the selection changes, calculated properties are filled and the
 * acoustic octave table is rebuilt from the first and last operating points. The product geometry
 * is also redrawn. Silencer accessories are matched to the product's silencer when accessories are
 * initialised. The filter is held only for display and for the IFilterContainer contract, and the
 * view reports no unsaved data.
 */
using AutoMapper;

using Microsoft.Extensions.Logging;

using System.Linq;

using Dorvolia.Dimensioning.Entities;
using Dorvolia.Logic.Automation.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.AirFlowController;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Logic.Dimensioning.Contracts.Silencer;
using Dorvolia.Wpf.Dimensioning.Core;
using Dorvolia.Wpf.Dimensioning.Modules.AirFlowController.ViewModels.Filter;
using Dorvolia.Wpf.Dimensioning.ViewModels;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using Dorvolia.Wpf.WiSel.Contracts;

using WiParts.Contracts;

using WiParts2.EyeShot;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirFlowController.ViewModels
{
    public class AirFlowControllerDetailViewModel : DimensioningDetailViewModel<Logic.Dimensioning.Contracts.AirFlowController.AirFlowControllerInstance>, IFilterContainer
    {
        private readonly IAirFlowControllerCalculator productCalculator;
        private readonly IProductInstanceCloner productInstanceCloner;

        public MultiOctaveTable MultiOctaveTable { get; }

        public AirFlowControllerDetailViewModel(SharedPropertyProvider propertyProvider, IAirFlowControllerCalculator calculator, IMapper autoMapper, IGrpcExporter exporter, ILogger logger, IBimConverter bimCreator, IProductDocumentsProvider productDocumentsProvider, IProductInstanceCloner productInstanceCloner, AccessoryViewModelCollection accessoryViewModelCollection, MultiOctaveTable multiOctaveTable)
            : base(autoMapper, exporter, logger, bimCreator, productDocumentsProvider, propertyProvider, accessoryViewModelCollection)
        {
            MultiOctaveTable = multiOctaveTable;
            // Set once here; each rebuild in SetSoundOctaves clears and refills the same table
            // instance.
            MultiOctaveTable.HideEmptyOctaves = true;
            productCalculator = calculator;
            this.productInstanceCloner = productInstanceCloner;
        }

        protected override void RegisterAdditionalInfos()
        {
            base.RegisterAdditionalInfos();
            MultiOctaveTable.IsReadOnly = true;
            // Relies on the base registration having created an "Acoustic" entry; the octave table
            // shown there is read-only.
            AdditionalInfoCollection["Acoustic"].IsVisible = true;
            AdditionalInfoCollection["Acoustic"].ViewModel = MultiOctaveTable;
        }

        protected override bool OnCancelSelectedItemChanging(Logic.Dimensioning.Contracts.AirFlowController.AirFlowControllerInstance newValue)
        {
            // Selection changes are never cancelled here.
            return false;
        }

        object IFilterContainer.Filter
        {
            get => Filter;
            // A value that is not an AirFlowControllerFilter becomes null through the as cast.
            set => this.Filter = value as AirFlowControllerFilter;
        }

        public AirFlowControllerFilter Filter
        {
            get => (AirFlowControllerFilter)filter;
            set
            {
                // Assigning the current value raises no PropertyChanged.
                if (filter == value) return;
                filter = value;
                OnPropertyChanged(nameof(Filter));
            }
        }

        public override void ListSelectedItemChanged(object selectedItem)
        {
            // AutoZoomFit is true only while the base handles this selection, so a redraw
            // triggered by it zooms to fit, while later redraws do not. The base receives a clone
            // instead of the list's object.
            AutoZoomFit = true;
            base.ListSelectedItemChanged(productInstanceCloner.Clone((ProductInstance)selectedItem));
            AutoZoomFit = false;
        }

        protected override void OnSelectedItemChanged(Logic.Dimensioning.Contracts.AirFlowController.AirFlowControllerInstance oldValue)
        {
            base.OnSelectedItemChanged(oldValue);

            if (SelectedItem is not null)
            {
                // Runs before SetSoundOctaves and DrawProduct, which read the selected item. A
                // null selection skips this but still clears the octave table and redraws.
                productCalculator.FillupProperties(SelectedItem);
                AccessoryViewModelCollection.SelectedProduct = SelectedItem;
            }

            SetSoundOctaves();
            DrawProduct();
        }

        /// <summary>
        /// With one operating point, First and Last return the same object, so five rows are added.
        /// With two or more, four more rows come from the last point; that set has no attenuation
        /// row. First throws InvalidOperationException if there are no operating points.
        /// </summary>
        private void SetSoundOctaves()
        {
            MultiOctaveTable.Clear();
            if (SelectedItem is null)
            {
                return;
            }

            var firstOperatingPoint = SelectedItem.MetaProperties.OperatingPoints.First();
            MultiOctaveTable.AddOctave(firstOperatingPoint.SoundPowerOctaveExternalLevels, Glossary.Dimensioning.AirFlowControllerSoundPowerExternal1_SymbolFooter, Glossary.Dimensioning.AirFlowControllerSoundPowerExternal1_Tooltip, true);
            MultiOctaveTable.AddOctave(firstOperatingPoint.SoundPowerOctaveLevels, Glossary.Dimensioning.AirFlowControllerSoundPowerOP1_SymbolFooter, Glossary.Dimensioning.DeviceSoundPowerLevelAtOperatingPoint1_Tooltip, true);
            MultiOctaveTable.AddOctave(firstOperatingPoint.AttenuationOctaveLevels, Glossary.Dimensioning.AirFlowControllerSilencerAttenuation_SymbolFooter, Glossary.Dimensioning.SilencerAttenuation_Tooltip, false, true);
            MultiOctaveTable.AddOctave(firstOperatingPoint.SoundPowerSilencerLevels, Glossary.Dimensioning.AirFlowControllerSoundPowerLevelSilencer1_SymbolFooter, Glossary.Dimensioning.AirFlowControllerSoundPowerLevelSilencer1_Tooltip, true);
            MultiOctaveTable.AddOctave(firstOperatingPoint.SoundPowerOctaveInternalAfterSilencerLevels, Glossary.Dimensioning.AirFlowControllerOutput1_SymbolFooter, Glossary.Dimensioning.AirFlowControllerOutput1_Tooltip, true);
            var secondOperatingPoint = SelectedItem.MetaProperties.OperatingPoints.Last();
            if (secondOperatingPoint != firstOperatingPoint)
            {
                MultiOctaveTable.AddOctave(secondOperatingPoint.SoundPowerOctaveExternalLevels, Glossary.Dimensioning.AirFlowControllerSoundPowerExternal2_SymbolFooter, Glossary.Dimensioning.AirFlowControllerSoundPowerExternal2_Tooltip, true);
                MultiOctaveTable.AddOctave(secondOperatingPoint.SoundPowerOctaveLevels, Glossary.Dimensioning.AirFlowControllerSoundPowerOP2_SymbolFooter, Glossary.Dimensioning.DeviceSoundPowerLevelAtOperatingPoint2_Tooltip, true);
                MultiOctaveTable.AddOctave(secondOperatingPoint.SoundPowerSilencerLevels, Glossary.Dimensioning.AirFlowControllerSoundPowerLevelSilencer2_SymbolFooter, Glossary.Dimensioning.AirFlowControllerSoundPowerLevelSilencer2_Tooltip, true);
                MultiOctaveTable.AddOctave(secondOperatingPoint.SoundPowerOctaveInternalAfterSilencerLevels, Glossary.Dimensioning.AirFlowControllerOutput2_SymbolFooter, Glossary.Dimensioning.AirFlowControllerOutput2_Tooltip, true);
            }
        }

        public virtual AirFlowControllerFilterViewModel FilterViewModel { get; set; }

        public override bool ContainsUnsavedData => false;

        private void DrawProduct()
        {
            if (AdditionalInfoCollection is null)
            {
                return;
            }

            // Drawing is skipped unless an additional info with the Figure caption exists.
            if (AdditionalInfoCollection.All(info => info.Caption != Glossary.Dimensioning.Figure))
            {
                return;
            }
            try
            {
                // A null selection produces a drawing with no entities. Geometry failures are
                // logged to the console and shown to the user instead of propagating.
                ProductDrawing = new DrawingItemViewModel(ModuleContext, SelectedItem is null ? null : new GeometryToEyeshot().GetEntitiesAndMaterials(SelectedItem));
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine(ex);
                ShowMessage(string.Format(Glossary.Dimensioning.DrawingErrorMessage, ex.Message), Glossary.Dimensioning.DrawingErrorTitle);
            }
        }
        protected override void InitAcessory()
        {
            // The silencer accessory is added before the base initialisation runs.
            if (SelectedItem?.Silencer != null)
            {
                AddSilencerAccessoryItem();
            }

            base.InitAcessory();
        }
        /// <summary>
        /// Candidates are accessories of family "SRC" or "SKE-V". A single SRC candidate, or
        /// several candidates, must match the silencer on the int value at property key 3. A single
        /// candidate of another family is taken as is. Example: a silencer with 500 at key 3 and
        /// SRC candidates with 300 and 500 selects the 500 one. With no candidates, FirstOrDefault
        /// returns null and nothing is added.
        /// </summary>
        private void AddSilencerAccessoryItem()
        {
            var accessoryList = AccessoryViewModelCollection.AccessoryDataSource;
            var lengthProperty = 3;
            var selectedAccessory = accessoryList?.Where(x => x.Family == "SRC" || x.Family == "SKE-V").ToList();
            IAccessory? accessoryItem = null;
            if (selectedAccessory == null)
            {
                return;
            }
            if (selectedAccessory.Count == 1) 
            {
                if (SelectedItem.Silencer.Family == "SRC")
                {
                    accessoryItem = selectedAccessory.FirstOrDefault(x => x.ContainsKey(lengthProperty) && SelectedItem.Silencer.ContainsKey(lengthProperty) && (int)x[lengthProperty].UntypedValue == (int)SelectedItem.Silencer[lengthProperty].UntypedValue);
                }
                else
                {
                    accessoryItem = selectedAccessory.First();
                }
            }
            else
            {
                accessoryItem = selectedAccessory.FirstOrDefault(x => x.ContainsKey(lengthProperty) && SelectedItem.Silencer.ContainsKey(lengthProperty) && (int)x[lengthProperty].UntypedValue == (int)SelectedItem.Silencer[lengthProperty].UntypedValue); 
            }
            if (accessoryItem == null)
            {
                return;
            }
            var aux = (SelectedItem.Silencer as SilencerInstance).Length;

            var accessory = AccessoryViewModelCollection.AddAccessory(accessoryItem);
            // After the accessory is added, its property 3 is overwritten with the silencer's
            // Length, and UpdateMetaProperties recomputes its derived values from that.
            accessory.AccessoryItem[3] = new PropertyValue<int>(aux);
            accessory.UpdateMetaProperties();
        }
    }
}
