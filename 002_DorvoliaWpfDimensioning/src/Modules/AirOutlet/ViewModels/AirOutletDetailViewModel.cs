/*
 * Shows the selected air outlet in detail: a read-only sound power octave table, total price and
 * weight, a 3D drawing placed in its room and arrangement, and a gRPC export. On a list selection,
 * room and arrangement are set while drawing is suspended, and a clone of the item is passed to
 * the base. After that, OnSelectedItemChanged refills the octaves and draws once. SuspendDrawing
 * is the shared flag that stops the Room and CurrentArrangement setters from redrawing during
 * these batches. The context view model sets Filter, which in turn sets the room.
 */
using System;
using System.Linq;
using AutoMapper;
using DevExpress.Mvvm;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Glossary;
using Dorvolia.Logic.Automation.Contracts;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.AirOutlet;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Wpf.Dimensioning.Core;
using Dorvolia.Wpf.Dimensioning.Modules.AirOutlet.ViewModels.Filter;
using Microsoft.Extensions.Logging;
using Dorvolia.Wpf.Dimensioning.ViewModels;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using WiParts.Contracts;
using WiParts2.EyeShot;
using AirOutletFilter = Dorvolia.Dimensioning.Entities.AirOutletFilter;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirOutlet.ViewModels
{
    public class AirOutletDetailViewModel : 
        DimensioningDetailViewModel<AirOutletInstance>
        , Dorvolia.Wpf.WiSel.Contracts.IFilterContainer
    {
        /// <summary>
        /// Each list selection is cloned through this object, so changes in the detail view do not
        /// reach the list's instance.
        /// </summary>
        private readonly IProductInstanceCloner productInstanceCloner;

        private Room room;
        private AirOutletArrangement mCurrentArrangement;

        public AirOutletDetailViewModel(SharedPropertyProvider propertyProvider, IAirOutletCalculator calculator, IMapper autoMapper, IGrpcExporter exporter, ILogger logger, IBimConverter bimCreator, IProductDocumentsProvider productDocumentsProvider, IProductInstanceCloner productInstanceCloner, IUniversalUnitConverter unitConverter,
            AccessoryViewModelCollection accessoryViewModelCollection, MultiOctaveTable multiOctaveTable) : base(autoMapper, exporter, logger, bimCreator, productDocumentsProvider, propertyProvider, accessoryViewModelCollection)
        {
            MultiOctaveTable = multiOctaveTable;
            // This applies to every octave row added later by SetSoundOctaves.
            MultiOctaveTable.HideEmptyOctaves = true;
            UniversalUnitConverter = unitConverter;
            this.productInstanceCloner = productInstanceCloner;
        }

        public IUniversalUnitConverter UniversalUnitConverter { get; } 

        public MultiOctaveTable MultiOctaveTable { get; }

        protected override void RegisterAdditionalInfos()
        {
            base.RegisterAdditionalInfos();

            MultiOctaveTable.IsReadOnly = true;

            AdditionalInfoCollection["Acoustic"].IsVisible = true;
            // This expects the base registration to have created an "Acoustic" entry.
            AdditionalInfoCollection["Acoustic"].ViewModel = MultiOctaveTable;
        }

        #region overrides of DetailViewModel
        /// <summary>
        /// Assigning anything other than an AirOutletFilter through the interface stores null,
        /// which in turn clears the room.
        /// </summary>
        object Dorvolia.Wpf.WiSel.Contracts.IFilterContainer.Filter { get => this.Filter; set => this.Filter = value as AirOutletFilter; }

        public AirOutletFilter Filter
        {
            get => (AirOutletFilter)filter;
            set
            {
                // Reassigning the same filter skips both the room update and the change
                // notification.
                if (filter == value) return;
                filter = value;
                OnFilterChanged();
                OnPropertyChanged();
            }
        }
        #endregion

        public bool SuspendDrawing { get; set; }

        private void OnFilterChanged()
        {
            // A null Filter clears the room.
            Room = Filter?.EnvironmentInfo.Room;
        }

        public override void ListSelectedItemChanged(object selectedItem)
        {
            var airOutletDeviceInstance = selectedItem as AirOutletInstance;
            AutoZoomFit = true;
            SuspendDrawing = true;
            // When the instance carries no room, the current field value is kept. A null selection
            // therefore leaves the previous room in place.
            Room = airOutletDeviceInstance?.EnvironmentInfo?.Room ?? room;
            CurrentArrangement = airOutletDeviceInstance?.CurrentArrangement;
            // Drawing is re-enabled before the base call. The setters above changed state without
            // drawing, and the draw is left to OnSelectedItemChanged.
            SuspendDrawing = false;
            // The cast throws for a selection that is not a ProductInstance.
            base.ListSelectedItemChanged(productInstanceCloner.Clone((ProductInstance)selectedItem));
            AutoZoomFit = false;
        }

        public void SetDetails(AirOutletInstance item, Room room = null)
        {
            SuspendDrawing = true;
            // The room argument is used only when the item has no room of its own.
            Room = item?.EnvironmentInfo?.Room ?? room;
            CurrentArrangement = item.CurrentArrangement;
            SuspendDrawing = false;
            // SelectedItem receives a deep clone made by the property provider, not the caller's
            // item.
            SelectedItem = PropertyProvider.DeepCloneProduct(item);
        }

        protected override void OnSelectedItemChanged(AirOutletInstance oldValue)
        {
            base.OnSelectedItemChanged(oldValue);

            // The octave refill is bracketed by the flag, and then DrawProduct(true) draws once
            // with zoom-to-fit. Price and weight are computed getters, so they are re-notified
            // explicitly.
            SuspendDrawing = true;
            SetSoundOctaves();
            SuspendDrawing = false;
            DrawProduct(true);
            OnPropertyChanged(nameof(OverallPrice));
            OnPropertyChanged(nameof(OverallWeight));
        }

        private void SetSoundOctaves()
        {
            MultiOctaveTable.Clear();
            // With no selection the table stays empty.
            if (SelectedItem == null) return;

            MultiOctaveTable.AddOctave(SelectedItem.MetaProperties.SoundPowerOctaveLevels, Glossary.Dimensioning.SoundPower_Header,
                Glossary.Dimensioning.SoundPowerLevel);
        }

        protected override bool OnCancelSelectedItemChanging(AirOutletInstance newValue)
        {
            return false;
        }


        public override bool ContainsUnsavedData => false;


        public Room Room
        {
            get => room;
            set
            {
                if (Equals(value, room)) return;
                room = value;
                OnPropertyChanged();
                // Only a non-null room triggers a redraw. Clearing the room keeps the current
                // drawing.
                if (room != null) DrawProduct(true);
            }
        }

        public AirOutletArrangement CurrentArrangement
        {
            get => mCurrentArrangement;
            set
            {
                if (mCurrentArrangement == value) return;
                mCurrentArrangement = value;
                OnPropertyChanged();
                if (mCurrentArrangement != null)
                    DrawProduct(true);
            }
        }

        protected override void DrawProduct(bool zoomFit)
        {
            // When any guard fails, nothing is drawn and the existing geometry is not cleared. A
            // Figure entry must exist among the additional infos.
            if (SuspendDrawing) return;
            if (AdditionalInfoCollection == null) return;
            if (AdditionalInfoCollection.All(info => info.Caption != Glossary.Dimensioning.Figure)) return;
            try
            {
                ClearGeometry();
                // The geometry is cleared first. With no selection a drawing model is still built,
                // with null geometry but the current room and arrangement.
                geometryAndMaterials = SelectedItem == null ? null : new GeometryToEyeshot().GetEntitiesAndMaterials(SelectedItem);
                ProductDrawing = new DrawingItemViewModel(ModuleContext, geometryAndMaterials)
                {
                    Arrangement = CurrentArrangement,
                    Room = Room,
                    ZoomFitAfterDrawing = zoomFit
                };
            }
            catch (Exception ex)
            {
                // Drawing errors are only written to the console, which can leave the view with
                // its geometry cleared.
                Console.WriteLine(ex);
            }
        }


        public decimal OverallPrice
        {
            // This is the instance count times the unit price, for example 4 × 12.5 = 50. It is 0
            // when there is no selection or no meta properties.
            get => SelectedItem?.MetaProperties == null ? 0 : SelectedItem.MetaProperties.CountOfInstances * SelectedItem.MetaProperties.Price;
            set { }
        }

        public double OverallWeight
        {
            // This is the instance count times the unit weight, computed the same way as the
            // price.
            get => SelectedItem?.MetaProperties == null ? 0 : SelectedItem.MetaProperties.CountOfInstances * SelectedItem.MetaProperties.Weight;
            set { }
        }


        protected override void ExportGrpcCommandExecute()
        {
            try
            {
                // Room and arrangement come from the selected item rather than from this view's
                // properties. Ids of zero or below become null. A null selection throws inside the
                // try block and ends in the message box below.
                var exportParameter = new Dorvolia.Logic.Automation.Contracts.ExportParameter
                {
                    ModuleContext = ModuleContext,
                    Filter = filter,
                    Position = SelectedItem,
                    Arrangement = SelectedItem.CurrentArrangement,
                    Room = SelectedItem.EnvironmentInfo.Room,
                    ObjectId = NavigationParameter.ObjectId <= 0 ? null : NavigationParameter.ObjectId,
                    SpecificationsId = NavigationParameter.SpecificationsId <= 0 ? null : NavigationParameter.SpecificationsId
                };


                Exporter.Export(exportParameter);
                MessageService.ShowStatusMessage(Glossary.Dimensioning.ExportGrpc_ProductTransfered, Glossary.Dimensioning.ExportGrpcCommandExecute_Caption);
            }
            catch (Exception exception)
            {
                // A null message is replaced with an empty string before it is shown.
                MessageBoxService.Show(exception.Message ?? "", Glossary.Dimensioning.ExportGrpcCommandExecute_ErrorCaption);
            }
        }

    }
}
