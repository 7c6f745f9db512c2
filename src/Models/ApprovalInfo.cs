/*
 * Reply payload of the age-increase message: which customer, the requested increase, and whether
 * the dialog approved it.
 */
namespace MessagingSimple.Models
{
  public class ApprovalInfo
  {
    public ApprovalInfo()
    {
    }

    public ApprovalInfo(string customerName, int age, bool result)
    {
      this.CustomerName = customerName;
      this.Age = age;
      this.Result = result;

    }

    public string CustomerName { get; set; }
    public int Age { get; set; }
    public bool Result { get; set; }
  }
}
