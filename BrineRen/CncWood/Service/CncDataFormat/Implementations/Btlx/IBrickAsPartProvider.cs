using BrineRen.Common.ValueProviders.Interfaces;
using BTLxXml;

namespace BrineRen.CncWood.Service.CncDataFormat.Implementations.Btlx
{
    /// <summary>
    /// Gives the BTLx part of a brick; null when it cannot be built.
    /// </summary>
    public interface IBrickAsPartProvider : IValueProvider<BrickAsPartProviderArgs, PartType>
    {
    }
}
