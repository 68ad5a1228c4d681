// Stand-in for Microsoft.Xaml.Behaviors.Wpf (Media.PlaySoundAction): an action that plays a sound.
// Only created here (BrineRen.Wpf.Preload.Preloader), so it holds no source to play.
using System.Windows;

namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction : DependencyObject
    {
    }
}
