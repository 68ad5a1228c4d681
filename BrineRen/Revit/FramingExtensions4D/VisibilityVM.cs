/*
 * Front, side and back visibility flags for view geometry, with change notification for binding.
 * SettingsChangeed keeps them consistent: while Side or Back is on, Front is forced on and locked
 * read-only; only with both off can Front be edited. GetCopy and the copy constructor make copies
 * in different ways.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace BrineRen.Revit.FramingExtensions4D
{
    public class VisibilityVM : INotifyPropertyChanged
    {
        private bool _back;
        /// <summary>
        /// Defaults are Front and Side on, Back off, and Front locked, which already satisfies the
        /// rule that SettingsChangeed keeps.
        /// </summary>
        private bool _front = true;
        private bool _side = true;
        private bool _isMainGeomentryFrontReadOnly = true;

        public VisibilityVM()
        {

        }

        /// <summary>
        /// Copies only the three flags; IncludePrecastConcreateToConreate and the read-only flag
        /// keep their defaults, and no handlers are carried over.
        /// </summary>
        public VisibilityVM(VisibilityVM from)
        {
            this.Back = from.Back;
            this.Front = from.Front;
            this.Side = from.Side;
        }

        public bool Front
        {
            get { return _front; }
            set { _front = value; OnPropertyChanged("Front"); }
        }

        public bool Side
        {
            get { return _side; }
            set { _side = value; OnPropertyChanged("Side"); }
        }

        public bool Back
        {
            get { return _back; }
            set { _back = value; OnPropertyChanged("Back"); }
        }

        /// <summary>
        /// Auto-property without notification, so bindings are not told when code changes it.
        /// </summary>
        public bool IncludePrecastConcreateToConreate { get; set; } = false;

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Not serialized; it is derived from Side and Back by SettingsChangeed instead.
        /// </summary>
        [XmlIgnore]
        public bool IsMainGeomentryFrontReadOnly
        {
            get
            {
                return _isMainGeomentryFrontReadOnly;
            }
            set
            {
                _isMainGeomentryFrontReadOnly = value;
                OnPropertyChanged(nameof(IsMainGeomentryFrontReadOnly));
            }
        }

        /// <summary>
        /// Example: Side=false, Back=false unlocks Front; setting Back=true then locks it and turns
        /// Front back on. Each assignment is guarded, so if this handler is attached to this
        /// object's own PropertyChanged, the events it raises re-enter with nothing left to change
        /// and stop.
        /// </summary>
        public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                if (!Side && !Back)
                {
                    if(IsMainGeomentryFrontReadOnly)
                    {
                        IsMainGeomentryFrontReadOnly = false;
                    }
                }
                else
                {
                    if (!IsMainGeomentryFrontReadOnly)
                    {
                        IsMainGeomentryFrontReadOnly = true;
                    }
                    if(!Front)
                    {
                        Front = true;
                    }
                }
            }
            catch { }
        }


        /// <summary>
        /// MemberwiseClone copies every field, including the PropertyChanged delegate, so unlike
        /// the copy constructor the clone notifies the same subscribers.
        /// </summary>
        public VisibilityVM GetCopy()
        {
            return (VisibilityVM)this.MemberwiseClone();
        }
    }
}
