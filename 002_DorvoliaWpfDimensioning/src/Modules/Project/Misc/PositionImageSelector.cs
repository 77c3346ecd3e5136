using System;
using System.Windows.Controls;
using System.Windows.Media;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Core.Native;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.TreeList;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Literals;
using Dorvolia.Wpf.Dimensioning.Modules.Project.Dialogs;
using Dorvolia.Wpf.Images;

namespace Dorvolia.Wpf.Dimensioning.Modules.Project.Misc
{
    public class PositionImageSelector : TreeListNodeImageSelector
    {
        /// <summary>
        /// Rows may be raw position entities or update-dialog item view models; any other row type
        /// falls back to None and gets no icon.
        /// </summary>
        public override ImageSource Select(TreeListRowData rowData)
        {
            ProjectPositionType type = ProjectPositionType.None;
            PositionUpdateType positionUpdateType = PositionUpdateType.None;
            if (rowData.Row is ProjectPositionEntity positionEntity)
            {
                type = positionEntity.PositionType;
                positionUpdateType = positionEntity.PositionUpdateType;
            }
            else if (rowData.Row is ProjectUpdateItemViewModel viewModel)
            {
                type = viewModel.Position.PositionType;
                positionUpdateType = viewModel.PositionUpdateType;
            }

            return GetImageByFileItemType(type, positionUpdateType);
        }

        /// <summary>
        /// The type chooses the icon. Any update state other than None replaces it with a
        /// warning, but only for the types that have an icon at all.
        /// </summary>
        private ImageSource GetImageByFileItemType(ProjectPositionType type, PositionUpdateType positionUpdateType)
        {
            Uri uri;
            switch (type)
            {
                // None and unknown types return null before the warning check, so they never show
                // a warning.
                case ProjectPositionType.None: return null;
                case ProjectPositionType.Root: uri = WiImageHelper.GetImageUri("Svg/ProjectTree/Home.svg"); break;
                case ProjectPositionType.Position: uri = WiImageHelper.GetImageUri("Svg/ProjectTree/Group.svg"); break;
                case ProjectPositionType.Artikel:
                case ProjectPositionType.Variante: uri = WiImageHelper.GetImageUri("Svg/ProjectTree/Product.svg"); break;
                default: return null;
            }

            if (positionUpdateType != PositionUpdateType.None)
            {
                uri = WiImageHelper.GetImageUri("Svg/Actions/Warning.svg");
            }

            // Rendered at 16x16 to fit the tree node image.
            var imageSource = WpfSvgRenderer.CreateImageSource(uri, null, new(16, 16),null, null, false);
            return imageSource;
        }
    }
}
