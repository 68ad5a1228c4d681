namespace BrineRen.ElementExtentions.StorageClasses
{
    /// <summary> A key and its value as stored with an element. </summary>
    public class KeyValue
    {
    }
}
