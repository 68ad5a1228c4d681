/*
 * Holds a plane's normal vector and origin point as Revit XYZ values, which callers can read and
 * replace.
 */
using Autodesk.Revit.DB;

namespace BrineRen.Revit.FramingExtensions4D.Classes.Framing.Update
{
	public class PlannarFaceData
	{
		private Transform _t;
		private XYZ _normal;
		private XYZ _origin;

		public XYZ Normal
		{
			get { return _normal; }
			set { _normal = value; }
		}

		public XYZ Origin
		{
			get { return _origin; }
			set { _origin = value; }
		}

		/// <summary>
		/// Stores both arguments as given, without normalizing the normal or checking for null.
		/// </summary>
		public PlannarFaceData (XYZ normal, XYZ origin)
		{
			_normal = normal;
			_origin = origin;
		}
	}
}
