// Stand-in for Microsoft.Xaml.Behaviors.Wpf (Interaction): the attached Triggers collection of an element.
using System.Windows;

namespace Microsoft.Xaml.Behaviors
{
    public static class Interaction
    {
        public static readonly DependencyProperty TriggersProperty = DependencyProperty.RegisterAttached(
            "ShadowTriggers", typeof(TriggerCollection), typeof(Interaction), new PropertyMetadata(null));

        /// <summary> The element's triggers; created empty on first access, as XAML adds to it. </summary>
        public static TriggerCollection GetTriggers(DependencyObject obj)
        {
            var triggers = (TriggerCollection)obj.GetValue(TriggersProperty);
            if (triggers == null)
            {
                triggers = new TriggerCollection();
                obj.SetValue(TriggersProperty, triggers);
            }
            return triggers;
        }
    }
}
