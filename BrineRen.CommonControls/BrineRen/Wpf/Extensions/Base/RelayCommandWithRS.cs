using System;
using System.Windows.Input;

namespace BrineRen.Wpf.Extensions.Base
{
  /// <summary>
  /// Command that runs the given action; it can always run, and bound controls ask again when WPF
  /// signals RequerySuggested.
  /// </summary>
  public class RelayCommandWithRS : ICommand
  {
    private readonly Action<object> _execute;

    public RelayCommandWithRS(Action<object> execute)
    {
      _execute = execute;
    }

    public event EventHandler CanExecuteChanged
    {
      add { CommandManager.RequerySuggested += value; }
      remove { CommandManager.RequerySuggested -= value; }
    }

    public bool CanExecute(object parameter)
    {
      return true;
    }

    public void Execute(object parameter)
    {
      _execute(parameter);
    }
  }
}
