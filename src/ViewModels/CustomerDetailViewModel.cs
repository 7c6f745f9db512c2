/*
 * Detail view model that answers age-increase requests for its own customer. It shows a modal
 * approval dialog and returns the outcome to the sender through the message's completion callback.
 */
using SimpleMvvmToolkit;
using MessagingSimple.Models;
using MessagingSimple.Views;

namespace MessagingSimple.ViewModels
{
  public class CustomerDetailViewModel : ViewModelDetailBase<CustomerDetailViewModel, Customer>
  {
    public Customer Customer 
    {
      get 
      {
        return this.Model;
      }
      set 
      {
        this.Model = value;
        this.NotifyPropertyChanged(m => m.Customer);
      }
    }

    public CustomerDetailViewModel()
    {
      RegisterToReceiveMessages<IncreaseInfo, ApprovalInfo>(MessageTokens.IncreaseAge, OnAgeIncrease);
    }

    void OnAgeIncrease(object sender, NotificationEventArgs<IncreaseInfo, ApprovalInfo> e)
    {
      // Every detail instance receives each request, so only the one showing the named customer
      // responds.
      if (e.Data.CustomerName != this.Customer.CustomerName)
      {
        return;
      }

      var approvalIncrease = new ApprovalIncrease(e.Data);
      approvalIncrease.Closed += (s, ea) => 
      {
        // A null dialog result counts as a rejection; Age carries the requested increase, not the
        // new age.
        ApprovalInfo approve = new ApprovalInfo(this.Customer.CustomerName, e.Data.Age, approvalIncrease.DialogResult ?? false);
        
        //send approve message(ApprovalInfo) to CustomerListViewModel's OnIncreaseResponse
        //NotificationEventArgs's Completed callback can do this for us
        e.Completed(approve);

      };
      approvalIncrease.ShowDialog();

    }
  }
}
