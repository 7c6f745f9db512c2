// Stands in for the SimpleMvvmToolkit library, which no registry here serves: only the members
// that the program calls, written from those calls.
using System;

namespace SimpleMvvmToolkit
{
  /// <summary>
  /// A message's data, and the callback through which the receiver replies to the sender.
  /// </summary>
  public class NotificationEventArgs<TOutgoing, TIncoming> : EventArgs
  {
    // The message text is taken as the callers pass it; nothing in the program reads it.
    public NotificationEventArgs(string message, TOutgoing data, Action<TIncoming> completed)
    {
      this.Data = data;
      this.Completed = completed;
    }

    public TOutgoing Data { get; private set; }

    public Action<TIncoming> Completed { get; private set; }
  }
}
