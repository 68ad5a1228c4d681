using Autodesk.Revit.DB;
using BrineRen.ElementExtentions.StorageClasses.CNC.DataClasses;
using BrineRen.ElementUtils.StorageClasses;

namespace BrineRen.ElementExtentions.StorageClasses.CNC
{
	/// <summary>
	/// One member of a CNC export: the element it belongs to, its placed instance, its kind, its
	/// curve or point and the CNC command that codes it.
	/// </summary>
	public class CNCElement
	{
		public Element ParentElement { get; set; }
		public FamilyInstance InstanceElement { get; set; }
		public CNCElementType MemberType { get; set; }
		public Curve CurveOfInstance { get; set; }
		public XYZ PointOfInstance { get; set; }
		public CncCommand CncCommandForCode { get; set; }

		public Element Parent => ParentElement;
	}
}
