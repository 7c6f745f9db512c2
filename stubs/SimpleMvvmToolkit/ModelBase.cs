// Stands in for the SimpleMvvmToolkit library, which no registry here serves: only the members
// that the program calls, written from those calls.
using System;
using System.Linq.Expressions;

namespace SimpleMvvmToolkit
{
  /// <summary>
  /// Base of the models: raises PropertyChanged through the program's own ViewModelBase.
  /// </summary>
  public class ModelBase<TModel> : Garlara.WPFSimples.ViewModel.ViewModelBase
  {
    protected void NotifyPropertyChanged<TResult>(Expression<Func<TModel, TResult>> property)
    {
      this.NotifyPropertyChanged(((MemberExpression)property.Body).Member.Name);
    }
  }
}
