namespace BrineRen.Revit.FramingExtensions4D.FrameHost.HostObjAttributes
{
    /// <summary>
    /// The serialized identity of a host type (wall, floor or roof type): its name and unique id.
    /// </summary>
    public class HostObjAttributesInfoBase
    {
        public string Name { get; set; }

        public string UniqueId { get; set; }

        public HostObjAttributesInfoBase()
        {
        }

        public HostObjAttributesInfoBase(Autodesk.Revit.DB.HostObjAttributes hostType)
        {
            Name = hostType.Name;
            UniqueId = hostType.UniqueId;
        }
    }
}
