/*
 * Pairs a truss member element with its parent Truss through a typed Parent property that shadows
 * the base one and caches the cast. Construction either assigns the base properties from explicit
 * arguments or copies every instance field from another CNCElement by reflection.
 */
using BrineRen.Revit.Extentions;
using BrineRen.ElementExtentions.StorageClasses.CNC.DataClasses;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;

using System.Reflection;
using BrineRen.ElementUtils.StorageClasses;

namespace BrineRen.ElementExtentions.StorageClasses.CNC
{
	public class TrussMember :CNCElement
	{
		public Autodesk.Revit.DB.Structure.Truss parent = null;
		public new Autodesk.Revit.DB.Structure.Truss Parent
		{
			// The first read casts ParentElement to Truss and caches it. If that cast fails, the
			// cache stays null and the cast is repeated on each read.
			get => (parent == null) ? parent=ParentElement as Autodesk.Revit.DB.Structure.Truss : parent;
			set
			{
				parent = value;
				ParentElement = value;
			}
		}
		public TrussMember()
		{
		}
		public TrussMember(Autodesk.Revit.DB.Structure.Truss parent, FamilyInstance instance, CNCElementType memberType, Curve curve, XYZ point, CncCommand cncCommand):this()
		{
			ParentElement = parent;
			InstanceElement=instance;
			MemberType = memberType;
			CurveOfInstance = curve;
			PointOfInstance = point;
			CncCommandForCode = cncCommand;
		}

		public TrussMember(CNCElement member)
		{
			// Copies both public and non-public fields of the source's runtime type, so reference
			// fields end up shared with the source rather than cloned.
			foreach (var field in member.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
			{
				field.SetValue(this, field.GetValue(member));
			}
		}

}
}
