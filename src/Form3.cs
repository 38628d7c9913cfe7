using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Text.RegularExpressions;

namespace WindowsFormsApp2
{
    public partial class Form3 : Form
    {
        public struct config_class
        {
            public string name;
            public string ip1;
            public string port1;
            public string alt_server;
            public string tf_auth;
            public string ip2;
            public string port2;
            public string ip3;
            public string port3;
            public string mtu;
            public string auth;
            public string proto;
            public string cipher;
            public string cert_zip;
        }

        public struct zip_info
        {
            public string cname;
            public string key;
            public string crt;
            public string ta;
            public string ca;
        }

        private string ins_cmd = "unk";
        private string client_name = "";
        private string org_cert_zip = "";
        private string config_root = @"C:\Users\jdoe\Desktop\sslvpn\config\";
        private string db_root = @"C:\Users\jdoe\Desktop\sslvpn\db\";
        private string zip_exe = @"c:\Program Files/ZennodorSSLVPN/bin\unzip.exe";
        private Form1 form1;

        public Form3(string cmd, string client_name, Form1 form1)
        {
            InitializeComponent();
            textBox_client_name.Text = client_name;

            if (cmd == "add")
            {
                this.Text = "Add New Client";
            }
            else
            {
                this.Text = char.ToUpper(cmd[0]) + cmd.Substring(1) +" "+  client_name;
            }

            this.form1 = form1;
            this.ins_cmd = cmd;
            this.client_name = client_name;
        }

        private zip_info read_zip_info(string info_file)
        {
            zip_info z = new zip_info();

            z.cname = "";
            z.key = "";
            z.crt = "";
            z.ta = "";
            z.ca = "";

            string[] lines = new string[0];

            try
            {
                lines = File.ReadAllLines(info_file);
            }
            catch (Exception)
            {
                return z;
            }

            foreach (string line in lines)
            {
                string[] field = line.Split('=');

                if (field.Length != 2) {
                    continue;
                }

                switch (field[0])
                {
                    case "cname":
                        z.cname = field[1];
                        break;

                    case "key":
                        z.key = field[1];
                        break;

                    case "crt":
                        z.crt = field[1];
                        break;

                    case "ta":
                        z.ta = field[1];
                        break;

                    case "ca":
                        z.ca = field[1];
                        break;
                }
            }

            return z;
        }

        private string get_cipher_alg(string cipher)
        {
            switch(cipher)
            {
                case "3DES-192-CBC":
                    return "DES-EDE3-CBC";

                case "BLOWFISH-128-CBC":
                    return "BF-CBC";

                case "None":
                    return "none";

                default:
                    return cipher;
            }
        }

        private string get_auth_alg(string auth)
        {
            switch(auth)
            {
                case "None":
                    return "none";

                case "SHA1":
                    return "SHA1";

                case "SHA256":
                    return "SHA256";

                case "SHA384":
                    return "SHA384";

                case "SHA512":
                    return "SHA512";

                default:
                    return auth;
            }
        }

        private void write_ovpn_file(string ovpn_file, string cfg_path, 
            config_class cfg, zip_info info)
        {
            StringBuilder sb = new StringBuilder();
            string proto = (cfg.proto == "TCP") ? "tcp" : "udp";
            string cipher = get_cipher_alg(cfg.cipher);
            string auth = get_auth_alg(cfg.auth);
  
            sb.AppendLine("# Auto generated configuration. DO NOT EDIT.");
            sb.AppendLine("# " + DateTime.Now.ToString());
            sb.AppendLine("# cname = " +info.cname);
            sb.AppendLine("");
            sb.AppendLine("client");
            sb.AppendLine("");

            sb.AppendLine(";dev tap");
            sb.AppendLine("dev tun");
            sb.AppendLine(";dev-node MyTap");
            sb.AppendLine("tun-mtu " + cfg.mtu);
            sb.AppendLine("");

            sb.AppendLine("proto "+proto);
            sb.AppendLine("");
            sb.AppendLine("remote " + cfg.ip1 + " " + cfg.port1);
            if (cfg.alt_server == "True")
            {
                if (cfg.ip2 != "" && cfg.port2 != "")
                {
                    sb.AppendLine("remote " + cfg.ip2 + " " + cfg.port2);
                }
                if (cfg.ip3 != "" && cfg.port3 != "")
                {
                    sb.AppendLine("remote " + cfg.ip3 + " " + cfg.port3);
                }
            }
            sb.AppendLine("remote-random");
            sb.AppendLine("");

            sb.AppendLine("resolv-retry infinite");
            sb.AppendLine("nobind");
            sb.AppendLine("persist-key");
            sb.AppendLine("persist-tun");
            sb.AppendLine("mute-replay-warnings");
            sb.AppendLine("");

            sb.AppendLine("ca "+Path.GetFileName(info.ca));
            sb.AppendLine("cert "+ Path.GetFileName(info.crt));
            sb.AppendLine("key "+ Path.GetFileName(info.key));
            sb.AppendLine("tls-auth " + Path.GetFileName(info.ta) + " 1");
            sb.AppendLine("");

            sb.AppendLine(";ns-cert-type server");
            sb.AppendLine("remote-cert-tls server");
            sb.AppendLine("");
            sb.AppendLine("cipher "+cipher);
            sb.AppendLine("auth "+auth);

            if (cfg.tf_auth == "True")
            {
                sb.AppendLine("");
                sb.AppendLine("# two-factor-auth");
                sb.AppendLine("auth-user-pass");
            }
            sb.AppendLine("");

            sb.AppendLine(";comp-lzo");
            sb.AppendLine("compress lzo");
            sb.AppendLine("");

            sb.AppendLine("verb 3");
            sb.AppendLine("status-version 2");
            sb.AppendLine("reneg-sec 7200");
            sb.AppendLine("mute 920");
            if (proto == "udp")
            {
                sb.AppendLine("explicit-exit-notify 1");
            }
            sb.AppendLine("");
            sb.AppendLine("# Windows specifc");
            sb.AppendLine("ip-win32 dynamic");
            sb.AppendLine("route-delay 4");
            sb.AppendLine("#route-method adaptive");

            string output = sb.ToString();

            File.WriteAllText(ovpn_file, output);
        }

        private string write_vpn_config(string cfg_path, config_class cfg)
        {
            string cert_zip = cfg.cert_zip;
            string info_file = cfg_path + @"\info.cfg";
            zip_info z;
            
            if (org_cert_zip != cert_zip || (File.Exists(info_file) == false)) { 

                if (Directory.Exists(cfg_path))
                {
                    try
                    {
                        Directory.Delete(cfg_path, true);
                    }
                    catch
                    {
                        MessageBox.Show("Unable to update directory");
                        return "fail";
                    }
                }

                System.Threading.Thread.Sleep(300);

                if (Directory.Exists(cfg_path) == false)
                {
                    Directory.CreateDirectory(cfg_path);
                }

                if (Directory.Exists(cfg_path) == false)
                {
                    MessageBox.Show("ERROR: Unable to create cert directory");
                    return "fail";
                }

                if (File.Exists(cert_zip))
                {
                    //zip -q -d somedir somefile.zip
                    string p_arg = "-q -d \"" + cfg_path + "\" \"" + cert_zip + "\"";

                    MessageBox.Show("Extracting zip file");
                    Process p = Process.Start(zip_exe, p_arg);

                    if (p != null)
                    {
                        p.WaitForExit();
                        p.Dispose();
                    }

                    System.Threading.Thread.Sleep(100);
                }
            }

            if (File.Exists(info_file) == false)
            {
                MessageBox.Show("ERROR: Unable to extract certificates");
                return "fail";
            }

            z = read_zip_info(info_file);
            if (z.ca == "" || z.cname =="")
            {
                MessageBox.Show("ERROR: Invalid certificate bundle");
                return "fail";
            }

            string ovpn_file = cfg_path + @"\" + cfg.name + ".ovpn";
            string sovpn_file = cfg_path + @"\" + z.cname + ".ovpn";

            if (File.Exists(sovpn_file))
            {
                string sbak_file= sovpn_file + ".bak";

                if (File.Exists(sbak_file))
                {
                    File.Delete(sbak_file);
                }

                try
                {
                    File.Move(sovpn_file, sbak_file);
                }
                catch
                {

                }
            }

            write_ovpn_file(ovpn_file, cfg_path, cfg, z);
            return "ok";
        }

        private string validate_int_val(string v, int min, int max)
        {
            int val;

            if (Int32.TryParse(v, out val))
            {
                if (val >= min && val <= max)
                {
                    return "ok";
                }
            }

            return "notok";
        }

        private string validate_ip_or_name(string v)
        {
            Regex r = new Regex(@"^[a-zA-Z\-\.0-9]+$");

            if (r.IsMatch(v))
            {
                return "ok";
            }

            return "notok";
        }

        private string validate_form(config_class cfg)
        {
            if (cfg.name == "")
            {
                return "You must specify Client Name";
            }

            if (ins_cmd == "add")
            {
                string n_dir = config_root + cfg.name;
                if (Directory.Exists(n_dir) == true)
                {
                    return "Client Name is already used";
                }
            }

            if (cfg.ip1 == "")
            {
                return "You must specify Primary Server IP / Name";
            }

            if (validate_ip_or_name(cfg.ip1) != "ok")
            {
                return "Invalid Primary Server IP / DNS Name";
            }

            if (validate_int_val(cfg.port1, 1, 65535) != "ok")
            {
                return "Invalid Primary Server Port Number";
            }

            if (cfg.alt_server == "True")
            {
                if (cfg.ip2 != "")
                {
                    if (validate_ip_or_name(cfg.ip2) != "ok")
                    {
                        return "Invalid Alternate Server-1 IP / DNS Name";
                    }

                    if (validate_int_val(cfg.port2, 1, 65535) != "ok")
                    {
                        return "Invalid Alternate Server-1 Port Number";
                    }
                }

                if (cfg.ip3 != "")
                {
                    if (validate_ip_or_name(cfg.ip3) != "ok")
                    {
                        return "Invalid Alternate Server-2 IP / DNS Name";
                    }

                    if (validate_int_val(cfg.port3, 1, 65535) != "ok")
                    {
                        return "Invalid Alternate Server-2 Port Number";
                    }
                }
            }

            if (validate_int_val(cfg.mtu, 100, 1500) != "ok")
            {
                return "Invalid MTU";
            }

            if (cfg.cert_zip == "")
            {
                return "You must provide certificate bundle";
            }

            return "ok";
        }


        private void save_form()
        {
            StringBuilder sb = new StringBuilder();
            string name = textBox_client_name.Text;
            config_class cfg;

            cfg.name = name;
            cfg.ip1 = textBox_srv_ip1.Text;
            cfg.port1 = textBox_port1.Text;
            cfg.alt_server = (checkBox_alt_server.Checked) ? "True" : "False";
            cfg.tf_auth = (checkBox_tf_auth.Checked) ? "True" : "False";
            cfg.ip2 = textBox_srv_ip2.Text;
            cfg.port2 = textBox_port2.Text;
            cfg.ip3 = textBox_srv_ip3.Text;
            cfg.port3 = textBox_port3.Text;
            cfg.mtu = textBox_mtu.Text;
            cfg.auth = comboBox_auth.SelectedItem.ToString();
            cfg.proto = comboBox_proto.SelectedItem.ToString();
            cfg.cipher = comboBox_cipher.SelectedItem.ToString();
            cfg.cert_zip = textBox_cert.Text;

            string ret = validate_form(cfg);
            if (ret != "ok")
            {
                MessageBox.Show("ERROR: " + ret);
                return;
            }

            sb.AppendLine("name=" + name);
            sb.AppendLine("ip1=" + textBox_srv_ip1.Text);
            sb.AppendLine("port1=" + textBox_port1.Text);
            sb.AppendLine("alt_server=" + checkBox_alt_server.Checked.ToString());
            sb.AppendLine("tf_auth=" + checkBox_tf_auth.Checked.ToString());
            sb.AppendLine("ip2=" + textBox_srv_ip2.Text);
            sb.AppendLine("port2=" + textBox_port2.Text);
            sb.AppendLine("ip3=" + textBox_srv_ip3.Text);
            sb.AppendLine("port3=" + textBox_port3.Text);
            sb.AppendLine("mtu=" + textBox_mtu.Text);
            sb.AppendLine("auth=" + comboBox_auth.SelectedItem);
            sb.AppendLine("proto=" + comboBox_proto.SelectedItem);
            sb.AppendLine("cipher=" + comboBox_cipher.SelectedItem);
            sb.AppendLine("cert_zip=" + textBox_cert.Text);


            string output = sb.ToString();

            string node_db = db_root + name;
            string node_cfg = config_root + name;

            if (Directory.Exists(node_db) == false)
            {
                Directory.CreateDirectory(node_db);
            }

            File.WriteAllText(node_db + @"\config.txt", output);

            if (cfg.cert_zip != "")
            {
                try
                {
                    File.Copy(cfg.cert_zip, node_db + @"\cert.zip", true);
                }
                catch (Exception)
                {

                }
            }

            if (Directory.Exists(node_cfg) == false)
            {
                Directory.CreateDirectory(node_cfg);
            }

            string rets = write_vpn_config(node_cfg, cfg);
            string stamp_file = node_cfg + @"\config.stamp";
            try
            {
                File.WriteAllText(stamp_file, "ok");
            }
            catch
            {
                MessageBox.Show("Unable to create config");
                rets = "fail";
            }

            this.Close();
            form1.create_top_menu_items();

            if (rets == "ok")
            {
                MessageBox.Show("Successfully saved configuration");
            }
        }

        private void delete_client()
        {
            if (client_name == "")
            {
                MessageBox.Show("ERROR:Name is empty");
                return;
            }

            string client_db = db_root + client_name;
            string client_conf = config_root + client_name;
            string cfg_file = client_db + @"\config.txt";
            string stamp_file = client_conf + @"\config.stamp";

            if (File.Exists(cfg_file) == false)
            {
                MessageBox.Show("ERROR: Unable to locate dbfile");
                return;
            }

            if (File.Exists(stamp_file) == false)
            {
                MessageBox.Show("ERROR: Unable to locate cfgstamp");
                return;
            }

            if (Directory.Exists(client_conf))
            {
                try
                {
                    Directory.Delete(client_conf, true);
                } catch
                {
                    
                }
            }

            if (Directory.Exists(client_conf))
            {
                if (File.Exists(stamp_file) == false)
                {
                    try
                    {
                        File.WriteAllText(stamp_file, "ok");
                    }
                    catch
                    {

                    }
                }

                Close();
                form1.create_top_menu_items();
                MessageBox.Show("Unable to delete client" + client_name);
                return;
            }

            if (Directory.Exists(client_db))
            {
                Directory.Delete(client_db, true);
            }

            Close();
            form1.create_top_menu_items();
            MessageBox.Show("Successfully deleted client " + client_name);
        }

        private void button_save_Click(object sender, EventArgs e)
        {
            if (ins_cmd == "delete")
            {
                if (MessageBox.Show("Deleting " + client_name + ". Are you sure ?",
    "Delete", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    delete_client();
                }
            }
            else if (ins_cmd == "view")
            {
                MessageBox.Show("View Only " + client_name);
            }
            else if (ins_cmd == "modify")
            {
                MessageBox.Show("Saving Configuration. Client Name: " + client_name);
                save_form();
            }
            else if (ins_cmd == "add")
            {
                MessageBox.Show("Creating New Connection. Client Name: " + textBox_client_name.Text);
                save_form();
            }
            else
            {
                MessageBox.Show("Unknown Command " + ins_cmd);
            }
        }


        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button_browse_Click(object sender, EventArgs e)
        {
            OpenFileDialog fdlg = new OpenFileDialog();
            fdlg.Filter = "Zip Files|*.zip";
            fdlg.Title = "Select a Zip File Bundle";

            if (fdlg.ShowDialog() == DialogResult.OK)
            {
                textBox_cert.Text = fdlg.FileName;
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void read_client_config(string name)
        {
            string cfg_file = db_root + name + @"\config.txt";
            string[] lines = new string[0];

            try
            {
                lines = File.ReadAllLines(cfg_file);
            } catch (Exception)
            {
            }

            foreach (string line in lines)
            {
                string[] cfg = line.Split('=');
                if (cfg.Length == 2)
                {
                    switch(cfg[0])
                    {
                        case "name":
                            this.textBox_client_name.Text = cfg[1];
                            break;

                        case "ip1":
                            this.textBox_srv_ip1.Text = cfg[1];
                            break;

                        case "port1":
                            this.textBox_port1.Text = cfg[1];
                            break;

                        case "ip2":
                            this.textBox_srv_ip2.Text = cfg[1];
                            break;

                        case "port2":
                            this.textBox_port2.Text = cfg[1];
                            break;

                        case "ip3":
                            this.textBox_srv_ip3.Text = cfg[1];
                            break;

                        case "port3":
                            this.textBox_port3.Text = cfg[1];
                            break;

                        case "alt_server":
                            this.checkBox_alt_server.Checked = cfg[1] == "True";
                            break;

                        case "tf_auth":
                            this.checkBox_tf_auth.Checked = cfg[1] == "True";
                            break;

                        case "mtu":
                            this.textBox_mtu.Text = cfg[1];
                            break;

                        case "proto":
                            this.comboBox_proto.SelectedItem = cfg[1];
                            break;

                        case "cipher":
                            this.comboBox_cipher.SelectedItem = cfg[1];
                            break;

                        case "auth":
                            this.comboBox_auth.SelectedItem = cfg[1];
                            break;
                        case "cert_zip":
                            this.textBox_cert.Text = cfg[1];
                            this.org_cert_zip = cfg[1];
                            break;
                    }
                }
            }
        }


        private void Form3_Load(object sender, EventArgs e)
        {
            this.comboBox_proto.Items.Add("UDP");
            this.comboBox_proto.Items.Add("TCP");
            this.comboBox_proto.SelectedItem = "UDP";

            this.comboBox_auth.Items.Add("SHA256");
            this.comboBox_auth.Items.Add("SHA384");
            this.comboBox_auth.Items.Add("SHA512");
            this.comboBox_auth.Items.Add("SHA1");
            this.comboBox_auth.Items.Add("None");
            this.comboBox_auth.SelectedItem = "SHA256";

            this.comboBox_cipher.Items.Add("AES-128-CBC");
            this.comboBox_cipher.Items.Add("AES-192-CBC");
            this.comboBox_cipher.Items.Add("AES-256-CBC");
            this.comboBox_cipher.Items.Add("3DES-192-CBC");
            this.comboBox_cipher.Items.Add("BLOWFISH-128-CBC");
            this.comboBox_cipher.Items.Add("None");
            this.comboBox_cipher.SelectedItem = "AES-128-CBC";

            string upath = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
            db_root = upath + @"\ZennodorSSLVPN\db\";
            config_root = upath + @"\ZennodorSSLVPN\config\";
            zip_exe = @"c:\Program Files/ZennodorSSLVPN/bin\unzip.exe";

            string loc = (string)Microsoft.Win32.Registry.GetValue("HKEY_LOCAL_MACHINE\\" +
       "SOFTWARE\\Wow6432Node\\Zennodor", "zip_file", null);

            if (loc == null)
            {
                loc = (string)Microsoft.Win32.Registry.GetValue("HKEY_LOCAL_MACHINE\\" +
           "SOFTWARE\\Zennodor", "zip_file", null);
            }

            if (loc != null)
            {
                zip_exe = loc;
            }

            if (ins_cmd == "add")
            {
                this.button_save.Text = "Create";
            }
            else
            {
                read_client_config(client_name);
                textBox_client_name.Text = client_name;

                if (ins_cmd == "delete")
                {
                    this.button_save.Text = "Delete";
                }
                else if (ins_cmd == "view")
                {
                    this.button_save.Enabled = false;
                }

                textBox_client_name.ReadOnly = true;
            }

            textBox_cert.ReadOnly = true;
        }

        private void textBox_client_name_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox_client_name_KeyPress(object sender, KeyPressEventArgs e)
        {
            Regex regex = new Regex("[^a-zA-Z0-9\\s\\-_]");

            if (regex.IsMatch(e.KeyChar.ToString()) == true)
            {
                e.Handled = true;
            }

            if (Char.IsControl(e.KeyChar) == true)
            {
                e.Handled = !Char.IsControl(e.KeyChar);
            }
        }

        private void port_key_press_event(object sender, KeyPressEventArgs e)
        {
            Regex regex = new Regex("[^0-9]");

            if (regex.IsMatch(e.KeyChar.ToString()) == true)
            {
                e.Handled = true;
            }

            if (Char.IsControl(e.KeyChar) == true)
            {
                e.Handled = !Char.IsControl(e.KeyChar);
            }
        }

        private void textBox_port1_KeyPress(object sender, KeyPressEventArgs e)
        {
            port_key_press_event(sender, e);
        }

        private void textBox_port2_KeyPress(object sender, KeyPressEventArgs e)
        {
            port_key_press_event(sender, e);
        }

        private void textBox_port3_KeyPress(object sender, KeyPressEventArgs e)
        {
            port_key_press_event(sender, e);
        }

        private void textBox_mtu_KeyPress(object sender, KeyPressEventArgs e)
        {
            port_key_press_event(sender, e);
        }
    }
}
