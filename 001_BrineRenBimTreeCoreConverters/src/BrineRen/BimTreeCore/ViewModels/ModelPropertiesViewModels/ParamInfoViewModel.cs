namespace BrineRen.BimTreeCore.ViewModels.ModelPropertiesViewModels {
    /// <summary>
    /// The view model of one parameter column; Pi is the parameter info it shows.
    /// </summary>
    public class ParamInfoViewModel {
        public ParamInfoViewModel(object pi) {
            Pi = pi;
        }

        public object Pi { get; }
    }
}
