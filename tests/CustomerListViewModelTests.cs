/*
 * Tests the customer list view model's age-increase flow over the shared message bus, with a
 * static Approver replying as the approval dialog would. It also checks that edits to a customer
 * in the shared static list show in the view model's list. SendMessage calls handlers
 * synchronously, so the reply is handled before each assertion runs.
 */
using System.Collections.Generic;
using System.Linq;
using MessagingSimple.Models;
using MessagingSimple.ViewModels;
using SimpleMvvmToolkit;
using Xunit;

namespace MessagingSimple.Tests
{
  /// <summary>
  /// The message bus and the customer list are static, so the tests that use them share this one
  /// class and one receiver.
  /// </summary>
  public class CustomerListViewModelTests
  {
    /// <summary>
    /// Answers an increase as the approval dialog's Yes or No would.
    /// </summary>
    class Approver : ViewModelBase<Approver>
    {
      public readonly List<IncreaseInfo> Received = new List<IncreaseInfo>();
      public bool Approve;

      public Approver()
      {
        // The handler records each request and replies at once with whatever Approve holds when
        // the request arrives.
        this.RegisterToReceiveMessages<IncreaseInfo, ApprovalInfo>(MessageTokens.IncreaseAge, (s, e) =>
        {
          this.Received.Add(e.Data);
          e.Completed(new ApprovalInfo(e.Data.CustomerName, e.Data.Age, this.Approve));
        });
      }
    }

    /// <summary>
    /// Static so only one handler sits on the bus, because an Approver per test would add another
    /// registration that also answers every request.
    /// </summary>
    static readonly Approver approver = new Approver();

    [Theory]
    [InlineData(true, 1, "Age quantity of 1 approved for Steve Jobs")]
    [InlineData(false, 0, "Age quantity of 1 rejected for Steve Jobs")]
    public void IncreaseAgeAsksApprovalAndKeepsOrRestoresTheAge(bool approve, int kept, string message)
    {
      var viewModel = new CustomerListViewModel();
      Customer customer = viewModel.Customers[1];
      int age = customer.Age;
      viewModel.SelectedCustomer = customer;
      // Set before Execute because the handler reads the flag only when the request comes in.
      approver.Approve = approve;
      // Cleared because the shared receiver keeps requests from earlier tests.
      approver.Received.Clear();
      var changed = new List<string>();
      viewModel.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

      viewModel.IncreaseAgeCommand.Execute(null);

      IncreaseInfo info = Assert.Single(approver.Received);
      Assert.Equal("Steve Jobs", info.CustomerName);
      Assert.Equal(1, info.Age);
      // With kept as 1 or 0, an age of 50 should become 51 on approval and stay 50 on rejection.
      Assert.Equal(age + kept, customer.Age);
      Assert.Equal(message, viewModel.MessageText);
      Assert.Contains("MessageText", changed);
    }

    [Fact]
    public void IncreaseAgeWithNoSelectionDoesNothing()
    {
      var viewModel = new CustomerListViewModel();
      // Snapshot of the ages, taken before the command, to compare with afterwards.
      List<int> ages = viewModel.Customers.Select(c => c.Age).ToList();
      approver.Received.Clear();

      viewModel.IncreaseAgeCommand.Execute(null);

      Assert.Empty(approver.Received);
      Assert.Null(viewModel.MessageText);
      Assert.Equal(ages, viewModel.Customers.Select(c => c.Age));
    }

    [Fact]
    public void EditingADetailCustomerShowsInTheList()
    {
      var viewModel = new CustomerListViewModel();
      // CustomerDetail.CustomerIndex takes its customer from the same shared list.
      Customer detailCustomer = Customer.CustomersList[0];
      var changed = new List<string>();
      viewModel.Customers[0].PropertyChanged += (s, e) => changed.Add(e.PropertyName);

      detailCustomer.CustomerName = "Bill";
      detailCustomer.Age = 11;

      Assert.Same(detailCustomer, viewModel.Customers[0]);
      // The names are expected in the same order as the two setters ran.
      Assert.Equal(new[] { "CustomerName", "Age" }, changed);
    }
  }
}
