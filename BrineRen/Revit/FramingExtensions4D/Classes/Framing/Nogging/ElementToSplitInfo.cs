/*
 * Holds one segment to be split: the base type keeps its line, UID, beam and stud type, and this
 * type adds a gap and an optional join item.
 */
namespace BrineRen.Revit.FramingExtensions4D.Classes.Framing.Nogging
{
    using System.Runtime.CompilerServices;
    using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses;
    using BrineRen.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.ViewModel;
    using BrineRen.Revit.FramingExtensions4D.Classes.Mark;
    using Autodesk.Revit.DB;

    public class ElementToSplitInfo : LineBeamAndSegmentUID
    {
        public ItemInJoinVm CustomItemRepresentingBeam { get; set; }
        public double Gap { get; set; }

        /// <summary>
        /// If omitted, the stud type is StudType.INVALID and the item is null. Gap and item are
        /// stored here after the base constructor has run.
        /// </summary>
        public ElementToSplitInfo(Line segmentLine, string segmentUid, FamilyInstance segmentBeam, double gap, StudType typeOStud = StudType.INVALID, ItemInJoinVm item = null)  : base(segmentLine, segmentUid, segmentBeam, typeOStud)
        {
            CustomItemRepresentingBeam = item;
            Gap = gap;
        }
    }
}
