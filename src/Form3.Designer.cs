namespace WindowsFormsApp2
{
    partial class Form3
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form3));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_cancel = new System.Windows.Forms.Button();
            this.button_save = new System.Windows.Forms.Button();
            this.button_browse = new System.Windows.Forms.Button();
            this.textBox_cert = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_mtu = new System.Windows.Forms.TextBox();
            this.comboBox_cipher = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox_auth = new System.Windows.Forms.ComboBox();
            this.textBox_port3 = new System.Windows.Forms.TextBox();
            this.textBox_port2 = new System.Windows.Forms.TextBox();
            this.textBox_srv_ip3 = new System.Windows.Forms.TextBox();
            this.textBox_srv_ip2 = new System.Windows.Forms.TextBox();
            this.comboBox_proto = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBox_alt_server = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_port1 = new System.Windows.Forms.TextBox();
            this.textBox_srv_ip1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_client_name = new System.Windows.Forms.TextBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.label14 = new System.Windows.Forms.Label();
            this.checkBox_tf_auth = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBox_tf_auth);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.button_cancel);
            this.groupBox1.Controls.Add(this.button_save);
            this.groupBox1.Controls.Add(this.button_browse);
            this.groupBox1.Controls.Add(this.textBox_cert);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.textBox_mtu);
            this.groupBox1.Controls.Add(this.comboBox_cipher);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.comboBox_auth);
            this.groupBox1.Controls.Add(this.textBox_port3);
            this.groupBox1.Controls.Add(this.textBox_port2);
            this.groupBox1.Controls.Add(this.textBox_srv_ip3);
            this.groupBox1.Controls.Add(this.textBox_srv_ip2);
            this.groupBox1.Controls.Add(this.comboBox_proto);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.checkBox_alt_server);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBox_port1);
            this.groupBox1.Controls.Add(this.textBox_srv_ip1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBox_client_name);
            this.groupBox1.Location = new System.Drawing.Point(63, 27);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(610, 356);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Configuration";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(350, 290);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.TabIndex = 28;
            this.button_cancel.Text = "Cancel";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // button_save
            // 
            this.button_save.Location = new System.Drawing.Point(241, 290);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(75, 23);
            this.button_save.TabIndex = 27;
            this.button_save.Text = "Save";
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // button_browse
            // 
            this.button_browse.Location = new System.Drawing.Point(299, 231);
            this.button_browse.Name = "button_browse";
            this.button_browse.Size = new System.Drawing.Size(75, 23);
            this.button_browse.TabIndex = 26;
            this.button_browse.Text = "Browse";
            this.button_browse.UseVisualStyleBackColor = true;
            this.button_browse.Click += new System.EventHandler(this.button_browse_Click);
            // 
            // textBox_cert
            // 
            this.textBox_cert.Location = new System.Drawing.Point(137, 234);
            this.textBox_cert.Name = "textBox_cert";
            this.textBox_cert.Size = new System.Drawing.Size(150, 20);
            this.textBox_cert.TabIndex = 25;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(35, 237);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(90, 13);
            this.label13.TabIndex = 24;
            this.label13.Text = "Certificate Bundle";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(337, 209);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(31, 13);
            this.label12.TabIndex = 23;
            this.label12.Text = "MTU";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(337, 183);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(37, 13);
            this.label11.TabIndex = 22;
            this.label11.Text = "Cipher";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(337, 160);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(26, 13);
            this.label10.TabIndex = 21;
            this.label10.Text = "Port";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(337, 134);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(26, 13);
            this.label9.TabIndex = 20;
            this.label9.Text = "Port";
            // 
            // textBox_mtu
            // 
            this.textBox_mtu.Location = new System.Drawing.Point(392, 206);
            this.textBox_mtu.MaxLength = 4;
            this.textBox_mtu.Name = "textBox_mtu";
            this.textBox_mtu.Size = new System.Drawing.Size(120, 20);
            this.textBox_mtu.TabIndex = 19;
            this.textBox_mtu.Text = "1500";
            this.textBox_mtu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_mtu_KeyPress);
            // 
            // comboBox_cipher
            // 
            this.comboBox_cipher.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_cipher.FormattingEnabled = true;
            this.comboBox_cipher.Location = new System.Drawing.Point(392, 180);
            this.comboBox_cipher.Name = "comboBox_cipher";
            this.comboBox_cipher.Size = new System.Drawing.Size(121, 21);
            this.comboBox_cipher.TabIndex = 18;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(35, 210);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(75, 13);
            this.label8.TabIndex = 17;
            this.label8.Text = "Auth Algorithm";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(36, 183);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 13);
            this.label7.TabIndex = 16;
            this.label7.Text = "Protocol";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(35, 157);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(92, 13);
            this.label6.TabIndex = 15;
            this.label6.Text = "Alternate Server 2";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(35, 133);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 13);
            this.label5.TabIndex = 14;
            this.label5.Text = "Alternate Server 1";
            // 
            // comboBox_auth
            // 
            this.comboBox_auth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_auth.FormattingEnabled = true;
            this.comboBox_auth.Location = new System.Drawing.Point(137, 207);
            this.comboBox_auth.Name = "comboBox_auth";
            this.comboBox_auth.Size = new System.Drawing.Size(150, 21);
            this.comboBox_auth.TabIndex = 13;
            // 
            // textBox_port3
            // 
            this.textBox_port3.Location = new System.Drawing.Point(392, 157);
            this.textBox_port3.MaxLength = 5;
            this.textBox_port3.Name = "textBox_port3";
            this.textBox_port3.Size = new System.Drawing.Size(120, 20);
            this.textBox_port3.TabIndex = 12;
            this.textBox_port3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_port3_KeyPress);
            // 
            // textBox_port2
            // 
            this.textBox_port2.Location = new System.Drawing.Point(392, 131);
            this.textBox_port2.MaxLength = 5;
            this.textBox_port2.Name = "textBox_port2";
            this.textBox_port2.Size = new System.Drawing.Size(120, 20);
            this.textBox_port2.TabIndex = 11;
            this.textBox_port2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_port2_KeyPress);
            // 
            // textBox_srv_ip3
            // 
            this.textBox_srv_ip3.Location = new System.Drawing.Point(137, 154);
            this.textBox_srv_ip3.Name = "textBox_srv_ip3";
            this.textBox_srv_ip3.Size = new System.Drawing.Size(150, 20);
            this.textBox_srv_ip3.TabIndex = 10;
            // 
            // textBox_srv_ip2
            // 
            this.textBox_srv_ip2.Location = new System.Drawing.Point(137, 128);
            this.textBox_srv_ip2.Name = "textBox_srv_ip2";
            this.textBox_srv_ip2.Size = new System.Drawing.Size(150, 20);
            this.textBox_srv_ip2.TabIndex = 9;
            // 
            // comboBox_proto
            // 
            this.comboBox_proto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_proto.FormattingEnabled = true;
            this.comboBox_proto.Location = new System.Drawing.Point(137, 180);
            this.comboBox_proto.Name = "comboBox_proto";
            this.comboBox_proto.Size = new System.Drawing.Size(150, 21);
            this.comboBox_proto.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(35, 107);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(124, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Enable Alternate Servers";
            // 
            // checkBox_alt_server
            // 
            this.checkBox_alt_server.AutoSize = true;
            this.checkBox_alt_server.Location = new System.Drawing.Point(174, 107);
            this.checkBox_alt_server.Name = "checkBox_alt_server";
            this.checkBox_alt_server.Size = new System.Drawing.Size(15, 14);
            this.checkBox_alt_server.TabIndex = 6;
            this.checkBox_alt_server.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(337, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Port";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(35, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Primary Server";
            // 
            // textBox_port1
            // 
            this.textBox_port1.Location = new System.Drawing.Point(392, 77);
            this.textBox_port1.MaxLength = 5;
            this.textBox_port1.Name = "textBox_port1";
            this.textBox_port1.Size = new System.Drawing.Size(120, 20);
            this.textBox_port1.TabIndex = 3;
            this.textBox_port1.Text = "1194";
            this.textBox_port1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_port1_KeyPress);
            // 
            // textBox_srv_ip1
            // 
            this.textBox_srv_ip1.Location = new System.Drawing.Point(137, 77);
            this.textBox_srv_ip1.Name = "textBox_srv_ip1";
            this.textBox_srv_ip1.Size = new System.Drawing.Size(150, 20);
            this.textBox_srv_ip1.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(35, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Client Name";
            // 
            // textBox_client_name
            // 
            this.textBox_client_name.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.textBox_client_name.Location = new System.Drawing.Point(137, 51);
            this.textBox_client_name.Name = "textBox_client_name";
            this.textBox_client_name.Size = new System.Drawing.Size(150, 20);
            this.textBox_client_name.TabIndex = 0;
            this.textBox_client_name.TextChanged += new System.EventHandler(this.textBox_client_name_TextChanged);
            this.textBox_client_name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_client_name_KeyPress);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(337, 108);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(132, 13);
            this.label14.TabIndex = 29;
            this.label14.Text = "Two Factor Authentication";
            // 
            // checkBox_tf_auth
            // 
            this.checkBox_tf_auth.AutoSize = true;
            this.checkBox_tf_auth.Location = new System.Drawing.Point(475, 108);
            this.checkBox_tf_auth.Name = "checkBox_tf_auth";
            this.checkBox_tf_auth.Size = new System.Drawing.Size(15, 14);
            this.checkBox_tf_auth.TabIndex = 30;
            this.checkBox_tf_auth.UseVisualStyleBackColor = true;
            // 
            // Form3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(233)))), ((int)(((byte)(246)))));
            this.ClientSize = new System.Drawing.Size(737, 419);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form3";
            this.Text = "SSL VPN Client";
            this.Load += new System.EventHandler(this.Form3_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox_mtu;
        private System.Windows.Forms.ComboBox comboBox_cipher;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBox_auth;
        private System.Windows.Forms.TextBox textBox_port3;
        private System.Windows.Forms.TextBox textBox_port2;
        private System.Windows.Forms.TextBox textBox_srv_ip3;
        private System.Windows.Forms.TextBox textBox_srv_ip2;
        private System.Windows.Forms.ComboBox comboBox_proto;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox checkBox_alt_server;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_port1;
        private System.Windows.Forms.TextBox textBox_srv_ip1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_client_name;
        private System.Windows.Forms.Button button_cancel;
        private System.Windows.Forms.Button button_save;
        private System.Windows.Forms.Button button_browse;
        private System.Windows.Forms.TextBox textBox_cert;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.CheckBox checkBox_tf_auth;
        private System.Windows.Forms.Label label14;
    }
}
