using System;
using System.IO;
using System.Windows.Forms;

namespace WindowsFormsApp2
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void open_form3(string cmd, string client_name)
        {
            Form3 f = new Form3(cmd, client_name, this);
            f.Show();
        }

        public void create_top_menu_items()
        {
            string upath = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
            string db_root = upath + @"\ZennodorSSLVPN\db\";

            menuStrip1.Items.Clear();
            menuStrip1.Items.Add("Add Client", null, (s, e) => open_form3("add", ""));

            if (Directory.Exists(db_root) == false)
            {
                return;
            }

            foreach (DirectoryInfo d in new DirectoryInfo(db_root).GetDirectories())
            {
                string name = d.Name;
                ToolStripMenuItem item = new ToolStripMenuItem(name);

                item.DropDownItems.Add("View", null, (s, e) => open_form3("view", name));
                item.DropDownItems.Add("Modify", null, (s, e) => open_form3("modify", name));
                item.DropDownItems.Add("Delete", null, (s, e) => open_form3("delete", name));
                menuStrip1.Items.Add(item);
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            create_top_menu_items();
        }
    }
}
