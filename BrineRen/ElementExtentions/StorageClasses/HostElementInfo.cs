namespace BrineRen.ElementExtentions.StorageClasses
{
    /// <summary>
    /// The host element that smart-details data was written for, by its unique id.
    /// </summary>
    public class HostElementInfo
    {
        public string UId;
    }
}
