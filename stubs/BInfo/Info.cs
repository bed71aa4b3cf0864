// Stand-in for BInfo, the author's separate library that can't be had here:
// it only adds the program's info item to the last menu of a menu strip.
using System.Reflection;
using System.Windows.Forms;

namespace BInfo {
	public static class Info {

		public static void AddUBSItems(MenuStrip menuStrip) {
			var menu = (ToolStripMenuItem)menuStrip.Items[menuStrip.Items.Count - 1];
			menu.DropDownItems.Add("&Info", null, (sender, e) => {
				var form = menuStrip.FindForm();
				var name = form.GetType().Assembly.GetName();
				MessageBox.Show(form, string.Format("{0}\nVersion {1}", name.Name, name.Version), "Info");
			});
		}

	}
}
