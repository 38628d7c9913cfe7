using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WindowsFormsApp2;
using Xunit;

// Runs Form1 and Form3 as the program joins them. The test command points HOME at a temporary folder;
// every message box is answered Yes and its text kept in messages.
public class ClientTests : IDisposable
{
    static readonly string repo = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));
    static readonly string app = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "ZennodorSSLVPN");
    static readonly string db = Path.Combine(app, "db");
    static readonly string config = Path.Combine(app, "config");

    readonly List<string> messages = new List<string>();
    readonly Timer answer = new Timer { Interval = 100 };

    public ClientTests()
    {
        if (Directory.Exists(app))
        {
            Directory.Delete(app, true);
        }

        Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(repo, ".registry"));
        Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Zennodor")
            .SetValue("zip_file", Path.Combine(repo, "stubs", "unzip"));

        answer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                f.DialogResult = DialogResult.Yes;
                f.Close();
            }
        };
        answer.Start();
    }

    public void Dispose()
    {
        answer.Stop();
        foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
        {
            f.Dispose();
        }
    }

    static Form1 open_form1()
    {
        Form1 form1 = new Form1();
        form1.Show();
        return form1;
    }

    static string[] menu_texts(Form1 form1)
    {
        return form1.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray();
    }

    static Form3 open_form3(Form1 form1, string item, string sub = null)
    {
        ToolStripMenuItem top = form1.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Single(i => i.Text == item);
        (sub == null ? top : top.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == sub)).PerformClick();
        return Application.OpenForms.OfType<Form3>().Last();
    }

    static T control<T>(Form form, string name) where T : Control
    {
        return (T)form.Controls.Find(name, true).Single();
    }

    static void save_client(string name, bool with_stamp)
    {
        Directory.CreateDirectory(Path.Combine(db, name));
        File.WriteAllLines(Path.Combine(db, name, "config.txt"), new[] {
            "name=" + name, "ip1=vpn.example.org", "port1=1200", "alt_server=True", "tf_auth=False",
            "ip2=alt1.example.org", "port2=1201", "ip3=", "port3=", "mtu=1400",
            "auth=SHA512", "proto=TCP", "cipher=AES-256-CBC", "cert_zip=/somewhere/bundle.zip" });
        Directory.CreateDirectory(Path.Combine(config, name));
        if (with_stamp)
        {
            File.WriteAllText(Path.Combine(config, name, "config.stamp"), "ok");
        }
    }

    static string make_bundle()
    {
        string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(dir);
        File.WriteAllLines(Path.Combine(dir, "info.cfg"), new[] { "cname=alice", "key=alice.key", "crt=alice.crt", "ta=ta.key", "ca=ca.crt" });
        foreach (string f in new[] { "alice.key", "alice.crt", "ta.key", "ca.crt" })
        {
            File.WriteAllText(Path.Combine(dir, f), f);
        }
        string zip = dir + ".zip";
        ZipFile.CreateFromDirectory(dir, zip);
        return zip;
    }

    // Fills Add New Client with the alternate servers and two-factor authentication on, then presses Create.
    static void add_client(Form1 form1, string name, string port, string bundle = null)
    {
        Form3 form3 = open_form3(form1, "Add Client");
        Assert.Equal("Add New Client", form3.Text);
        control<TextBox>(form3, "textBox_client_name").Text = name;
        control<TextBox>(form3, "textBox_srv_ip1").Text = "vpn.example.org";
        control<TextBox>(form3, "textBox_port1").Text = port;
        control<CheckBox>(form3, "checkBox_alt_server").Checked = true;
        control<TextBox>(form3, "textBox_srv_ip2").Text = "alt1.example.org";
        control<TextBox>(form3, "textBox_port2").Text = "1196";
        control<CheckBox>(form3, "checkBox_tf_auth").Checked = true;
        control<ComboBox>(form3, "comboBox_proto").SelectedItem = "TCP";
        control<ComboBox>(form3, "comboBox_cipher").SelectedItem = "3DES-192-CBC";
        control<ComboBox>(form3, "comboBox_auth").SelectedItem = "None";
        control<TextBox>(form3, "textBox_mtu").Text = "1400";
        control<TextBox>(form3, "textBox_cert").Text = bundle ?? make_bundle();
        control<Button>(form3, "button_save").PerformClick();
    }

    [Fact]
    public void start_lists_saved_client_beside_add_item()
    {
        save_client("bob", true);

        Form1 form1 = open_form1();

        Assert.Equal(new[] { "Add Client", "bob" }, menu_texts(form1));
        ToolStripMenuItem bob = (ToolStripMenuItem)form1.MainMenuStrip.Items[1];
        Assert.Equal(new[] { "View", "Modify", "Delete" }, bob.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
    }

    [Fact]
    public void view_fills_form_from_config_and_disables_save()
    {
        save_client("bob", true);

        Form3 form3 = open_form3(open_form1(), "bob", "View");

        Assert.Equal("View bob", form3.Text);
        Assert.Equal("bob", control<TextBox>(form3, "textBox_client_name").Text);
        Assert.Equal("1200", control<TextBox>(form3, "textBox_port1").Text);
        Assert.Equal("alt1.example.org", control<TextBox>(form3, "textBox_srv_ip2").Text);
        Assert.True(control<CheckBox>(form3, "checkBox_alt_server").Checked);
        Assert.False(control<CheckBox>(form3, "checkBox_tf_auth").Checked);
        Assert.Equal("1400", control<TextBox>(form3, "textBox_mtu").Text);
        Assert.Equal("TCP", control<ComboBox>(form3, "comboBox_proto").SelectedItem);
        Assert.Equal("AES-256-CBC", control<ComboBox>(form3, "comboBox_cipher").SelectedItem);
        Assert.Equal("SHA512", control<ComboBox>(form3, "comboBox_auth").SelectedItem);
        Assert.Equal("/somewhere/bundle.zip", control<TextBox>(form3, "textBox_cert").Text);
        Assert.False(control<Button>(form3, "button_save").Enabled);
    }

    [Fact]
    public void delete_answered_yes_removes_client_and_its_menu_item()
    {
        save_client("bob", true);
        Form1 form1 = open_form1();

        control<Button>(open_form3(form1, "bob", "Delete"), "button_save").PerformClick();

        Assert.False(Directory.Exists(Path.Combine(db, "bob")));
        Assert.False(Directory.Exists(Path.Combine(config, "bob")));
        Assert.Equal(new[] { "Add Client" }, menu_texts(form1));
        Assert.Equal("Successfully deleted client bob", messages.Last());
    }

    [Fact]
    public void delete_without_config_stamp_removes_nothing()
    {
        save_client("bob", false);

        control<Button>(open_form3(open_form1(), "bob", "Delete"), "button_save").PerformClick();

        Assert.Equal("ERROR: Unable to locate cfgstamp", messages.Last());
        Assert.True(File.Exists(Path.Combine(db, "bob", "config.txt")));
        Assert.True(Directory.Exists(Path.Combine(config, "bob")));
    }

    [Fact]
    public void add_extracts_bundle_and_writes_ovpn()
    {
        Form1 form1 = open_form1();

        add_client(form1, "alice", "1195");

        Assert.Equal("Successfully saved configuration", messages.Last());
        Assert.True(File.Exists(Path.Combine(db, "alice", "config.txt")));
        Assert.True(File.Exists(Path.Combine(db, "alice", "cert.zip")));
        string cfg = Path.Combine(config, "alice");
        foreach (string f in new[] { "info.cfg", "alice.key", "alice.crt", "ta.key", "ca.crt", "config.stamp" })
        {
            Assert.True(File.Exists(Path.Combine(cfg, f)), f);
        }
        string[] ovpn = File.ReadAllLines(Path.Combine(cfg, "alice.ovpn"));
        Assert.Equal(new[] { "remote vpn.example.org 1195", "remote alt1.example.org 1196" }, ovpn.Where(l => l.StartsWith("remote ")));
        foreach (string line in new[] { "proto tcp", "ca ca.crt", "cert alice.crt", "key alice.key", "tls-auth ta.key 1",
            "cipher DES-EDE3-CBC", "auth none", "auth-user-pass", "tun-mtu 1400" })
        {
            Assert.Contains(line, ovpn);
        }
        Assert.DoesNotContain("explicit-exit-notify 1", ovpn);
        Assert.Equal(new[] { "Add Client", "alice" }, menu_texts(form1));
    }

    [Fact]
    public void add_with_bundle_that_does_not_extract_reports_no_success()
    {
        add_client(open_form1(), "alice", "1195", Path.GetTempFileName());

        Assert.Equal("ERROR: Unable to extract certificates", messages.Last());
        Assert.False(File.Exists(Path.Combine(config, "alice", "alice.ovpn")));
    }

    [Theory]
    [InlineData("", "1194", "ERROR: You must specify Client Name")]
    [InlineData("alice", "65536", "ERROR: Invalid Primary Server Port Number")]
    public void input_mistake_writes_nothing(string name, string port, string error)
    {
        add_client(open_form1(), name, port);

        Assert.Equal(error, messages.Last());
        Assert.False(Directory.Exists(app));
    }

    [Fact]
    public void modify_rewrites_ovpn_without_extracting_again()
    {
        Form1 form1 = open_form1();
        add_client(form1, "alice", "1195");
        string marker = Path.Combine(config, "alice", "marker");
        File.WriteAllText(marker, "");

        Form3 form3 = open_form3(form1, "alice", "Modify");
        control<TextBox>(form3, "textBox_port1").Text = "1300";
        control<CheckBox>(form3, "checkBox_alt_server").Checked = false;
        control<CheckBox>(form3, "checkBox_tf_auth").Checked = false;
        control<Button>(form3, "button_save").PerformClick();

        Assert.True(File.Exists(marker));
        Assert.Contains("port1=1300", File.ReadAllLines(Path.Combine(db, "alice", "config.txt")));
        string[] ovpn = File.ReadAllLines(Path.Combine(config, "alice", "alice.ovpn"));
        Assert.Equal(new[] { "remote vpn.example.org 1300" }, ovpn.Where(l => l.StartsWith("remote ")));
        Assert.DoesNotContain("auth-user-pass", ovpn);
    }
}
