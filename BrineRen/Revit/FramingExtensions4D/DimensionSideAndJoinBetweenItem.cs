/*
 * Settings for one side of a view (front, back or sides): whether to create dimensions there and
 * whether to join dimensions between positions. Name turns the position into a localized label for
 * display and is not serialized. Only CreateDimensions raises PropertyChanged.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using BrineRen.Revit.FramingExtensions4D.Annotations;

namespace BrineRen.Revit.FramingExtensions4D
{
    public class DimensionSideAndJoinBetweenItem : INotifyPropertyChanged
    {
        /// <summary>
        /// Public field with no change notification; Name reads it each time it is asked.
        /// </summary>
        public DimensionElementsInViewPosition Position;

        private bool _createDimensions;

        public bool CreateDimensions
        {
            get { return _createDimensions; }
            set
            {
                _createDimensions = value;
                OnPropertyChanged(nameof(CreateDimensions));
            }
        }

        /// <summary>
        /// Auto-property, so a change made in code is not reported to bindings.
        /// </summary>
        public bool JoinDimensionsBetweenPositions { get; set; }

        [XmlIgnore]
        public string Name
        {
            get
            {
                // Front, Back and Sides map to localized labels; any other value shows the enum
                // name as written.
                switch (Position)
                {
                    case DimensionElementsInViewPosition.Front:
                        return Ac.Mui.Localization.GetString("labelFrontElementsInView");
                    case DimensionElementsInViewPosition.Back:
                        return Ac.Mui.Localization.GetString("labelBackElementsInView");
                    case DimensionElementsInViewPosition.Sides:
                        return Ac.Mui.Localization.GetString("labelSideElementsInView");
                    default:
                        return Position.ToString();
                }
            }
        }

        public DimensionSideAndJoinBetweenItem()
        {
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
