namespace BrineRen.BimCore.Models.Parameters {
    /// <summary>
    /// Marks a parameter info that the user added, as opposed to one read from the model; its column
    /// header is drawn in dark cyan.
    /// </summary>
    public interface IParamInfoCustom {
    }
}
