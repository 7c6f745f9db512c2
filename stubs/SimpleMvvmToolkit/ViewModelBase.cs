// Stands in for the SimpleMvvmToolkit library, which no registry here serves: only the members
// that the program calls, written from those calls.
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SimpleMvvmToolkit
{
  /// <summary>
  /// Base of the view models: raises PropertyChanged through the program's own ViewModelBase, and
  /// sends and receives messages by token.
  /// </summary>
  public class ViewModelBase<TViewModel> : Garlara.WPFSimples.ViewModel.ViewModelBase
  {
    protected void NotifyPropertyChanged<TResult>(Expression<Func<TViewModel, TResult>> property)
    {
      this.NotifyPropertyChanged(((MemberExpression)property.Body).Member.Name);
    }

    protected void RegisterToReceiveMessages<TOutgoing, TIncoming>(string token, EventHandler<NotificationEventArgs<TOutgoing, TIncoming>> handler)
    {
      MessageBus.Registrations.Add(new KeyValuePair<string, Delegate>(token, handler));
    }

    /// <summary>
    /// Calls at once, on this thread, every handler registered on the token for these types.
    /// </summary>
    protected void SendMessage<TOutgoing, TIncoming>(string token, NotificationEventArgs<TOutgoing, TIncoming> e)
    {
      foreach (var registration in MessageBus.Registrations.ToArray())
      {
        var handler = registration.Value as EventHandler<NotificationEventArgs<TOutgoing, TIncoming>>;
        if (registration.Key == token && handler != null)
        {
          handler(this, e);
        }
      }
    }
  }

  /// <summary>
  /// Not generic, so that every view model type shares the one list of registrations.
  /// </summary>
  static class MessageBus
  {
    public static readonly List<KeyValuePair<string, Delegate>> Registrations = new List<KeyValuePair<string, Delegate>>();
  }
}
