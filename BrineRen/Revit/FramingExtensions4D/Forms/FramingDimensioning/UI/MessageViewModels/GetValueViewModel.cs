/*
 * Holds the text typed into a value-entry dialog and decides when its OK command may run. OK stays
 * disabled while the value equals the initial one, matches any reserved value, or fails the
 * file-name check. Each change to Value raises PropertyChanged, which the handler turns into a
 * re-query of OK's availability.
 */
using System.Linq;
using BrineRen.Revit.Extentions.Utilities;
using BrineRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using BrineRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.Utility;
using BrineRen.Wpf.Extensions.Base;

namespace BrineRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.MessageViewModels
{
    public class GetValueViewModel : ViewModelBaseForDetails
    {
        private string _initialValue;

        private string _value;

        /// <summary>
        /// Null means nothing is reserved; the setter below does not re-query OK, so a new list
        /// takes effect on the next Value change.
        /// </summary>
        private string[] _reservedValues;

        public GetValueViewModel() : this("")
        {
        }

        public void SetReservedValues(string[] reservedValues)
        {
            _reservedValues = reservedValues;
        }

        public GetValueViewModel(string initialValue)
        {
            _initialValue = initialValue;
            // The handler is not subscribed yet, so this assignment cannot touch the still-null
            // OkCommand.
            Value = _initialValue;
            InitializeCommands();
            InitializeHandlers();
        }

       
        public string Value
        {
            get { return _value; }
            set
            {
                _value = value;
                OnPropertyChanged(nameof(Value));
            }
        }

        public RelayCommand OkCommand { get; private set; }
        private void ExecuteOkCommand(object parameter)
        {
            CloseView(true);
        }

        private bool CanExecuteOkCommand(object parameter)
        {
            if (_reservedValues != null && _reservedValues.Contains(_value))
            {
                return false;
            }
            // With initial value "A", typing "A" again keeps OK disabled even if "A" is a valid
            // name.
            return _initialValue != Value && FileNameUtils.IsFileNameValid(_value, false);
        }



        private void InitializeCommands()
        {
            OkCommand = new RelayCommand(ExecuteOkCommand, CanExecuteOkCommand);
        }

        private void InitializeHandlers()
        {
            PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(Value))
                {
                    OkCommand.OnCanExecuteChanged();
                }
            };
        }
    }
}
