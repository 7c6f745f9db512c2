/*
 * Request payload of the age-increase message: the customer's name and the amount of increase to
 * approve.
 */
namespace MessagingSimple.Models
{
  public class IncreaseInfo
  {
    public IncreaseInfo()
    {
    }

    public IncreaseInfo(string customerName, int age)
    {
      this.CustomerName = customerName;
      this.Age = age;

    }

    public string CustomerName { get; set; }
    public int Age { get; set; }
  }
}
