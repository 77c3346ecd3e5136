/*
 * A WPF user control around a DevExpress pivot grid, PivotList, that publishes the width and
 * height of the focused pivot cell as a nullable Size through the SelectedSize dependency
 * property. That property binds two-way by default and is inherited by child elements. A cell
 * click and a focus change both rebuild SelectedSize from the focused cell's WidthField and
 * HeightField values.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using IPositionInfoCollection = System.Collections.Generic.IEnumerable<Dorvolia.Logic.Dimensioning.Contracts.IPositionInfo>;
using DevExpress.Xpf.PivotGrid;
using Size = System.Drawing.Size;

namespace Dorvolia.Wpf.Dimensioning.Controls.SizePivot
{
    /// <summary>
    /// Interaction logic for SizePivotListView.xaml
    /// </summary>
    public partial class SizePivotListView : UserControl
    {
        public SizePivotListView()
        {
            InitializeComponent();
        }


        #region Size
        public static readonly DependencyProperty SelectedSizeProperty = DependencyProperty.Register("SelectedSize", typeof(Size?), typeof(SizePivotListView),
        new FrameworkPropertyMetadata(default(Size?), FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Inherits, OnSizeChanged));


        /// <summary>
        /// Sizes.
        /// </summary>
        public Size? SelectedSize
        {
            get { return (Size?)GetValue(SelectedSizeProperty); }
            set { SetValue(SelectedSizeProperty, value); }
        }


        private static void OnSizeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {

        }
        #endregion

        private void SetSizeBySelectedCell()
        {
            // If no cell is focused or a field value is not a boxed int, that dimension becomes
            // -1, so SelectedSize is never null after this runs; with no focused cell, for
            // example, it becomes Size(-1, -1).
            var height = PivotList.GetFocusedCellInfo()?.GetFieldValue(HeightField) as int? ?? -1;
            var width = PivotList.GetFocusedCellInfo()?.GetFieldValue(WidthField) as int? ?? -1;
            SelectedSize = new Size(width, height);
        }

        private void PivotList_CellClick(object sender, PivotCellEventArgs e)
        {
            SetSizeBySelectedCell();
        }

        private void PivotList_FocusedCellChanged(object sender, RoutedEventArgs e)
        {
            SetSizeBySelectedCell();
        }
    }
}
