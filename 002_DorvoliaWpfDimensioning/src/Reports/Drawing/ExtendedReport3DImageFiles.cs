/*
 * Produces image files for report positions and records their paths in two dictionaries keyed by
 * position entity. The report later reads those paths through `GetImageMapping` and
 * `GetRoomMapping`. `CreateMappings` shows a proxy window owned by the WPF main window, because
 * geometry is rendered through that window's `GetCurrentImage`. Product geometry is rendered from
 * an Eyeshot memory stream into a PNG, while `DorvoliaNetInstance` and `AccessoryInstance` get a
 * product picture downloaded from a URI and saved as a JPG. Files go through
 * `ExtendedReportImageFileWriter`, so an existing file for the same name is reused instead of
 * being written again.
 */
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Literals;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.AirFlowController;
using Dorvolia.Logic.Dimensioning.Contracts.AirOutlet;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Logic.Dimensioning.Contracts.Silencer;
using Dorvolia.Logic.Dimensioning.Contracts.DorvoliaNet;
using Dorvolia.Logic.Dimensioning.Contracts.FireDamper;
using Dorvolia.Logic.Dimensioning.Contracts.LouvreDamper;
using Dorvolia.Wpf.Dimensioning.Reports.Builder;
using Dorvolia.Wpf.Dimensioning.Reports.ReportPositionItem;
using WiParts.Contracts;
using WiParts2.EyeShot;
using System.Drawing;
using System;

namespace Dorvolia.Wpf.Dimensioning.Reports.Drawing
{
    public class ExtendedReport3DImageFiles : IDisposable
    {
        private bool disposed;
        private readonly ExtendedDataSheetReportViewModel reportViewModel;
        private readonly ExtendedReportBuilderParameters parameters;
        private readonly ExtendedReportImageFileWriter imageFileWriter;

        /// <summary>
        /// Used as the render size for both product images and room images. `ImageSize` applies
        /// only to pictures downloaded from a URI.
        /// </summary>
        public Size RoomSize { get; set; } = new Size(775, 775);

        /// <summary>
        /// Größe des Bildes, das von der Produkt-Datenbank geliefert wird
        /// </summary>
        public Size ImageSize { get; set; } = new Size(775, 775);

        public ExtendedReport3DImageFiles(ExtendedDataSheetReportViewModel reportViewModel, ExtendedReportBuilderParameters parameters)
        {
            this.reportViewModel = reportViewModel;
            this.parameters = parameters;
            this.imageFileWriter = new ExtendedReportImageFileWriter();
            // Both maps use `Add`, so each position may appear only once in the sequence passed to
            // `CreateMappings`. A repeat throws, and `RoomMapping` has no update-type check that
            // would skip it.
            this.ImageMapping = new System.Collections.Generic.Dictionary<ProjectPositionEntity, string>();
            this.RoomMapping = new System.Collections.Generic.Dictionary<ProjectPositionEntity, string>();
        }

        public System.Collections.Generic.Dictionary<ProjectPositionEntity, string> ImageMapping { get; }

        public System.Collections.Generic.Dictionary<ProjectPositionEntity, string> RoomMapping { get; }

        public void CreateMappings(System.Collections.Generic.IEnumerable<ProjectPositionEntity> positions)
        {
            // The window is shown before the loop and closed after it, so all positions are
            // rendered through one window instance.
            var proxyWindow = new DrawingModelProxyWindow
            {
                Owner = System.Windows.Application.Current.MainWindow,
            };
            proxyWindow.Show();

            foreach (var position in positions)
            {
                // Only `AirOutlets` and `Accessory` position types are processed. All other
                // positions get no entry in either map.
                if (position.PositionType != ProjectPositionType.AirOutlets
                    && position.PositionType != ProjectPositionType.Accessory)
                {
                    continue;
                }

                // A position whose result item is not an `IPositionInfo` is skipped entirely.
                if (reportViewModel.ConvertPositionToResultItem(position) is IPositionInfo positionInfo)
                {
                    AddImageMapping(proxyWindow, position, positionInfo);

                    // RoomImage kommt für jeden AirOutlet auch in der Mapping Liste
                    if (positionInfo is AirOutletInstance airOutlet)
                    {
                        // The room image is added even when `AddImageMapping` returned early, for
                        // example because the position's update type is not `None`.
                        AddRoomMapping(proxyWindow, position, airOutlet);
                    }
                }
            }

            proxyWindow.Close();
        }

        /// <summary>
        /// Adds at most one image path per position. A position that is not None (unchanged) gets no entry,
        /// and a second call for the same position would throw on the duplicate key.
        /// </summary>
        private void AddImageMapping(DrawingModelProxyWindow proxyWindow, ProjectPositionEntity position, IPositionInfo positionInfo)
        {
            if (position.PositionUpdateType != PositionUpdateType.None)
            {
                return;
            }
            // A PNG cached under the hash of this `OrderKey` is reused without rendering. JPG
            // pictures are named differently and are not found by this check.
            if (imageFileWriter.ImageExists(positionInfo.MetaProperties.OrderKey))
            {
                var path = imageFileWriter.GetImagePath(positionInfo.MetaProperties.OrderKey);
                // in case path is null return
                if (string.IsNullOrEmpty(path))
                {
                    return;
                }
                ImageMapping.Add(position, path);
                return;
            }

            GeometryToEyeshot geometryToEyeshot = new GeometryToEyeshot();

            // Only air outlets are rotated, to the front top left view. Every other rendered type
            // uses no rotation.
            Angles angle = Angles.NoRotation;
            System.IO.MemoryStream memoryStream = null;
            // The cases are tested top to bottom and the first matching type wins. The net and
            // accessory cases add their own mapping in `FillImage` and leave `memoryStream` null,
            // so they return below. Any other type gets no image.
            switch (positionInfo)
            {
                case FireDamperInstance fireDamper:
                    memoryStream = geometryToEyeshot.GetEntitiesAndMaterials(fireDamper);
                    break;
                case SilencerInstance silencer:
                    memoryStream = geometryToEyeshot.GetEntitiesAndMaterials(silencer);
                    break;
                case AirOutletInstance airOutlet:
                    memoryStream = geometryToEyeshot.GetEntitiesAndMaterials(airOutlet);
                    angle = Angles.FrontTopLeft;
                    break;
                case LouvreDamperInstance louvreDamper:
                    memoryStream = geometryToEyeshot.GetEntitiesAndMaterials(louvreDamper);
                    break;
                case AirFlowControllerInstance airFlowController:
                    memoryStream = geometryToEyeshot.GetEntitiesAndMaterials(airFlowController);
                    break;
                case DorvoliaNetInstance dorvoliaNetInstance:
                    FillImage(position, dorvoliaNetInstance);
                    break;
                case AccessoryInstance accessory:
                    FillImage(position, accessory);
                    break;
            }

            if (memoryStream == null)
            {
                return;
            }
            // If the proxy window's `DataContext` is not the expected view model, the returned
            // path is empty and that empty string is stored.
            var imagePath = SaveImageAsFileAndGetPath(proxyWindow, positionInfo, memoryStream, RoomSize, angle);
            ImageMapping.Add(position, imagePath);
            memoryStream.Close();
            memoryStream.Dispose();
        }

        /// <summary>
        /// Renders the same air outlet again, this time in the room projection with the outlet's
        /// arrangement and room. The file name is a fresh GUID, so a room image is never reused
        /// from an earlier run.
        /// </summary>
        private void AddRoomMapping(DrawingModelProxyWindow proxyWindow, ProjectPositionEntity position, AirOutletInstance airOutlet)
        {
            GeometryToEyeshot geometryToEyeshot = new GeometryToEyeshot();

            using (System.IO.MemoryStream memoryStream = geometryToEyeshot.GetEntitiesAndMaterials(airOutlet))
            {
                var imagePath = SaveImageAsFileAndGetPath(proxyWindow, airOutlet, memoryStream, RoomSize, Angles.RoomFrontTopRightProjektion,true);
                RoomMapping.Add(position, imagePath);
            }
        }

        private string SaveImageAsFileAndGetPath(DrawingModelProxyWindow proxyWindow, IPositionInfo positionInfo, System.IO.MemoryStream geometry, Size size, Angles angle, bool isRoom = false)
        {
            // Nothing is rendered in this case, and callers store the empty string as the path.
            if (proxyWindow.DataContext is not DrawingModelProxyWindowViewModel viewModel)
            {
                return string.Empty;
            }

            using var drawing = new DrawingItemViewModel(positionInfo.ModuleContext, geometry)
            {
                ZoomFitAfterDrawing = false,
            };

            // Silencers carry gap width, splitter thickness and dimensions that the drawing needs
            // in order to show their actual size.
            if (positionInfo is SilencerInstance instance)
            {

                drawing.DistanceBetweenDuplicates = instance.MetaProperties.GapWidth;
                drawing.SplitterThickness = instance.SplitterThickness;
                drawing.Width = instance.Width;
                drawing.Height = instance.Height;
                drawing.Length = instance.Length;
            }

            // The writer hashes this name into the file name, so positions with the same
            // `OrderKey` share one PNG file.
            var imageName = positionInfo.MetaProperties.OrderKey;
            if (isRoom)
            {
                if (positionInfo is AirOutletInstance airOutlet) 
                { 
                    drawing.Arrangement = airOutlet.CurrentArrangement;
                    drawing.Room = airOutlet.EnvironmentInfo.Room;
                    // Format "N" gives 32 hex digits without hyphens.
                    imageName = Guid.NewGuid().ToString("N");
                }
            }
            // The drawing is placed on the window's view model before capturing, so that
            // `GetCurrentImage` renders this position at the requested angle and size.
            viewModel.ProductDrawing = drawing;
            var image = proxyWindow.GetCurrentImage(angle, size);
            // The captured image is disposed even if writing the file throws, and a null image is
            // tolerated.
            try
            {
                var imagePath = imageFileWriter.CreatePngFromMemoryImage(image, size, imageName);
                return imagePath;
            }
            finally
            {
                image?.Dispose();
            }
        }

        /// <summary>
        /// Adds a mapping even on failure: if there is no product image URI, or if
        /// `CreateJpgFromUri` fails, the stored path is null. The picture is resized to `ImageSize`
        /// and named by the raw `OrderKey` with a ".jpg" extension.
        /// </summary>
        private void FillImage(ProjectPositionEntity position, IPositionInfo positionInfo)
        {
            IReportPositionItem? reportPositionItem = ReportPositionItemFactory.
                GetReportPositionItemInstance(this.parameters.ProductDocumentsProvider,
                this.parameters.OctaveCalculator,
                positionInfo);

            // this scenario can only happen if there is some mess with parent and child positions
            // that is filled with faulty data
            if (reportPositionItem == null)
            {
                return;
            }

            var productImageUri = reportPositionItem.GetProductImageUri();
            var imageName = positionInfo.MetaProperties.OrderKey;
            var imagePath = productImageUri is null
                ? null
                : this.imageFileWriter.CreateJpgFromUri(productImageUri, this.ImageSize, imageName);

            this.ImageMapping.Add(position, imagePath);
        }

        /// <summary>
        /// Returns null both for unknown positions and for positions mapped to a null path.
        /// </summary>
        public string GetImageMapping(ProjectPositionEntity position)
        {
            if (this.ImageMapping.ContainsKey(position))
            {
                return this.ImageMapping[position];
            }

            return null;
        }

        public string GetRoomMapping(ProjectPositionEntity position)
        {
            if (this.RoomMapping.ContainsKey(position))
            {
                return this.RoomMapping[position];
            }

            return null;
        }

        /// <summary>
        /// Only the in-memory maps are cleared here. The image files stay on disk.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
            this.Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (this.disposed)
            {
                return;
            }

            if (disposing)
            {
                this.ImageMapping.Clear();
                this.RoomMapping.Clear();
            }

            this.disposed = true;
        }
    }
}
