/*
 * WPF user control that shows a mark configuration's stud mark parameters in a data grid.
 */
using System.Windows.Controls;
using BrineRen.Revit.FramingExtensions4D.Classes.Mark;

namespace BrineRen.Revit.FramingExtensions4D.Forms
{
    public partial class ElementMarkControl : UserControl
    {
        public ElementMarkControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chaining to this() runs InitializeComponent first, so dataGrid1 exists before its
        /// ItemsSource is bound.
        /// </summary>
        public ElementMarkControl(MarkConfig markConf):this()
        {
            dataGrid1.ItemsSource = markConf.StudsMarkParameters;
        }
    }
}
