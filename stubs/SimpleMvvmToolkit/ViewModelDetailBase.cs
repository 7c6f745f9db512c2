// Stands in for the SimpleMvvmToolkit library, which no registry here serves: only the members
// that the program calls, written from those calls.
namespace SimpleMvvmToolkit
{
  /// <summary>
  /// A view model over one model object.
  /// </summary>
  public class ViewModelDetailBase<TViewModel, TModel> : ViewModelBase<TViewModel>
  {
    public TModel Model { get; set; }
  }
}
