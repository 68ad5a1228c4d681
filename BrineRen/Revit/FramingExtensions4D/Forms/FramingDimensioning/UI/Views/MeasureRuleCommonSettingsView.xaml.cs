/*
 * Builds the control from its XAML, then makes the OrderedMeasureDetails element both a drag
 * source and a drop target, so its items can be dragged and dropped within it.
 */
using GongSolutions.Wpf.DragDrop;
using System.Windows.Controls;
namespace BrineRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class MeasureRuleCommonSettingsView : UserControl
    {
        public MeasureRuleCommonSettingsView()
        {
            InitializeComponent();

            DragDrop.SetIsDragSource(OrderedMeasureDetails, true);
            DragDrop.SetIsDropTarget(OrderedMeasureDetails, true);
        }
    }
}
