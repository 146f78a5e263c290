/*
 * Lets the user edit NpcDB.ListNpc through its control; on closing it stores the control's list,
 * saves, then closes the control.
 */
using System.ComponentModel;
using System.Windows;


namespace wManager.Wow.Forms
{
	
	public partial class NpcDbWindow : Window
	{
		public NpcDbWindow()
		{
			InitializeComponent();
			NpcUserControl1.NpcList = Helpers.NpcDB.ListNpc;
		}

		private void WindowClosing(object sender, CancelEventArgs e)
		{
			Helpers.NpcDB.ListNpc = NpcUserControl1.NpcList;
			Helpers.NpcDB.Save();
            NpcUserControl1.Close();
		}	
	}
}
