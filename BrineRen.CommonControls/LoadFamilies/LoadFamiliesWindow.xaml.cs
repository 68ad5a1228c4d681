/*
 * Code-behind for a HelpWindowBase window whose constructor calls Preloader.Load before
 * InitializeComponent builds the XAML content.
 */
using BrineRen.HelpWindow.ToolTipModlessWindow;
using BrineRen.Wpf.Extensions.Base;
using BrineRen.Wpf.Preload;
using System.Windows;

namespace BrineRen.CommonControls.LoadFamilies
{
  /// <summary>
  /// Interaction logic for LoadFamiliesWindow.xaml
  /// </summary>
  public partial class LoadFamiliesWindow : HelpWindowBase
  {
    public LoadFamiliesWindow()
    {
      Preloader.Load();
      InitializeComponent();
    }
  }
}
