/*
 * Modal approval dialog that shows the requested increase and the customer name. Yes and No set
 * DialogResult, which closes a window opened with ShowDialog and gives the caller the answer.
 */
using System.Windows;
using System.Windows.Controls;
using MessagingSimple.Models;

namespace MessagingSimple.Views
{
	/// <summary>
	/// Interaction logic for ApprovalIncrease.xaml
	/// </summary>
	public partial class ApprovalIncrease : Window
	{
		public ApprovalIncrease()
		{
			this.InitializeComponent();
		}
    public ApprovalIncrease(IncreaseInfo increaseInfo)
      : this()
    {
      this.quantityText.Text = increaseInfo.Age.ToString();
      this.customerText.Text = increaseInfo.CustomerName;
    }
    void btnYes_Click(object sender, RoutedEventArgs e)
    {
      this.DialogResult = true;
    }

    void btnNo_Click(object sender, RoutedEventArgs e)
    {
      this.DialogResult = false;
    }
	}
}
