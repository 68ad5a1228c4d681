namespace BrineRen.BimCore.Models.Parameters {
    /// <summary>
    /// A parameter by its unique id and the name it has in the model it is read from.
    /// </summary>
    public interface IParamInfo {
        string Uid { get; }
        string NameSource { get; }
    }
}
