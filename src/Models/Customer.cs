/*
 * Customer model whose setters raise change notifications so bound views update, plus one static
 * customer list shared across views.
 */
using System.Collections.ObjectModel;
using SimpleMvvmToolkit;

namespace MessagingSimple.Models
{
  public class Customer : ModelBase<Customer>
  {
    string customerName;
    int age;

    public string CustomerName
    {
      get
      {
        return customerName;
      }
      set
      {
        this.customerName = value;
        NotifyPropertyChanged(m => m.CustomerName);
      }

    }

    public int Age
    {
      get
      {
        return age;
      }
      set
      {
        this.age = value;
        NotifyPropertyChanged(m => m.Age);
      }

    }

    static ObservableCollection<Customer> customersList;

    public static ObservableCollection<Customer> CustomersList
    {
      get
      {
        // The list is built on first read and kept afterwards, so the list view model and every
        // detail view get the same instances, and an age edited in one appears in the others.
        if (customersList == null)
        {
          customersList = new ObservableCollection<Customer>() 
          { 
            new Customer(){CustomerName = "Bill Gates", Age = 10},
            new Customer(){CustomerName = "Steve Jobs", Age = 20},
            new Customer(){CustomerName = "Mark Zuckerberg", Age = 30}
          };
        }

        return customersList;
      }

    }

  }
}
