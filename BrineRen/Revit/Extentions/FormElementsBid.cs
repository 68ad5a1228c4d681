/*
 * Declares three nested enumerations inside an internal class with no other members, giving named
 * integer codes and modes that carry no behavior of their own.
 */
using System.Configuration;
using System.Resources;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using BrineRen.Revit.Extentions; 
using BrineRen.Common; 

using BrineRen.Geometry;



namespace BrineRen.Revit.Extentions
{
namespace VB
{
	internal class FormElementsBid
	{
		/// <summary>
		/// Only None is set explicitly, so each later member is the previous value plus one:
		/// AdjustView is 1, PickElement 2, ExplodeWall 26. Inserting or reordering members shifts
		/// every value after it.
		/// </summary>
		internal enum ExitCodes
		{
			None = 0,
			AdjustView,
			PickElement,
			Configuration,
			AnalyseAreas,
			ChooseCategory,
			Changed,
			AnalyseQuantities,
			ConfigureGrouping,
			InsertComponents,
			RoomNumbering,
			SpaceNumbering,
			SetAreaName,
			SetAreaNumber,
			BackToEnergy,
			CalculateThermalLossParameters,
			Loading,
			ReplaceWindowWithWindow,
			ReplaceCurtWallWithWindow,
			ReplaceDoorWithDoor,
			ModifyWindowAssembly,
			ModifyDoorAssembly,
			AddWindowToCurtainWall,
			ResizeAssemblyByWindow,
			ResizeWindowByAssembly,
			DataInit,
			ExplodeWall
		}

		/// <summary>
		/// Private, so only code inside this class can name it; values are fixed explicitly at 0 to
		/// 4.
		/// </summary>
		private enum ModificationModes
		{
			None = 0,
			ChangeValues = 1,
			ChangeMaterial = 2,
			ChangeFamilyType = 3,
			ChangeEnergyGroup = 4
		}

		/// <summary>
		/// Public, yet reachable only where the enclosing internal class is, meaning within this
		/// assembly.
		/// </summary>
		public enum WorkMode
		{
			Normal = 0,
			FromAnalyseEnergy = 1,
			ModifyEnergy = 2
		}

	}
}
}
