using BrineRen.BimCore.Models.Parameters;

namespace BrineRen.BimTreeCore.ViewModels.ModelPropertiesViewModels {
    /// <summary>
    /// The view model of one parameter column; Pi is the parameter info it shows.
    /// </summary>
    public class ParamInfoViewModel {
        public ParamInfoViewModel(IParamInfo pi) {
            Pi = pi;
        }

        public IParamInfo Pi { get; }
    }
}
