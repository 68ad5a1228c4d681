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
		public Element ParentElement;
		public FamilyInstance InstanceElement;
		public CNCElementType MemberType;
		public Curve CurveOfInstance;
		public XYZ PointOfInstance;
		public CncCommand CncCommandForCode;

		public Element Parent => ParentElement;
	}
}
