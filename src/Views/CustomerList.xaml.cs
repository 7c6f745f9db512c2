/*
 * List control that creates its own view model as its data context.
 */
using System.Windows;
using System.Windows.Controls;
using SimpleMvvmToolkit;
using MessagingSimple.ViewModels;

namespace MessagingSimple.Views
{
  public partial class CustomerList : UserControl
  {
    public CustomerList()
    {
      this.InitializeComponent();
      this.DataContext = new CustomerListViewModel();
    }
  }
}
