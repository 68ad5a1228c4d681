// Stand-in for Microsoft.Xaml.Behaviors.Wpf (EventTrigger): names the event of its element that fires it.
using System.Windows;

namespace Microsoft.Xaml.Behaviors
{
    public class EventTrigger : DependencyObject
    {
        public string EventName { get; set; }
    }
}
