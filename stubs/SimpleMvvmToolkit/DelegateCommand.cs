// Stands in for the SimpleMvvmToolkit library, which no registry here serves: only the members
// that the program calls, written from those calls.
using System;
using System.Windows.Input;

namespace SimpleMvvmToolkit
{
  /// <summary>
  /// A command that runs the action it is given; it can always execute.
  /// </summary>
  public class DelegateCommand : ICommand
  {
    readonly Action execute;

    public DelegateCommand(Action execute)
    {
      this.execute = execute;
    }

    public event EventHandler CanExecuteChanged
    {
      add
      {
      }
      remove
      {
      }
    }

    public bool CanExecute(object parameter)
    {
      return true;
    }

    public void Execute(object parameter)
    {
      this.execute();
    }
  }
}
