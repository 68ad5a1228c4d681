/*
 * Holds one mark's tag, group, display name, visibility flag, stud type and an observable list of
 * rule parameters, exposed through the rule-parameter provider interface.
 */
using BrineRen.Revit.Extentions.Common.Serializations.RuleParameters;
using BrineRen.Revit.FramingExtensions4D.Classes.Mark;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public class MarksVm: IRuleParameterExtendedProvider, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        
        public string TAG { get; set; }
        public string GroupName { get; set; }
        public string DisplayName { get; set; }
        public bool IsVisible { get; set; }
        /// <summary>
        /// Starts as StudType.INVALID until a stud type is assigned.
        /// </summary>
        public StudType StudsType { get; set; } = StudType.INVALID;

        /// <summary>
        /// Starts empty, so callers can add parameters without a null check, though the public
        /// setter can replace it.
        /// </summary>
        public ObservableCollection<RuleParameter> RuleParameters { get; set; } = new ObservableCollection<RuleParameter>();
    }
}
