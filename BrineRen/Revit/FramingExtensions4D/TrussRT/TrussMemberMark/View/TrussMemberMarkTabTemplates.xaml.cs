/*
 * WPF resource dictionary code-behind whose constructor runs no setup of its own.
 */
using System.Windows.Controls;

namespace BrineRen.Revit.FramingExtensions4D.TrussRT.TrussMemberMark.View
{
    public partial class TrussMemberMark : System.Windows.ResourceDictionary
	{
		public TrussMemberMark()
		{
		}
	}
}
