/*
 * Provides an opening-curve validator that accepts every curve passed to it without inspecting it.
 */
using BrineRen.Revit.FramingDimensioning.Classes.Utilities.StudUtils;
using Autodesk.Revit.DB;

// ReSharper disable once CheckNamespace
namespace BrineRen.Revit.FramingExtensions4D.Classes.Framing.Update
{
   public class EmptyValidator : IOpeningCurveValidator
   {
      public bool IsCurveValidForFrame(Curve c)
      {
         // Null curves pass as well.
         return true;
      }
   }
}
