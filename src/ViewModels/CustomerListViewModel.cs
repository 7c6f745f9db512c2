/*
 * List view model that applies an age increase to the selected customer at once, then asks detail
 * view models for approval by message. The reply arrives in OnIncreaseResponse, which writes a
 * status line and undoes the increase on rejection; because the customer objects are shared, the
 * undo shows in every view.
 */
using System.Collections.ObjectModel;
using SimpleMvvmToolkit;
using MessagingSimple.Models;

namespace MessagingSimple.ViewModels
{
  public class CustomerListViewModel : ViewModelBase<CustomerListViewModel>
  {
    ObservableCollection<Customer> customers = new ObservableCollection<Customer>();

    public CustomerListViewModel()
    {
      // Uses the shared static list, so selections refer to the same objects the detail views
      // hold.
      this.Customers = Customer.CustomersList;
    }

    public ObservableCollection<Customer> Customers 
    {
      get
      {
        return customers;
      }
      set
      {
        customers = value;
      }
    }

    Customer selectedCustomer;

    public Customer SelectedCustomer
    {
      get
      {
        return this.selectedCustomer;
      }
      set
      {
        this.selectedCustomer = value;
        this.NotifyPropertyChanged(m => m.SelectedCustomer);
      }
    }

    DelegateCommand increaseAgeCommand;

    public DelegateCommand IncreaseAgeCommand
    {
      get
      {
        // The command is created on first access and reused afterwards.
        return (this.increaseAgeCommand ?? (this.increaseAgeCommand = new DelegateCommand(IncreaseAge)));
      }
      private set
      {
        this.increaseAgeCommand = value;
      }
    }

   
    //change customers's age and send IncreaseInfo message to CustomerDetailViewModel's OnAgeIncrease 
    void IncreaseAge()
    {
      if (this.SelectedCustomer == null)
      {
        return;
      }

      // The age is increased before approval is asked; a rejection subtracts it again.
      this.SelectedCustomer.Age += 1;
      IncreaseInfo info = new IncreaseInfo(this.SelectedCustomer.CustomerName, 1);
      // The sender is null, and OnIncreaseResponse is the callback the receiver completes with its
      // ApprovalInfo.
      base.SendMessage<IncreaseInfo, ApprovalInfo>(MessageTokens.IncreaseAge, new NotificationEventArgs<IncreaseInfo, ApprovalInfo>(null, info, OnIncreaseResponse));
    }

    void OnIncreaseResponse(ApprovalInfo approve)
    {
      string result = approve.Result ? "approved" : "rejected";
      // For example, a rejected one-year request reads "Age quantity of 1 rejected for" followed
      // by the customer's name.
      this.MessageText = string.Format("Age quantity of {0} {1} for {2}", approve.Age, result, approve.CustomerName);

      //if CustomerDetailViewModel sends a reject result, reset the age quantity to customer's age
      if (!approve.Result)
      {
        //note: CustomerDetailViewModel's Customer object is SelectedCustomer reference here
        this.SelectedCustomer.Age -= 1; 
      }

    }

    string messageText;

    public string MessageText 
    {
      get
      {
        return this.messageText;
      }
      set
      {
        this.messageText = value;
        this.NotifyPropertyChanged(m => m.MessageText);
      }
    }
  }
}
