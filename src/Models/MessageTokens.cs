/*
 * Token string that pairs the age-increase sender with its receivers.
 */
namespace MessagingSimple.Models
{
  public class MessageTokens
  {
    public const string IncreaseAge = "AgeIncreaseToken";
  }
}
