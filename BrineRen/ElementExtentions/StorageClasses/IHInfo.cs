namespace BrineRen.ElementExtentions.StorageClasses
{
    /// <summary>
    /// What is kept on a host of smart details. It goes with the element when the element is
    /// copied, so HostInfo tells which element it was written for.
    /// </summary>
    public class IHInfo
    {
        /// <summary> The host's text parameter that keeps the unique id of HostInfo. </summary>
        private const string ParameterName = "Smart Details Host";

        public HostElementInfo HostInfo;

        public void PersistOn(ElementOrLinkedElement host)
        {
            host.Instance.LookupParameter(ParameterName)?.Set(HostInfo.UId);
        }

        /// <summary> What is kept on the host, or null when nothing is. </summary>
        public static IHInfo GetPersisted(ElementOrLinkedElement host)
        {
            var uId = host.Instance.LookupParameter(ParameterName)?.AsString();
            if (string.IsNullOrEmpty(uId))
            {
                return null;
            }
            return new IHInfo { HostInfo = new HostElementInfo { UId = uId } };
        }
    }
}
