using Autodesk.Revit.DB;
using BrineRen.BimCore.Enums;

namespace BrineRen.BimCore.Models.Parameters
{
    /// <summary>
    /// Describes a parameter by its unique id and display name.
    /// </summary>
    public class ParamInfo : IParamInfo
    {
        public ParamInfo()
        {
        }

        public ParamInfo(string uid, string name)
        {
            Uid = uid;
            Name = name;
        }

        public string Uid { get; set; }
        public string Name { get; set; }
        public string NameSource => Name;
        public ParameterSource Source { get; set; }
        public StorageType ParamStorageType { get; set; }
        public bool IsReadOnly { get; set; }
    }
}
