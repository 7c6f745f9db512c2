/*
 * Detail control that takes its view model from the DataContext set by its markup. When
 * CustomerIndex is assigned, it hands that entry of the shared customer list to the view model.
 */
using System.Windows;
using System.Windows.Controls;
using MessagingSimple.ViewModels;
using MessagingSimple.Models;

namespace MessagingSimple.Views
{
	/// <summary>
	/// Interaction logic for CustomerDetail.xaml
	/// </summary>
  public partial class CustomerDetail : UserControl
  {
    CustomerDetailViewModel viewModel;
    int customerIndex;
    public int CustomerIndex
    {
      get
      {
        return this.customerIndex;
      }
      set
      {
        this.customerIndex = value;
        // The index must lie within the shared list.
        viewModel.Customer = Customer.CustomersList[value];
      }
    }
    public CustomerDetail()
    {
      this.InitializeComponent();
      viewModel = (CustomerDetailViewModel)this.DataContext;
    }
  }
}
