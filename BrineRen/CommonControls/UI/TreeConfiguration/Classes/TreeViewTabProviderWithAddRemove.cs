using System.Windows.Input;
using BrineRen.Wpf.Extensions.Base;
using BrineRen.Wpf.Extensions.EventsHandlers.WeakAction;

namespace BrineRen.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// Tab with commands to add another tab like it and to remove itself; the owner's actions get
    /// the tab.
    /// </summary>
    public class TreeViewTabProviderWithAddRemove : TreeViewTabProviderBase
    {
        public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction)
        {
            AddTabCommand = new RelayCommandWithRS(param => addTabAction?.Execute(this));
            RemoveTabCommand = new RelayCommandWithRS(param => removeTabAction?.Execute(this));
        }

        public ICommand AddTabCommand { get; }

        public ICommand RemoveTabCommand { get; }
    }
}
