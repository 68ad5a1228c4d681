/*
 * Constructs and discards one instance each of style, control and behavior types from several
 * libraries, so those assemblies are loaded and their constructors run whenever Load is called.
 */
using Ac.WpfControls;
using BrineRen.HelpWindow.ToolTipModlessWindow;
using BrineRen.TreeListViewControl;
using Microsoft.Xaml.Behaviors.Media;

namespace BrineRen.Wpf.Preload
{
    public static class Preloader
    {
        /// <summary>
        /// No created object is kept, so calling Load again reruns every constructor.
        /// </summary>
        public static void Load()
        {
            ///-------WpfStyles-------

            new Extensions.WpfStylesPreload();
            new Styles.WpfStylesPreload();

            ///-------Controls--------

            new Controls.Preload();
            new Common.Preload();

            ///-------Ac.WpfControls--------

            new IntegerUpDown();

            ///-------BrineRen.TreeListViewControl--------

            new TreeListViewControl.TreeListViewCustom.TextChangedBehavior();

            ///-------BrineRen.HelpWindow--------

            new HelpItem();

            ///-------Microsoft.Xaml.Behaviors--------

            new PlaySoundAction();
        }
    }
}
