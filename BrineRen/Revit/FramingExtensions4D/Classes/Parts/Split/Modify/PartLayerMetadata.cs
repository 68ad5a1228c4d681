namespace BrineRen.Revit.FramingExtensions4D.Classes.Parts.Split.Modify
{
    /// <summary>
    /// What the part layer being modified has: its sheathing sides, the connections at its ends
    /// and openings. The configuration window hides the settings of what it lacks.
    /// </summary>
    public class PartLayerMetadata
    {
        public bool HasInnerSheathing { get; set; }

        public bool HasOuterSheathing { get; set; }

        public bool HasLOuterCorner { get; set; }

        public bool HasLInnerCorner { get; set; }

        public bool HasVOuterCorner { get; set; }

        public bool HasVInnerCorner { get; set; }

        public bool HasTConnection { get; set; }

        public bool HasStartEndConnection { get; set; }

        public bool HasFreeStartConnection { get; set; }

        public bool HasFreeEndConnection { get; set; }

        public bool HasOpenings { get; set; }
    }
}
