/*
 * Main window whose only code loads its XAML-defined layout.
 */
using System.Windows;

namespace MessagingSimple
{
	public partial class MainWindow : Window
	{
		public MainWindow()
		{
			this.InitializeComponent();
		}
	}
}
