namespace w_panel_opr
{
    partial class Form5
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.listView1 = new System.Windows.Forms.ListView();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.textBox37 = new System.Windows.Forms.TextBox();
            this.textBox38 = new System.Windows.Forms.TextBox();
            this.textBox39 = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.textBox62 = new System.Windows.Forms.TextBox();
            this.listView2 = new System.Windows.Forms.ListView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.comboBox16 = new System.Windows.Forms.ComboBox();
            this.comboBox17 = new System.Windows.Forms.ComboBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.shappedButton13 = new System.Windows.Forms.Button();
            this.textBox29 = new System.Windows.Forms.TextBox();
            this.dataGridView5 = new System.Windows.Forms.DataGridView();
            this.dataGridView6 = new System.Windows.Forms.DataGridView();
            this.dataGridView4 = new System.Windows.Forms.DataGridView();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.pictureBox34 = new System.Windows.Forms.PictureBox();
            this.pictureBox35 = new System.Windows.Forms.PictureBox();
            this.pictureBox103 = new System.Windows.Forms.PictureBox();
            this.pictureBox143 = new System.Windows.Forms.PictureBox();
            this.rchmesaj = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.textBox97 = new System.Windows.Forms.TextBox();
            this.comboBox35 = new System.Windows.Forms.ComboBox();
            this.comboBox37 = new System.Windows.Forms.ComboBox();
            this.comboBox36 = new System.Windows.Forms.ComboBox();
            this.checkBox42 = new System.Windows.Forms.CheckBox();
            this.checkBox119 = new System.Windows.Forms.CheckBox();
            this.radioButton23 = new System.Windows.Forms.RadioButton();
            this.radioButton24 = new System.Windows.Forms.RadioButton();
            this.checkBox46 = new System.Windows.Forms.CheckBox();
            this.checkBox45 = new System.Windows.Forms.CheckBox();
            this.checkBox43 = new System.Windows.Forms.CheckBox();
            this.checkBox44 = new System.Windows.Forms.CheckBox();
            this.checkBox50 = new System.Windows.Forms.CheckBox();
            this.checkBox49 = new System.Windows.Forms.CheckBox();
            this.checkBox47 = new System.Windows.Forms.CheckBox();
            this.checkBox48 = new System.Windows.Forms.CheckBox();
            this.textBox94 = new System.Windows.Forms.TextBox();
            this.comboBox23 = new System.Windows.Forms.ComboBox();
            this.comboBox25 = new System.Windows.Forms.ComboBox();
            this.comboBox24 = new System.Windows.Forms.ComboBox();
            this.checkBox31 = new System.Windows.Forms.CheckBox();
            this.checkBox120 = new System.Windows.Forms.CheckBox();
            this.radioButton25 = new System.Windows.Forms.RadioButton();
            this.radioButton26 = new System.Windows.Forms.RadioButton();
            this.checkBox35 = new System.Windows.Forms.CheckBox();
            this.checkBox34 = new System.Windows.Forms.CheckBox();
            this.checkBox32 = new System.Windows.Forms.CheckBox();
            this.checkBox33 = new System.Windows.Forms.CheckBox();
            this.checkBox30 = new System.Windows.Forms.CheckBox();
            this.checkBox29 = new System.Windows.Forms.CheckBox();
            this.checkBox27 = new System.Windows.Forms.CheckBox();
            this.checkBox28 = new System.Windows.Forms.CheckBox();
            this.textBox95 = new System.Windows.Forms.TextBox();
            this.comboBox27 = new System.Windows.Forms.ComboBox();
            this.comboBox29 = new System.Windows.Forms.ComboBox();
            this.comboBox28 = new System.Windows.Forms.ComboBox();
            this.checkBox40 = new System.Windows.Forms.CheckBox();
            this.checkBox121 = new System.Windows.Forms.CheckBox();
            this.radioButton27 = new System.Windows.Forms.RadioButton();
            this.radioButton28 = new System.Windows.Forms.RadioButton();
            this.checkBox53 = new System.Windows.Forms.CheckBox();
            this.checkBox52 = new System.Windows.Forms.CheckBox();
            this.checkBox41 = new System.Windows.Forms.CheckBox();
            this.checkBox51 = new System.Windows.Forms.CheckBox();
            this.checkBox39 = new System.Windows.Forms.CheckBox();
            this.checkBox38 = new System.Windows.Forms.CheckBox();
            this.checkBox36 = new System.Windows.Forms.CheckBox();
            this.checkBox37 = new System.Windows.Forms.CheckBox();
            this.textBox96 = new System.Windows.Forms.TextBox();
            this.comboBox31 = new System.Windows.Forms.ComboBox();
            this.comboBox33 = new System.Windows.Forms.ComboBox();
            this.comboBox32 = new System.Windows.Forms.ComboBox();
            this.checkBox58 = new System.Windows.Forms.CheckBox();
            this.checkBox122 = new System.Windows.Forms.CheckBox();
            this.radioButton29 = new System.Windows.Forms.RadioButton();
            this.radioButton30 = new System.Windows.Forms.RadioButton();
            this.checkBox62 = new System.Windows.Forms.CheckBox();
            this.checkBox61 = new System.Windows.Forms.CheckBox();
            this.checkBox59 = new System.Windows.Forms.CheckBox();
            this.checkBox60 = new System.Windows.Forms.CheckBox();
            this.checkBox57 = new System.Windows.Forms.CheckBox();
            this.checkBox56 = new System.Windows.Forms.CheckBox();
            this.checkBox54 = new System.Windows.Forms.CheckBox();
            this.checkBox55 = new System.Windows.Forms.CheckBox();
            this.textBox101 = new System.Windows.Forms.TextBox();
            this.comboBox51 = new System.Windows.Forms.ComboBox();
            this.comboBox53 = new System.Windows.Forms.ComboBox();
            this.comboBox52 = new System.Windows.Forms.ComboBox();
            this.checkBox94 = new System.Windows.Forms.CheckBox();
            this.checkBox123 = new System.Windows.Forms.CheckBox();
            this.radioButton31 = new System.Windows.Forms.RadioButton();
            this.radioButton32 = new System.Windows.Forms.RadioButton();
            this.checkBox98 = new System.Windows.Forms.CheckBox();
            this.checkBox97 = new System.Windows.Forms.CheckBox();
            this.checkBox95 = new System.Windows.Forms.CheckBox();
            this.checkBox96 = new System.Windows.Forms.CheckBox();
            this.checkBox93 = new System.Windows.Forms.CheckBox();
            this.checkBox92 = new System.Windows.Forms.CheckBox();
            this.checkBox90 = new System.Windows.Forms.CheckBox();
            this.checkBox91 = new System.Windows.Forms.CheckBox();
            this.textBox100 = new System.Windows.Forms.TextBox();
            this.comboBox47 = new System.Windows.Forms.ComboBox();
            this.comboBox49 = new System.Windows.Forms.ComboBox();
            this.comboBox48 = new System.Windows.Forms.ComboBox();
            this.checkBox85 = new System.Windows.Forms.CheckBox();
            this.checkBox125 = new System.Windows.Forms.CheckBox();
            this.radioButton33 = new System.Windows.Forms.RadioButton();
            this.radioButton34 = new System.Windows.Forms.RadioButton();
            this.checkBox89 = new System.Windows.Forms.CheckBox();
            this.checkBox88 = new System.Windows.Forms.CheckBox();
            this.checkBox86 = new System.Windows.Forms.CheckBox();
            this.checkBox87 = new System.Windows.Forms.CheckBox();
            this.checkBox84 = new System.Windows.Forms.CheckBox();
            this.checkBox83 = new System.Windows.Forms.CheckBox();
            this.checkBox81 = new System.Windows.Forms.CheckBox();
            this.checkBox82 = new System.Windows.Forms.CheckBox();
            this.textBox99 = new System.Windows.Forms.TextBox();
            this.comboBox43 = new System.Windows.Forms.ComboBox();
            this.comboBox45 = new System.Windows.Forms.ComboBox();
            this.comboBox44 = new System.Windows.Forms.ComboBox();
            this.checkBox76 = new System.Windows.Forms.CheckBox();
            this.checkBox126 = new System.Windows.Forms.CheckBox();
            this.radioButton35 = new System.Windows.Forms.RadioButton();
            this.radioButton36 = new System.Windows.Forms.RadioButton();
            this.checkBox80 = new System.Windows.Forms.CheckBox();
            this.checkBox79 = new System.Windows.Forms.CheckBox();
            this.checkBox77 = new System.Windows.Forms.CheckBox();
            this.checkBox78 = new System.Windows.Forms.CheckBox();
            this.checkBox75 = new System.Windows.Forms.CheckBox();
            this.checkBox74 = new System.Windows.Forms.CheckBox();
            this.checkBox72 = new System.Windows.Forms.CheckBox();
            this.checkBox73 = new System.Windows.Forms.CheckBox();
            this.textBox98 = new System.Windows.Forms.TextBox();
            this.comboBox39 = new System.Windows.Forms.ComboBox();
            this.comboBox41 = new System.Windows.Forms.ComboBox();
            this.comboBox40 = new System.Windows.Forms.ComboBox();
            this.checkBox67 = new System.Windows.Forms.CheckBox();
            this.checkBox127 = new System.Windows.Forms.CheckBox();
            this.radioButton37 = new System.Windows.Forms.RadioButton();
            this.radioButton38 = new System.Windows.Forms.RadioButton();
            this.checkBox71 = new System.Windows.Forms.CheckBox();
            this.checkBox70 = new System.Windows.Forms.CheckBox();
            this.checkBox68 = new System.Windows.Forms.CheckBox();
            this.checkBox69 = new System.Windows.Forms.CheckBox();
            this.checkBox66 = new System.Windows.Forms.CheckBox();
            this.checkBox65 = new System.Windows.Forms.CheckBox();
            this.checkBox63 = new System.Windows.Forms.CheckBox();
            this.checkBox64 = new System.Windows.Forms.CheckBox();
            //
            // textBox1
            //
            this.textBox1.Name = "textBox1";
            this.textBox1.Location = new System.Drawing.Point(6, 6);
            this.textBox1.Size = new System.Drawing.Size(100, 20);
            this.Controls.Add(this.textBox1);
            //
            // button1
            //
            this.button1.Name = "button1";
            this.button1.Location = new System.Drawing.Point(112, 6);
            this.button1.Size = new System.Drawing.Size(100, 25);
            this.button1.Text = "PANEL ARA";
            this.Controls.Add(this.button1);
            //
            // button2
            //
            this.button2.Name = "button2";
            this.button2.Location = new System.Drawing.Point(218, 6);
            this.button2.Size = new System.Drawing.Size(100, 25);
            this.button2.Text = "KAYIT KONTROL";
            this.Controls.Add(this.button2);
            //
            // dataGridView1
            //
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Location = new System.Drawing.Point(6, 37);
            this.dataGridView1.Size = new System.Drawing.Size(880, 150);
            this.dataGridView1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView1_0", HeaderText = "IP" });
            this.dataGridView1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView1_1", HeaderText = "Port" });
            this.dataGridView1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView1_2", HeaderText = "Tür" });
            this.dataGridView1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView1_3", HeaderText = "No" });
            this.dataGridView1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView1_4", HeaderText = "Tanım" });
            this.dataGridView1.Columns.Add(new System.Windows.Forms.DataGridViewImageColumn() { Name = "dataGridView1_5", HeaderText = "Durum" });
            this.dataGridView1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView1_6", HeaderText = "Bağlantı" });
            this.dataGridView1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView1_7", HeaderText = "Durum" });
            this.dataGridView1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView1_8", HeaderText = "H/E" });
            this.dataGridView1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView1_9", HeaderText = "Tip" });
            this.dataGridView1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView1_10", HeaderText = "Filtre" });
            this.dataGridView1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView1_11", HeaderText = "Sürüm" });
            this.Controls.Add(this.dataGridView1);
            //
            // listView1
            //
            this.listView1.Name = "listView1";
            this.listView1.Location = new System.Drawing.Point(6, 193);
            this.listView1.Size = new System.Drawing.Size(300, 80);
            this.listView1.Visible = false;
            this.Controls.Add(this.listView1);
            //
            // textBox5
            //
            this.textBox5.Name = "textBox5";
            this.textBox5.Location = new System.Drawing.Point(312, 193);
            this.textBox5.Size = new System.Drawing.Size(100, 20);
            this.Controls.Add(this.textBox5);
            //
            // textBox37
            //
            this.textBox37.Name = "textBox37";
            this.textBox37.Location = new System.Drawing.Point(418, 193);
            this.textBox37.Size = new System.Drawing.Size(100, 20);
            this.Controls.Add(this.textBox37);
            //
            // textBox38
            //
            this.textBox38.Name = "textBox38";
            this.textBox38.Location = new System.Drawing.Point(524, 193);
            this.textBox38.Size = new System.Drawing.Size(100, 20);
            this.Controls.Add(this.textBox38);
            //
            // textBox39
            //
            this.textBox39.Name = "textBox39";
            this.textBox39.Location = new System.Drawing.Point(630, 193);
            this.textBox39.Size = new System.Drawing.Size(100, 20);
            this.Controls.Add(this.textBox39);
            //
            // button3
            //
            this.button3.Name = "button3";
            this.button3.Location = new System.Drawing.Point(736, 193);
            this.button3.Size = new System.Drawing.Size(100, 25);
            this.button3.Text = "BİLGİ AL";
            this.Controls.Add(this.button3);
            //
            // textBox62
            //
            this.textBox62.Name = "textBox62";
            this.textBox62.Location = new System.Drawing.Point(6, 279);
            this.textBox62.Size = new System.Drawing.Size(300, 20);
            this.Controls.Add(this.textBox62);
            //
            // listView2
            //
            this.listView2.Name = "listView2";
            this.listView2.Location = new System.Drawing.Point(312, 279);
            this.listView2.Size = new System.Drawing.Size(300, 80);
            this.listView2.Visible = false;
            this.Controls.Add(this.listView2);
            //
            // groupBox1
            //
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Location = new System.Drawing.Point(618, 279);
            this.groupBox1.Size = new System.Drawing.Size(230, 50);
            this.groupBox1.Text = "ÇALIŞMA ŞEKLİ";
            this.Controls.Add(this.groupBox1);
            //
            // textBox13
            //
            this.textBox13.Name = "textBox13";
            this.textBox13.Location = new System.Drawing.Point(6, 365);
            this.textBox13.Size = new System.Drawing.Size(100, 20);
            this.Controls.Add(this.textBox13);
            //
            // textBox14
            //
            this.textBox14.Name = "textBox14";
            this.textBox14.Location = new System.Drawing.Point(112, 365);
            this.textBox14.Size = new System.Drawing.Size(100, 20);
            this.Controls.Add(this.textBox14);
            //
            // textBox15
            //
            this.textBox15.Name = "textBox15";
            this.textBox15.Location = new System.Drawing.Point(218, 365);
            this.textBox15.Size = new System.Drawing.Size(100, 20);
            this.Controls.Add(this.textBox15);
            //
            // textBox16
            //
            this.textBox16.Name = "textBox16";
            this.textBox16.Location = new System.Drawing.Point(324, 365);
            this.textBox16.Size = new System.Drawing.Size(100, 20);
            this.Controls.Add(this.textBox16);
            //
            // textBox17
            //
            this.textBox17.Name = "textBox17";
            this.textBox17.Location = new System.Drawing.Point(430, 365);
            this.textBox17.Size = new System.Drawing.Size(100, 20);
            this.Controls.Add(this.textBox17);
            //
            // comboBox16
            //
            this.comboBox16.Name = "comboBox16";
            this.comboBox16.Location = new System.Drawing.Point(536, 365);
            this.comboBox16.Size = new System.Drawing.Size(120, 21);
            this.Controls.Add(this.comboBox16);
            //
            // comboBox17
            //
            this.comboBox17.Name = "comboBox17";
            this.comboBox17.Location = new System.Drawing.Point(662, 365);
            this.comboBox17.Size = new System.Drawing.Size(120, 21);
            this.Controls.Add(this.comboBox17);
            //
            // groupBox15
            //
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Location = new System.Drawing.Point(6, 392);
            this.groupBox15.Size = new System.Drawing.Size(860, 85);
            this.groupBox15.Text = "Okuyucu 1";
            this.Controls.Add(this.groupBox15);
            //
            // groupBox12
            //
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Location = new System.Drawing.Point(6, 483);
            this.groupBox12.Size = new System.Drawing.Size(860, 85);
            this.groupBox12.Text = "Okuyucu 2";
            this.Controls.Add(this.groupBox12);
            //
            // groupBox13
            //
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Location = new System.Drawing.Point(6, 574);
            this.groupBox13.Size = new System.Drawing.Size(860, 85);
            this.groupBox13.Text = "Okuyucu 3";
            this.Controls.Add(this.groupBox13);
            //
            // groupBox14
            //
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Location = new System.Drawing.Point(6, 665);
            this.groupBox14.Size = new System.Drawing.Size(860, 85);
            this.groupBox14.Text = "Okuyucu 4";
            this.Controls.Add(this.groupBox14);
            //
            // groupBox22
            //
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Location = new System.Drawing.Point(6, 756);
            this.groupBox22.Size = new System.Drawing.Size(860, 85);
            this.groupBox22.Text = "Okuyucu 5";
            this.Controls.Add(this.groupBox22);
            //
            // groupBox21
            //
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Location = new System.Drawing.Point(6, 847);
            this.groupBox21.Size = new System.Drawing.Size(860, 85);
            this.groupBox21.Text = "Okuyucu 6";
            this.Controls.Add(this.groupBox21);
            //
            // groupBox20
            //
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Location = new System.Drawing.Point(6, 938);
            this.groupBox20.Size = new System.Drawing.Size(860, 85);
            this.groupBox20.Text = "Okuyucu 7";
            this.Controls.Add(this.groupBox20);
            //
            // groupBox19
            //
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Location = new System.Drawing.Point(6, 1029);
            this.groupBox19.Size = new System.Drawing.Size(860, 85);
            this.groupBox19.Text = "Okuyucu 8";
            this.Controls.Add(this.groupBox19);
            //
            // shappedButton13
            //
            this.shappedButton13.Name = "shappedButton13";
            this.shappedButton13.Location = new System.Drawing.Point(6, 1120);
            this.shappedButton13.Size = new System.Drawing.Size(100, 25);
            this.shappedButton13.Text = "GÖNDER";
            this.Controls.Add(this.shappedButton13);
            //
            // textBox29
            //
            this.textBox29.Name = "textBox29";
            this.textBox29.Location = new System.Drawing.Point(112, 1120);
            this.textBox29.Size = new System.Drawing.Size(100, 20);
            this.Controls.Add(this.textBox29);
            //
            // dataGridView5
            //
            this.dataGridView5.Name = "dataGridView5";
            this.dataGridView5.Location = new System.Drawing.Point(218, 1120);
            this.dataGridView5.Size = new System.Drawing.Size(150, 150);
            this.dataGridView5.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView5_0", HeaderText = "Okuyucu grubu" });
            this.dataGridView5.AllowUserToAddRows = false;
            this.Controls.Add(this.dataGridView5);
            //
            // dataGridView6
            //
            this.dataGridView6.Name = "dataGridView6";
            this.dataGridView6.Location = new System.Drawing.Point(374, 1120);
            this.dataGridView6.Size = new System.Drawing.Size(420, 150);
            this.dataGridView6.Columns.Add(new System.Windows.Forms.DataGridViewCheckBoxColumn() { Name = "dataGridView6_0", HeaderText = "Seç" });
            this.dataGridView6.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView6_1", HeaderText = "Tanım" });
            this.dataGridView6.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView6_2", HeaderText = "" });
            this.dataGridView6.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView6_3", HeaderText = "" });
            this.dataGridView6.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView6_4", HeaderText = "" });
            this.dataGridView6.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView6_5", HeaderText = "No" });
            this.dataGridView6.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView6_6", HeaderText = "" });
            this.dataGridView6.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView6_7", HeaderText = "" });
            this.dataGridView6.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView6_8", HeaderText = "Tür" });
            this.dataGridView6.AllowUserToAddRows = false;
            this.dataGridView6.Columns[2].Visible = false;
            this.dataGridView6.Columns[3].Visible = false;
            this.dataGridView6.Columns[4].Visible = false;
            this.dataGridView6.Columns[6].Visible = false;
            this.dataGridView6.Columns[7].Visible = false;
            this.Controls.Add(this.dataGridView6);
            //
            // dataGridView4
            //
            this.dataGridView4.Name = "dataGridView4";
            this.dataGridView4.Location = new System.Drawing.Point(6, 1276);
            this.dataGridView4.Size = new System.Drawing.Size(420, 150);
            this.dataGridView4.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView4_0", HeaderText = "Kat" });
            this.dataGridView4.AllowUserToAddRows = false;
            this.Controls.Add(this.dataGridView4);
            //
            // listBox1
            //
            this.listBox1.Name = "listBox1";
            this.listBox1.Location = new System.Drawing.Point(432, 1276);
            this.listBox1.Size = new System.Drawing.Size(420, 95);
            this.Controls.Add(this.listBox1);
            //
            // listBox2
            //
            this.listBox2.Name = "listBox2";
            this.listBox2.Location = new System.Drawing.Point(6, 1432);
            this.listBox2.Size = new System.Drawing.Size(420, 95);
            this.Controls.Add(this.listBox2);
            //
            // pictureBox3
            //
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Location = new System.Drawing.Point(432, 1432);
            this.pictureBox3.Size = new System.Drawing.Size(24, 24);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.Visible = false;
            this.Controls.Add(this.pictureBox3);
            //
            // pictureBox4
            //
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Location = new System.Drawing.Point(462, 1432);
            this.pictureBox4.Size = new System.Drawing.Size(24, 24);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.Visible = false;
            this.Controls.Add(this.pictureBox4);
            //
            // pictureBox7
            //
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Location = new System.Drawing.Point(492, 1432);
            this.pictureBox7.Size = new System.Drawing.Size(24, 24);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox7.Visible = false;
            this.Controls.Add(this.pictureBox7);
            //
            // pictureBox9
            //
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Location = new System.Drawing.Point(522, 1432);
            this.pictureBox9.Size = new System.Drawing.Size(24, 24);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox9.Visible = false;
            this.Controls.Add(this.pictureBox9);
            //
            // pictureBox15
            //
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Location = new System.Drawing.Point(552, 1432);
            this.pictureBox15.Size = new System.Drawing.Size(24, 24);
            this.pictureBox15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox15.Visible = false;
            this.Controls.Add(this.pictureBox15);
            //
            // pictureBox34
            //
            this.pictureBox34.Name = "pictureBox34";
            this.pictureBox34.Location = new System.Drawing.Point(582, 1432);
            this.pictureBox34.Size = new System.Drawing.Size(24, 24);
            this.pictureBox34.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox34.Visible = false;
            this.Controls.Add(this.pictureBox34);
            //
            // pictureBox35
            //
            this.pictureBox35.Name = "pictureBox35";
            this.pictureBox35.Location = new System.Drawing.Point(612, 1432);
            this.pictureBox35.Size = new System.Drawing.Size(24, 24);
            this.pictureBox35.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox35.Visible = false;
            this.Controls.Add(this.pictureBox35);
            //
            // pictureBox103
            //
            this.pictureBox103.Name = "pictureBox103";
            this.pictureBox103.Location = new System.Drawing.Point(642, 1432);
            this.pictureBox103.Size = new System.Drawing.Size(24, 24);
            this.pictureBox103.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox103.Visible = false;
            this.Controls.Add(this.pictureBox103);
            //
            // pictureBox143
            //
            this.pictureBox143.Name = "pictureBox143";
            this.pictureBox143.Location = new System.Drawing.Point(672, 1432);
            this.pictureBox143.Size = new System.Drawing.Size(24, 24);
            this.pictureBox143.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox143.Visible = false;
            this.Controls.Add(this.pictureBox143);
            //
            // rchmesaj
            //
            this.rchmesaj.Name = "rchmesaj";
            this.rchmesaj.Location = new System.Drawing.Point(6, 1533);
            this.rchmesaj.Size = new System.Drawing.Size(400, 20);
            this.Controls.Add(this.rchmesaj);
            //
            // timer1
            //
            this.timer1.Interval = 1000;
            //
            // timer3
            //
            this.timer3.Interval = 2000;
            //
            // radioButton1
            //
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Location = new System.Drawing.Point(6, 18);
            this.radioButton1.Size = new System.Drawing.Size(100, 20);
            this.radioButton1.Text = "Çalışma 1";
            this.groupBox1.Controls.Add(this.radioButton1);
            //
            // radioButton2
            //
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Location = new System.Drawing.Point(112, 18);
            this.radioButton2.Size = new System.Drawing.Size(100, 20);
            this.radioButton2.Text = "Çalışma 0";
            this.groupBox1.Controls.Add(this.radioButton2);
            //
            // textBox97
            //
            this.textBox97.Name = "textBox97";
            this.textBox97.Location = new System.Drawing.Point(6, 18);
            this.textBox97.Size = new System.Drawing.Size(100, 20);
            this.groupBox15.Controls.Add(this.textBox97);
            //
            // comboBox35
            //
            this.comboBox35.Name = "comboBox35";
            this.comboBox35.Location = new System.Drawing.Point(112, 18);
            this.comboBox35.Size = new System.Drawing.Size(120, 21);
            this.groupBox15.Controls.Add(this.comboBox35);
            //
            // comboBox37
            //
            this.comboBox37.Name = "comboBox37";
            this.comboBox37.Location = new System.Drawing.Point(238, 18);
            this.comboBox37.Size = new System.Drawing.Size(120, 21);
            this.groupBox15.Controls.Add(this.comboBox37);
            //
            // comboBox36
            //
            this.comboBox36.Name = "comboBox36";
            this.comboBox36.Location = new System.Drawing.Point(364, 18);
            this.comboBox36.Size = new System.Drawing.Size(120, 21);
            this.groupBox15.Controls.Add(this.comboBox36);
            //
            // checkBox42
            //
            this.checkBox42.Name = "checkBox42";
            this.checkBox42.Location = new System.Drawing.Point(490, 18);
            this.checkBox42.Size = new System.Drawing.Size(95, 20);
            this.checkBox42.Text = "checkBox42";
            this.groupBox15.Controls.Add(this.checkBox42);
            //
            // checkBox119
            //
            this.checkBox119.Name = "checkBox119";
            this.checkBox119.Location = new System.Drawing.Point(591, 18);
            this.checkBox119.Size = new System.Drawing.Size(95, 20);
            this.checkBox119.Text = "checkBox119";
            this.groupBox15.Controls.Add(this.checkBox119);
            //
            // radioButton23
            //
            this.radioButton23.Name = "radioButton23";
            this.radioButton23.Location = new System.Drawing.Point(692, 18);
            this.radioButton23.Size = new System.Drawing.Size(95, 20);
            this.radioButton23.Text = "radioButton23";
            this.groupBox15.Controls.Add(this.radioButton23);
            //
            // radioButton24
            //
            this.radioButton24.Name = "radioButton24";
            this.radioButton24.Location = new System.Drawing.Point(6, 45);
            this.radioButton24.Size = new System.Drawing.Size(95, 20);
            this.radioButton24.Text = "radioButton24";
            this.groupBox15.Controls.Add(this.radioButton24);
            //
            // checkBox46
            //
            this.checkBox46.Name = "checkBox46";
            this.checkBox46.Location = new System.Drawing.Point(107, 45);
            this.checkBox46.Size = new System.Drawing.Size(60, 20);
            this.checkBox46.Text = "Pzt";
            this.groupBox15.Controls.Add(this.checkBox46);
            //
            // checkBox45
            //
            this.checkBox45.Name = "checkBox45";
            this.checkBox45.Location = new System.Drawing.Point(173, 45);
            this.checkBox45.Size = new System.Drawing.Size(60, 20);
            this.checkBox45.Text = "Sal";
            this.groupBox15.Controls.Add(this.checkBox45);
            //
            // checkBox43
            //
            this.checkBox43.Name = "checkBox43";
            this.checkBox43.Location = new System.Drawing.Point(239, 45);
            this.checkBox43.Size = new System.Drawing.Size(60, 20);
            this.checkBox43.Text = "Çar";
            this.groupBox15.Controls.Add(this.checkBox43);
            //
            // checkBox44
            //
            this.checkBox44.Name = "checkBox44";
            this.checkBox44.Location = new System.Drawing.Point(305, 45);
            this.checkBox44.Size = new System.Drawing.Size(60, 20);
            this.checkBox44.Text = "Per";
            this.groupBox15.Controls.Add(this.checkBox44);
            //
            // checkBox50
            //
            this.checkBox50.Name = "checkBox50";
            this.checkBox50.Location = new System.Drawing.Point(371, 45);
            this.checkBox50.Size = new System.Drawing.Size(60, 20);
            this.checkBox50.Text = "Cum";
            this.groupBox15.Controls.Add(this.checkBox50);
            //
            // checkBox49
            //
            this.checkBox49.Name = "checkBox49";
            this.checkBox49.Location = new System.Drawing.Point(437, 45);
            this.checkBox49.Size = new System.Drawing.Size(60, 20);
            this.checkBox49.Text = "Cmt";
            this.groupBox15.Controls.Add(this.checkBox49);
            //
            // checkBox47
            //
            this.checkBox47.Name = "checkBox47";
            this.checkBox47.Location = new System.Drawing.Point(503, 45);
            this.checkBox47.Size = new System.Drawing.Size(60, 20);
            this.checkBox47.Text = "Paz";
            this.groupBox15.Controls.Add(this.checkBox47);
            //
            // checkBox48
            //
            this.checkBox48.Name = "checkBox48";
            this.checkBox48.Location = new System.Drawing.Point(569, 45);
            this.checkBox48.Size = new System.Drawing.Size(60, 20);
            this.checkBox48.Text = "Tatil";
            this.groupBox15.Controls.Add(this.checkBox48);
            //
            // textBox94
            //
            this.textBox94.Name = "textBox94";
            this.textBox94.Location = new System.Drawing.Point(6, 18);
            this.textBox94.Size = new System.Drawing.Size(100, 20);
            this.groupBox12.Controls.Add(this.textBox94);
            //
            // comboBox23
            //
            this.comboBox23.Name = "comboBox23";
            this.comboBox23.Location = new System.Drawing.Point(112, 18);
            this.comboBox23.Size = new System.Drawing.Size(120, 21);
            this.groupBox12.Controls.Add(this.comboBox23);
            //
            // comboBox25
            //
            this.comboBox25.Name = "comboBox25";
            this.comboBox25.Location = new System.Drawing.Point(238, 18);
            this.comboBox25.Size = new System.Drawing.Size(120, 21);
            this.groupBox12.Controls.Add(this.comboBox25);
            //
            // comboBox24
            //
            this.comboBox24.Name = "comboBox24";
            this.comboBox24.Location = new System.Drawing.Point(364, 18);
            this.comboBox24.Size = new System.Drawing.Size(120, 21);
            this.groupBox12.Controls.Add(this.comboBox24);
            //
            // checkBox31
            //
            this.checkBox31.Name = "checkBox31";
            this.checkBox31.Location = new System.Drawing.Point(490, 18);
            this.checkBox31.Size = new System.Drawing.Size(95, 20);
            this.checkBox31.Text = "checkBox31";
            this.groupBox12.Controls.Add(this.checkBox31);
            //
            // checkBox120
            //
            this.checkBox120.Name = "checkBox120";
            this.checkBox120.Location = new System.Drawing.Point(591, 18);
            this.checkBox120.Size = new System.Drawing.Size(95, 20);
            this.checkBox120.Text = "checkBox120";
            this.groupBox12.Controls.Add(this.checkBox120);
            //
            // radioButton25
            //
            this.radioButton25.Name = "radioButton25";
            this.radioButton25.Location = new System.Drawing.Point(692, 18);
            this.radioButton25.Size = new System.Drawing.Size(95, 20);
            this.radioButton25.Text = "radioButton25";
            this.groupBox12.Controls.Add(this.radioButton25);
            //
            // radioButton26
            //
            this.radioButton26.Name = "radioButton26";
            this.radioButton26.Location = new System.Drawing.Point(6, 45);
            this.radioButton26.Size = new System.Drawing.Size(95, 20);
            this.radioButton26.Text = "radioButton26";
            this.groupBox12.Controls.Add(this.radioButton26);
            //
            // checkBox35
            //
            this.checkBox35.Name = "checkBox35";
            this.checkBox35.Location = new System.Drawing.Point(107, 45);
            this.checkBox35.Size = new System.Drawing.Size(60, 20);
            this.checkBox35.Text = "Pzt";
            this.groupBox12.Controls.Add(this.checkBox35);
            //
            // checkBox34
            //
            this.checkBox34.Name = "checkBox34";
            this.checkBox34.Location = new System.Drawing.Point(173, 45);
            this.checkBox34.Size = new System.Drawing.Size(60, 20);
            this.checkBox34.Text = "Sal";
            this.groupBox12.Controls.Add(this.checkBox34);
            //
            // checkBox32
            //
            this.checkBox32.Name = "checkBox32";
            this.checkBox32.Location = new System.Drawing.Point(239, 45);
            this.checkBox32.Size = new System.Drawing.Size(60, 20);
            this.checkBox32.Text = "Çar";
            this.groupBox12.Controls.Add(this.checkBox32);
            //
            // checkBox33
            //
            this.checkBox33.Name = "checkBox33";
            this.checkBox33.Location = new System.Drawing.Point(305, 45);
            this.checkBox33.Size = new System.Drawing.Size(60, 20);
            this.checkBox33.Text = "Per";
            this.groupBox12.Controls.Add(this.checkBox33);
            //
            // checkBox30
            //
            this.checkBox30.Name = "checkBox30";
            this.checkBox30.Location = new System.Drawing.Point(371, 45);
            this.checkBox30.Size = new System.Drawing.Size(60, 20);
            this.checkBox30.Text = "Cum";
            this.groupBox12.Controls.Add(this.checkBox30);
            //
            // checkBox29
            //
            this.checkBox29.Name = "checkBox29";
            this.checkBox29.Location = new System.Drawing.Point(437, 45);
            this.checkBox29.Size = new System.Drawing.Size(60, 20);
            this.checkBox29.Text = "Cmt";
            this.groupBox12.Controls.Add(this.checkBox29);
            //
            // checkBox27
            //
            this.checkBox27.Name = "checkBox27";
            this.checkBox27.Location = new System.Drawing.Point(503, 45);
            this.checkBox27.Size = new System.Drawing.Size(60, 20);
            this.checkBox27.Text = "Paz";
            this.groupBox12.Controls.Add(this.checkBox27);
            //
            // checkBox28
            //
            this.checkBox28.Name = "checkBox28";
            this.checkBox28.Location = new System.Drawing.Point(569, 45);
            this.checkBox28.Size = new System.Drawing.Size(60, 20);
            this.checkBox28.Text = "Tatil";
            this.groupBox12.Controls.Add(this.checkBox28);
            //
            // textBox95
            //
            this.textBox95.Name = "textBox95";
            this.textBox95.Location = new System.Drawing.Point(6, 18);
            this.textBox95.Size = new System.Drawing.Size(100, 20);
            this.groupBox13.Controls.Add(this.textBox95);
            //
            // comboBox27
            //
            this.comboBox27.Name = "comboBox27";
            this.comboBox27.Location = new System.Drawing.Point(112, 18);
            this.comboBox27.Size = new System.Drawing.Size(120, 21);
            this.groupBox13.Controls.Add(this.comboBox27);
            //
            // comboBox29
            //
            this.comboBox29.Name = "comboBox29";
            this.comboBox29.Location = new System.Drawing.Point(238, 18);
            this.comboBox29.Size = new System.Drawing.Size(120, 21);
            this.groupBox13.Controls.Add(this.comboBox29);
            //
            // comboBox28
            //
            this.comboBox28.Name = "comboBox28";
            this.comboBox28.Location = new System.Drawing.Point(364, 18);
            this.comboBox28.Size = new System.Drawing.Size(120, 21);
            this.groupBox13.Controls.Add(this.comboBox28);
            //
            // checkBox40
            //
            this.checkBox40.Name = "checkBox40";
            this.checkBox40.Location = new System.Drawing.Point(490, 18);
            this.checkBox40.Size = new System.Drawing.Size(95, 20);
            this.checkBox40.Text = "checkBox40";
            this.groupBox13.Controls.Add(this.checkBox40);
            //
            // checkBox121
            //
            this.checkBox121.Name = "checkBox121";
            this.checkBox121.Location = new System.Drawing.Point(591, 18);
            this.checkBox121.Size = new System.Drawing.Size(95, 20);
            this.checkBox121.Text = "checkBox121";
            this.groupBox13.Controls.Add(this.checkBox121);
            //
            // radioButton27
            //
            this.radioButton27.Name = "radioButton27";
            this.radioButton27.Location = new System.Drawing.Point(692, 18);
            this.radioButton27.Size = new System.Drawing.Size(95, 20);
            this.radioButton27.Text = "radioButton27";
            this.groupBox13.Controls.Add(this.radioButton27);
            //
            // radioButton28
            //
            this.radioButton28.Name = "radioButton28";
            this.radioButton28.Location = new System.Drawing.Point(6, 45);
            this.radioButton28.Size = new System.Drawing.Size(95, 20);
            this.radioButton28.Text = "radioButton28";
            this.groupBox13.Controls.Add(this.radioButton28);
            //
            // checkBox53
            //
            this.checkBox53.Name = "checkBox53";
            this.checkBox53.Location = new System.Drawing.Point(107, 45);
            this.checkBox53.Size = new System.Drawing.Size(60, 20);
            this.checkBox53.Text = "Pzt";
            this.groupBox13.Controls.Add(this.checkBox53);
            //
            // checkBox52
            //
            this.checkBox52.Name = "checkBox52";
            this.checkBox52.Location = new System.Drawing.Point(173, 45);
            this.checkBox52.Size = new System.Drawing.Size(60, 20);
            this.checkBox52.Text = "Sal";
            this.groupBox13.Controls.Add(this.checkBox52);
            //
            // checkBox41
            //
            this.checkBox41.Name = "checkBox41";
            this.checkBox41.Location = new System.Drawing.Point(239, 45);
            this.checkBox41.Size = new System.Drawing.Size(60, 20);
            this.checkBox41.Text = "Çar";
            this.groupBox13.Controls.Add(this.checkBox41);
            //
            // checkBox51
            //
            this.checkBox51.Name = "checkBox51";
            this.checkBox51.Location = new System.Drawing.Point(305, 45);
            this.checkBox51.Size = new System.Drawing.Size(60, 20);
            this.checkBox51.Text = "Per";
            this.groupBox13.Controls.Add(this.checkBox51);
            //
            // checkBox39
            //
            this.checkBox39.Name = "checkBox39";
            this.checkBox39.Location = new System.Drawing.Point(371, 45);
            this.checkBox39.Size = new System.Drawing.Size(60, 20);
            this.checkBox39.Text = "Cum";
            this.groupBox13.Controls.Add(this.checkBox39);
            //
            // checkBox38
            //
            this.checkBox38.Name = "checkBox38";
            this.checkBox38.Location = new System.Drawing.Point(437, 45);
            this.checkBox38.Size = new System.Drawing.Size(60, 20);
            this.checkBox38.Text = "Cmt";
            this.groupBox13.Controls.Add(this.checkBox38);
            //
            // checkBox36
            //
            this.checkBox36.Name = "checkBox36";
            this.checkBox36.Location = new System.Drawing.Point(503, 45);
            this.checkBox36.Size = new System.Drawing.Size(60, 20);
            this.checkBox36.Text = "Paz";
            this.groupBox13.Controls.Add(this.checkBox36);
            //
            // checkBox37
            //
            this.checkBox37.Name = "checkBox37";
            this.checkBox37.Location = new System.Drawing.Point(569, 45);
            this.checkBox37.Size = new System.Drawing.Size(60, 20);
            this.checkBox37.Text = "Tatil";
            this.groupBox13.Controls.Add(this.checkBox37);
            //
            // textBox96
            //
            this.textBox96.Name = "textBox96";
            this.textBox96.Location = new System.Drawing.Point(6, 18);
            this.textBox96.Size = new System.Drawing.Size(100, 20);
            this.groupBox14.Controls.Add(this.textBox96);
            //
            // comboBox31
            //
            this.comboBox31.Name = "comboBox31";
            this.comboBox31.Location = new System.Drawing.Point(112, 18);
            this.comboBox31.Size = new System.Drawing.Size(120, 21);
            this.groupBox14.Controls.Add(this.comboBox31);
            //
            // comboBox33
            //
            this.comboBox33.Name = "comboBox33";
            this.comboBox33.Location = new System.Drawing.Point(238, 18);
            this.comboBox33.Size = new System.Drawing.Size(120, 21);
            this.groupBox14.Controls.Add(this.comboBox33);
            //
            // comboBox32
            //
            this.comboBox32.Name = "comboBox32";
            this.comboBox32.Location = new System.Drawing.Point(364, 18);
            this.comboBox32.Size = new System.Drawing.Size(120, 21);
            this.groupBox14.Controls.Add(this.comboBox32);
            //
            // checkBox58
            //
            this.checkBox58.Name = "checkBox58";
            this.checkBox58.Location = new System.Drawing.Point(490, 18);
            this.checkBox58.Size = new System.Drawing.Size(95, 20);
            this.checkBox58.Text = "checkBox58";
            this.groupBox14.Controls.Add(this.checkBox58);
            //
            // checkBox122
            //
            this.checkBox122.Name = "checkBox122";
            this.checkBox122.Location = new System.Drawing.Point(591, 18);
            this.checkBox122.Size = new System.Drawing.Size(95, 20);
            this.checkBox122.Text = "checkBox122";
            this.groupBox14.Controls.Add(this.checkBox122);
            //
            // radioButton29
            //
            this.radioButton29.Name = "radioButton29";
            this.radioButton29.Location = new System.Drawing.Point(692, 18);
            this.radioButton29.Size = new System.Drawing.Size(95, 20);
            this.radioButton29.Text = "radioButton29";
            this.groupBox14.Controls.Add(this.radioButton29);
            //
            // radioButton30
            //
            this.radioButton30.Name = "radioButton30";
            this.radioButton30.Location = new System.Drawing.Point(6, 45);
            this.radioButton30.Size = new System.Drawing.Size(95, 20);
            this.radioButton30.Text = "radioButton30";
            this.groupBox14.Controls.Add(this.radioButton30);
            //
            // checkBox62
            //
            this.checkBox62.Name = "checkBox62";
            this.checkBox62.Location = new System.Drawing.Point(107, 45);
            this.checkBox62.Size = new System.Drawing.Size(60, 20);
            this.checkBox62.Text = "Pzt";
            this.groupBox14.Controls.Add(this.checkBox62);
            //
            // checkBox61
            //
            this.checkBox61.Name = "checkBox61";
            this.checkBox61.Location = new System.Drawing.Point(173, 45);
            this.checkBox61.Size = new System.Drawing.Size(60, 20);
            this.checkBox61.Text = "Sal";
            this.groupBox14.Controls.Add(this.checkBox61);
            //
            // checkBox59
            //
            this.checkBox59.Name = "checkBox59";
            this.checkBox59.Location = new System.Drawing.Point(239, 45);
            this.checkBox59.Size = new System.Drawing.Size(60, 20);
            this.checkBox59.Text = "Çar";
            this.groupBox14.Controls.Add(this.checkBox59);
            //
            // checkBox60
            //
            this.checkBox60.Name = "checkBox60";
            this.checkBox60.Location = new System.Drawing.Point(305, 45);
            this.checkBox60.Size = new System.Drawing.Size(60, 20);
            this.checkBox60.Text = "Per";
            this.groupBox14.Controls.Add(this.checkBox60);
            //
            // checkBox57
            //
            this.checkBox57.Name = "checkBox57";
            this.checkBox57.Location = new System.Drawing.Point(371, 45);
            this.checkBox57.Size = new System.Drawing.Size(60, 20);
            this.checkBox57.Text = "Cum";
            this.groupBox14.Controls.Add(this.checkBox57);
            //
            // checkBox56
            //
            this.checkBox56.Name = "checkBox56";
            this.checkBox56.Location = new System.Drawing.Point(437, 45);
            this.checkBox56.Size = new System.Drawing.Size(60, 20);
            this.checkBox56.Text = "Cmt";
            this.groupBox14.Controls.Add(this.checkBox56);
            //
            // checkBox54
            //
            this.checkBox54.Name = "checkBox54";
            this.checkBox54.Location = new System.Drawing.Point(503, 45);
            this.checkBox54.Size = new System.Drawing.Size(60, 20);
            this.checkBox54.Text = "Paz";
            this.groupBox14.Controls.Add(this.checkBox54);
            //
            // checkBox55
            //
            this.checkBox55.Name = "checkBox55";
            this.checkBox55.Location = new System.Drawing.Point(569, 45);
            this.checkBox55.Size = new System.Drawing.Size(60, 20);
            this.checkBox55.Text = "Tatil";
            this.groupBox14.Controls.Add(this.checkBox55);
            //
            // textBox101
            //
            this.textBox101.Name = "textBox101";
            this.textBox101.Location = new System.Drawing.Point(6, 18);
            this.textBox101.Size = new System.Drawing.Size(100, 20);
            this.groupBox22.Controls.Add(this.textBox101);
            //
            // comboBox51
            //
            this.comboBox51.Name = "comboBox51";
            this.comboBox51.Location = new System.Drawing.Point(112, 18);
            this.comboBox51.Size = new System.Drawing.Size(120, 21);
            this.groupBox22.Controls.Add(this.comboBox51);
            //
            // comboBox53
            //
            this.comboBox53.Name = "comboBox53";
            this.comboBox53.Location = new System.Drawing.Point(238, 18);
            this.comboBox53.Size = new System.Drawing.Size(120, 21);
            this.groupBox22.Controls.Add(this.comboBox53);
            //
            // comboBox52
            //
            this.comboBox52.Name = "comboBox52";
            this.comboBox52.Location = new System.Drawing.Point(364, 18);
            this.comboBox52.Size = new System.Drawing.Size(120, 21);
            this.groupBox22.Controls.Add(this.comboBox52);
            //
            // checkBox94
            //
            this.checkBox94.Name = "checkBox94";
            this.checkBox94.Location = new System.Drawing.Point(490, 18);
            this.checkBox94.Size = new System.Drawing.Size(95, 20);
            this.checkBox94.Text = "checkBox94";
            this.groupBox22.Controls.Add(this.checkBox94);
            //
            // checkBox123
            //
            this.checkBox123.Name = "checkBox123";
            this.checkBox123.Location = new System.Drawing.Point(591, 18);
            this.checkBox123.Size = new System.Drawing.Size(95, 20);
            this.checkBox123.Text = "checkBox123";
            this.groupBox22.Controls.Add(this.checkBox123);
            //
            // radioButton31
            //
            this.radioButton31.Name = "radioButton31";
            this.radioButton31.Location = new System.Drawing.Point(692, 18);
            this.radioButton31.Size = new System.Drawing.Size(95, 20);
            this.radioButton31.Text = "radioButton31";
            this.groupBox22.Controls.Add(this.radioButton31);
            //
            // radioButton32
            //
            this.radioButton32.Name = "radioButton32";
            this.radioButton32.Location = new System.Drawing.Point(6, 45);
            this.radioButton32.Size = new System.Drawing.Size(95, 20);
            this.radioButton32.Text = "radioButton32";
            this.groupBox22.Controls.Add(this.radioButton32);
            //
            // checkBox98
            //
            this.checkBox98.Name = "checkBox98";
            this.checkBox98.Location = new System.Drawing.Point(107, 45);
            this.checkBox98.Size = new System.Drawing.Size(60, 20);
            this.checkBox98.Text = "Pzt";
            this.groupBox22.Controls.Add(this.checkBox98);
            //
            // checkBox97
            //
            this.checkBox97.Name = "checkBox97";
            this.checkBox97.Location = new System.Drawing.Point(173, 45);
            this.checkBox97.Size = new System.Drawing.Size(60, 20);
            this.checkBox97.Text = "Sal";
            this.groupBox22.Controls.Add(this.checkBox97);
            //
            // checkBox95
            //
            this.checkBox95.Name = "checkBox95";
            this.checkBox95.Location = new System.Drawing.Point(239, 45);
            this.checkBox95.Size = new System.Drawing.Size(60, 20);
            this.checkBox95.Text = "Çar";
            this.groupBox22.Controls.Add(this.checkBox95);
            //
            // checkBox96
            //
            this.checkBox96.Name = "checkBox96";
            this.checkBox96.Location = new System.Drawing.Point(305, 45);
            this.checkBox96.Size = new System.Drawing.Size(60, 20);
            this.checkBox96.Text = "Per";
            this.groupBox22.Controls.Add(this.checkBox96);
            //
            // checkBox93
            //
            this.checkBox93.Name = "checkBox93";
            this.checkBox93.Location = new System.Drawing.Point(371, 45);
            this.checkBox93.Size = new System.Drawing.Size(60, 20);
            this.checkBox93.Text = "Cum";
            this.groupBox22.Controls.Add(this.checkBox93);
            //
            // checkBox92
            //
            this.checkBox92.Name = "checkBox92";
            this.checkBox92.Location = new System.Drawing.Point(437, 45);
            this.checkBox92.Size = new System.Drawing.Size(60, 20);
            this.checkBox92.Text = "Cmt";
            this.groupBox22.Controls.Add(this.checkBox92);
            //
            // checkBox90
            //
            this.checkBox90.Name = "checkBox90";
            this.checkBox90.Location = new System.Drawing.Point(503, 45);
            this.checkBox90.Size = new System.Drawing.Size(60, 20);
            this.checkBox90.Text = "Paz";
            this.groupBox22.Controls.Add(this.checkBox90);
            //
            // checkBox91
            //
            this.checkBox91.Name = "checkBox91";
            this.checkBox91.Location = new System.Drawing.Point(569, 45);
            this.checkBox91.Size = new System.Drawing.Size(60, 20);
            this.checkBox91.Text = "Tatil";
            this.groupBox22.Controls.Add(this.checkBox91);
            //
            // textBox100
            //
            this.textBox100.Name = "textBox100";
            this.textBox100.Location = new System.Drawing.Point(6, 18);
            this.textBox100.Size = new System.Drawing.Size(100, 20);
            this.groupBox21.Controls.Add(this.textBox100);
            //
            // comboBox47
            //
            this.comboBox47.Name = "comboBox47";
            this.comboBox47.Location = new System.Drawing.Point(112, 18);
            this.comboBox47.Size = new System.Drawing.Size(120, 21);
            this.groupBox21.Controls.Add(this.comboBox47);
            //
            // comboBox49
            //
            this.comboBox49.Name = "comboBox49";
            this.comboBox49.Location = new System.Drawing.Point(238, 18);
            this.comboBox49.Size = new System.Drawing.Size(120, 21);
            this.groupBox21.Controls.Add(this.comboBox49);
            //
            // comboBox48
            //
            this.comboBox48.Name = "comboBox48";
            this.comboBox48.Location = new System.Drawing.Point(364, 18);
            this.comboBox48.Size = new System.Drawing.Size(120, 21);
            this.groupBox21.Controls.Add(this.comboBox48);
            //
            // checkBox85
            //
            this.checkBox85.Name = "checkBox85";
            this.checkBox85.Location = new System.Drawing.Point(490, 18);
            this.checkBox85.Size = new System.Drawing.Size(95, 20);
            this.checkBox85.Text = "checkBox85";
            this.groupBox21.Controls.Add(this.checkBox85);
            //
            // checkBox125
            //
            this.checkBox125.Name = "checkBox125";
            this.checkBox125.Location = new System.Drawing.Point(591, 18);
            this.checkBox125.Size = new System.Drawing.Size(95, 20);
            this.checkBox125.Text = "checkBox125";
            this.groupBox21.Controls.Add(this.checkBox125);
            //
            // radioButton33
            //
            this.radioButton33.Name = "radioButton33";
            this.radioButton33.Location = new System.Drawing.Point(692, 18);
            this.radioButton33.Size = new System.Drawing.Size(95, 20);
            this.radioButton33.Text = "radioButton33";
            this.groupBox21.Controls.Add(this.radioButton33);
            //
            // radioButton34
            //
            this.radioButton34.Name = "radioButton34";
            this.radioButton34.Location = new System.Drawing.Point(6, 45);
            this.radioButton34.Size = new System.Drawing.Size(95, 20);
            this.radioButton34.Text = "radioButton34";
            this.groupBox21.Controls.Add(this.radioButton34);
            //
            // checkBox89
            //
            this.checkBox89.Name = "checkBox89";
            this.checkBox89.Location = new System.Drawing.Point(107, 45);
            this.checkBox89.Size = new System.Drawing.Size(60, 20);
            this.checkBox89.Text = "Pzt";
            this.groupBox21.Controls.Add(this.checkBox89);
            //
            // checkBox88
            //
            this.checkBox88.Name = "checkBox88";
            this.checkBox88.Location = new System.Drawing.Point(173, 45);
            this.checkBox88.Size = new System.Drawing.Size(60, 20);
            this.checkBox88.Text = "Sal";
            this.groupBox21.Controls.Add(this.checkBox88);
            //
            // checkBox86
            //
            this.checkBox86.Name = "checkBox86";
            this.checkBox86.Location = new System.Drawing.Point(239, 45);
            this.checkBox86.Size = new System.Drawing.Size(60, 20);
            this.checkBox86.Text = "Çar";
            this.groupBox21.Controls.Add(this.checkBox86);
            //
            // checkBox87
            //
            this.checkBox87.Name = "checkBox87";
            this.checkBox87.Location = new System.Drawing.Point(305, 45);
            this.checkBox87.Size = new System.Drawing.Size(60, 20);
            this.checkBox87.Text = "Per";
            this.groupBox21.Controls.Add(this.checkBox87);
            //
            // checkBox84
            //
            this.checkBox84.Name = "checkBox84";
            this.checkBox84.Location = new System.Drawing.Point(371, 45);
            this.checkBox84.Size = new System.Drawing.Size(60, 20);
            this.checkBox84.Text = "Cum";
            this.groupBox21.Controls.Add(this.checkBox84);
            //
            // checkBox83
            //
            this.checkBox83.Name = "checkBox83";
            this.checkBox83.Location = new System.Drawing.Point(437, 45);
            this.checkBox83.Size = new System.Drawing.Size(60, 20);
            this.checkBox83.Text = "Cmt";
            this.groupBox21.Controls.Add(this.checkBox83);
            //
            // checkBox81
            //
            this.checkBox81.Name = "checkBox81";
            this.checkBox81.Location = new System.Drawing.Point(503, 45);
            this.checkBox81.Size = new System.Drawing.Size(60, 20);
            this.checkBox81.Text = "Paz";
            this.groupBox21.Controls.Add(this.checkBox81);
            //
            // checkBox82
            //
            this.checkBox82.Name = "checkBox82";
            this.checkBox82.Location = new System.Drawing.Point(569, 45);
            this.checkBox82.Size = new System.Drawing.Size(60, 20);
            this.checkBox82.Text = "Tatil";
            this.groupBox21.Controls.Add(this.checkBox82);
            //
            // textBox99
            //
            this.textBox99.Name = "textBox99";
            this.textBox99.Location = new System.Drawing.Point(6, 18);
            this.textBox99.Size = new System.Drawing.Size(100, 20);
            this.groupBox20.Controls.Add(this.textBox99);
            //
            // comboBox43
            //
            this.comboBox43.Name = "comboBox43";
            this.comboBox43.Location = new System.Drawing.Point(112, 18);
            this.comboBox43.Size = new System.Drawing.Size(120, 21);
            this.groupBox20.Controls.Add(this.comboBox43);
            //
            // comboBox45
            //
            this.comboBox45.Name = "comboBox45";
            this.comboBox45.Location = new System.Drawing.Point(238, 18);
            this.comboBox45.Size = new System.Drawing.Size(120, 21);
            this.groupBox20.Controls.Add(this.comboBox45);
            //
            // comboBox44
            //
            this.comboBox44.Name = "comboBox44";
            this.comboBox44.Location = new System.Drawing.Point(364, 18);
            this.comboBox44.Size = new System.Drawing.Size(120, 21);
            this.groupBox20.Controls.Add(this.comboBox44);
            //
            // checkBox76
            //
            this.checkBox76.Name = "checkBox76";
            this.checkBox76.Location = new System.Drawing.Point(490, 18);
            this.checkBox76.Size = new System.Drawing.Size(95, 20);
            this.checkBox76.Text = "checkBox76";
            this.groupBox20.Controls.Add(this.checkBox76);
            //
            // checkBox126
            //
            this.checkBox126.Name = "checkBox126";
            this.checkBox126.Location = new System.Drawing.Point(591, 18);
            this.checkBox126.Size = new System.Drawing.Size(95, 20);
            this.checkBox126.Text = "checkBox126";
            this.groupBox20.Controls.Add(this.checkBox126);
            //
            // radioButton35
            //
            this.radioButton35.Name = "radioButton35";
            this.radioButton35.Location = new System.Drawing.Point(692, 18);
            this.radioButton35.Size = new System.Drawing.Size(95, 20);
            this.radioButton35.Text = "radioButton35";
            this.groupBox20.Controls.Add(this.radioButton35);
            //
            // radioButton36
            //
            this.radioButton36.Name = "radioButton36";
            this.radioButton36.Location = new System.Drawing.Point(6, 45);
            this.radioButton36.Size = new System.Drawing.Size(95, 20);
            this.radioButton36.Text = "radioButton36";
            this.groupBox20.Controls.Add(this.radioButton36);
            //
            // checkBox80
            //
            this.checkBox80.Name = "checkBox80";
            this.checkBox80.Location = new System.Drawing.Point(107, 45);
            this.checkBox80.Size = new System.Drawing.Size(60, 20);
            this.checkBox80.Text = "Pzt";
            this.groupBox20.Controls.Add(this.checkBox80);
            //
            // checkBox79
            //
            this.checkBox79.Name = "checkBox79";
            this.checkBox79.Location = new System.Drawing.Point(173, 45);
            this.checkBox79.Size = new System.Drawing.Size(60, 20);
            this.checkBox79.Text = "Sal";
            this.groupBox20.Controls.Add(this.checkBox79);
            //
            // checkBox77
            //
            this.checkBox77.Name = "checkBox77";
            this.checkBox77.Location = new System.Drawing.Point(239, 45);
            this.checkBox77.Size = new System.Drawing.Size(60, 20);
            this.checkBox77.Text = "Çar";
            this.groupBox20.Controls.Add(this.checkBox77);
            //
            // checkBox78
            //
            this.checkBox78.Name = "checkBox78";
            this.checkBox78.Location = new System.Drawing.Point(305, 45);
            this.checkBox78.Size = new System.Drawing.Size(60, 20);
            this.checkBox78.Text = "Per";
            this.groupBox20.Controls.Add(this.checkBox78);
            //
            // checkBox75
            //
            this.checkBox75.Name = "checkBox75";
            this.checkBox75.Location = new System.Drawing.Point(371, 45);
            this.checkBox75.Size = new System.Drawing.Size(60, 20);
            this.checkBox75.Text = "Cum";
            this.groupBox20.Controls.Add(this.checkBox75);
            //
            // checkBox74
            //
            this.checkBox74.Name = "checkBox74";
            this.checkBox74.Location = new System.Drawing.Point(437, 45);
            this.checkBox74.Size = new System.Drawing.Size(60, 20);
            this.checkBox74.Text = "Cmt";
            this.groupBox20.Controls.Add(this.checkBox74);
            //
            // checkBox72
            //
            this.checkBox72.Name = "checkBox72";
            this.checkBox72.Location = new System.Drawing.Point(503, 45);
            this.checkBox72.Size = new System.Drawing.Size(60, 20);
            this.checkBox72.Text = "Paz";
            this.groupBox20.Controls.Add(this.checkBox72);
            //
            // checkBox73
            //
            this.checkBox73.Name = "checkBox73";
            this.checkBox73.Location = new System.Drawing.Point(569, 45);
            this.checkBox73.Size = new System.Drawing.Size(60, 20);
            this.checkBox73.Text = "Tatil";
            this.groupBox20.Controls.Add(this.checkBox73);
            //
            // textBox98
            //
            this.textBox98.Name = "textBox98";
            this.textBox98.Location = new System.Drawing.Point(6, 18);
            this.textBox98.Size = new System.Drawing.Size(100, 20);
            this.groupBox19.Controls.Add(this.textBox98);
            //
            // comboBox39
            //
            this.comboBox39.Name = "comboBox39";
            this.comboBox39.Location = new System.Drawing.Point(112, 18);
            this.comboBox39.Size = new System.Drawing.Size(120, 21);
            this.groupBox19.Controls.Add(this.comboBox39);
            //
            // comboBox41
            //
            this.comboBox41.Name = "comboBox41";
            this.comboBox41.Location = new System.Drawing.Point(238, 18);
            this.comboBox41.Size = new System.Drawing.Size(120, 21);
            this.groupBox19.Controls.Add(this.comboBox41);
            //
            // comboBox40
            //
            this.comboBox40.Name = "comboBox40";
            this.comboBox40.Location = new System.Drawing.Point(364, 18);
            this.comboBox40.Size = new System.Drawing.Size(120, 21);
            this.groupBox19.Controls.Add(this.comboBox40);
            //
            // checkBox67
            //
            this.checkBox67.Name = "checkBox67";
            this.checkBox67.Location = new System.Drawing.Point(490, 18);
            this.checkBox67.Size = new System.Drawing.Size(95, 20);
            this.checkBox67.Text = "checkBox67";
            this.groupBox19.Controls.Add(this.checkBox67);
            //
            // checkBox127
            //
            this.checkBox127.Name = "checkBox127";
            this.checkBox127.Location = new System.Drawing.Point(591, 18);
            this.checkBox127.Size = new System.Drawing.Size(95, 20);
            this.checkBox127.Text = "checkBox127";
            this.groupBox19.Controls.Add(this.checkBox127);
            //
            // radioButton37
            //
            this.radioButton37.Name = "radioButton37";
            this.radioButton37.Location = new System.Drawing.Point(692, 18);
            this.radioButton37.Size = new System.Drawing.Size(95, 20);
            this.radioButton37.Text = "radioButton37";
            this.groupBox19.Controls.Add(this.radioButton37);
            //
            // radioButton38
            //
            this.radioButton38.Name = "radioButton38";
            this.radioButton38.Location = new System.Drawing.Point(6, 45);
            this.radioButton38.Size = new System.Drawing.Size(95, 20);
            this.radioButton38.Text = "radioButton38";
            this.groupBox19.Controls.Add(this.radioButton38);
            //
            // checkBox71
            //
            this.checkBox71.Name = "checkBox71";
            this.checkBox71.Location = new System.Drawing.Point(107, 45);
            this.checkBox71.Size = new System.Drawing.Size(60, 20);
            this.checkBox71.Text = "Pzt";
            this.groupBox19.Controls.Add(this.checkBox71);
            //
            // checkBox70
            //
            this.checkBox70.Name = "checkBox70";
            this.checkBox70.Location = new System.Drawing.Point(173, 45);
            this.checkBox70.Size = new System.Drawing.Size(60, 20);
            this.checkBox70.Text = "Sal";
            this.groupBox19.Controls.Add(this.checkBox70);
            //
            // checkBox68
            //
            this.checkBox68.Name = "checkBox68";
            this.checkBox68.Location = new System.Drawing.Point(239, 45);
            this.checkBox68.Size = new System.Drawing.Size(60, 20);
            this.checkBox68.Text = "Çar";
            this.groupBox19.Controls.Add(this.checkBox68);
            //
            // checkBox69
            //
            this.checkBox69.Name = "checkBox69";
            this.checkBox69.Location = new System.Drawing.Point(305, 45);
            this.checkBox69.Size = new System.Drawing.Size(60, 20);
            this.checkBox69.Text = "Per";
            this.groupBox19.Controls.Add(this.checkBox69);
            //
            // checkBox66
            //
            this.checkBox66.Name = "checkBox66";
            this.checkBox66.Location = new System.Drawing.Point(371, 45);
            this.checkBox66.Size = new System.Drawing.Size(60, 20);
            this.checkBox66.Text = "Cum";
            this.groupBox19.Controls.Add(this.checkBox66);
            //
            // checkBox65
            //
            this.checkBox65.Name = "checkBox65";
            this.checkBox65.Location = new System.Drawing.Point(437, 45);
            this.checkBox65.Size = new System.Drawing.Size(60, 20);
            this.checkBox65.Text = "Cmt";
            this.groupBox19.Controls.Add(this.checkBox65);
            //
            // checkBox63
            //
            this.checkBox63.Name = "checkBox63";
            this.checkBox63.Location = new System.Drawing.Point(503, 45);
            this.checkBox63.Size = new System.Drawing.Size(60, 20);
            this.checkBox63.Text = "Paz";
            this.groupBox19.Controls.Add(this.checkBox63);
            //
            // checkBox64
            //
            this.checkBox64.Name = "checkBox64";
            this.checkBox64.Location = new System.Drawing.Point(569, 45);
            this.checkBox64.Size = new System.Drawing.Size(60, 20);
            this.checkBox64.Text = "Tatil";
            this.groupBox19.Controls.Add(this.checkBox64);
            this.shappedButton13.Click += new System.EventHandler(this.shappedButton13_Click);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.button3.Click += new System.EventHandler(this.button3_Click);
            this.textBox29.TextChanged += new System.EventHandler(this.textBox29_TextChanged);
            this.dataGridView5.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView5_CellClick);
            this.radioButton1.Click += new System.EventHandler(this.radioButton1_Click);
            this.radioButton2.Click += new System.EventHandler(this.radioButton2_Click);
            this.comboBox16.SelectedIndexChanged += new System.EventHandler(this.comboBox16_SelectedIndexChanged);
            this.comboBox23.SelectedIndexChanged += new System.EventHandler(this.comboBox23_SelectedIndexChanged);
            this.comboBox25.SelectedIndexChanged += new System.EventHandler(this.comboBox25_SelectedIndexChanged);
            this.comboBox27.SelectedIndexChanged += new System.EventHandler(this.comboBox27_SelectedIndexChanged);
            this.comboBox29.SelectedIndexChanged += new System.EventHandler(this.comboBox29_SelectedIndexChanged);
            this.comboBox31.SelectedIndexChanged += new System.EventHandler(this.comboBox31_SelectedIndexChanged);
            this.comboBox33.SelectedIndexChanged += new System.EventHandler(this.comboBox33_SelectedIndexChanged);
            this.comboBox35.SelectedIndexChanged += new System.EventHandler(this.comboBox35_SelectedIndexChanged);
            this.comboBox37.SelectedIndexChanged += new System.EventHandler(this.comboBox37_SelectedIndexChanged);
            this.comboBox39.SelectedIndexChanged += new System.EventHandler(this.comboBox39_SelectedIndexChanged);
            this.comboBox43.SelectedIndexChanged += new System.EventHandler(this.comboBox43_SelectedIndexChanged);
            this.comboBox47.SelectedIndexChanged += new System.EventHandler(this.comboBox47_SelectedIndexChanged);
            this.comboBox51.SelectedIndexChanged += new System.EventHandler(this.comboBox51_SelectedIndexChanged);
            this.comboBox53.SelectedIndexChanged += new System.EventHandler(this.comboBox53_SelectedIndexChanged);
            this.textBox13.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox13_KeyPress);
            this.textBox14.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox14_KeyPress);
            this.textBox15.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox15_KeyPress);
            this.textBox16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox16_KeyPress);
            this.textBox17.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox17_KeyPress);
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.MdiChildActivate += new System.EventHandler(this.Form5_MdiChildActivate);
            this.Load += new System.EventHandler(this.Form5_Load);
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.AutoScroll = true;
            this.Name = "Form5";
            this.Text = "Ayarlar";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.TextBox textBox37;
        private System.Windows.Forms.TextBox textBox38;
        private System.Windows.Forms.TextBox textBox39;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox textBox62;
        private System.Windows.Forms.ListView listView2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.TextBox textBox15;
        private System.Windows.Forms.TextBox textBox16;
        private System.Windows.Forms.TextBox textBox17;
        private System.Windows.Forms.ComboBox comboBox16;
        private System.Windows.Forms.ComboBox comboBox17;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.Button shappedButton13;
        private System.Windows.Forms.TextBox textBox29;
        private System.Windows.Forms.DataGridView dataGridView5;
        private System.Windows.Forms.DataGridView dataGridView6;
        private System.Windows.Forms.DataGridView dataGridView4;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.ListBox listBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox15;
        private System.Windows.Forms.PictureBox pictureBox34;
        private System.Windows.Forms.PictureBox pictureBox35;
        private System.Windows.Forms.PictureBox pictureBox103;
        private System.Windows.Forms.PictureBox pictureBox143;
        private System.Windows.Forms.TextBox rchmesaj;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.TextBox textBox97;
        private System.Windows.Forms.ComboBox comboBox35;
        private System.Windows.Forms.ComboBox comboBox37;
        private System.Windows.Forms.ComboBox comboBox36;
        private System.Windows.Forms.CheckBox checkBox42;
        private System.Windows.Forms.CheckBox checkBox119;
        private System.Windows.Forms.RadioButton radioButton23;
        private System.Windows.Forms.RadioButton radioButton24;
        private System.Windows.Forms.CheckBox checkBox46;
        private System.Windows.Forms.CheckBox checkBox45;
        private System.Windows.Forms.CheckBox checkBox43;
        private System.Windows.Forms.CheckBox checkBox44;
        private System.Windows.Forms.CheckBox checkBox50;
        private System.Windows.Forms.CheckBox checkBox49;
        private System.Windows.Forms.CheckBox checkBox47;
        private System.Windows.Forms.CheckBox checkBox48;
        private System.Windows.Forms.TextBox textBox94;
        private System.Windows.Forms.ComboBox comboBox23;
        private System.Windows.Forms.ComboBox comboBox25;
        private System.Windows.Forms.ComboBox comboBox24;
        private System.Windows.Forms.CheckBox checkBox31;
        private System.Windows.Forms.CheckBox checkBox120;
        private System.Windows.Forms.RadioButton radioButton25;
        private System.Windows.Forms.RadioButton radioButton26;
        private System.Windows.Forms.CheckBox checkBox35;
        private System.Windows.Forms.CheckBox checkBox34;
        private System.Windows.Forms.CheckBox checkBox32;
        private System.Windows.Forms.CheckBox checkBox33;
        private System.Windows.Forms.CheckBox checkBox30;
        private System.Windows.Forms.CheckBox checkBox29;
        private System.Windows.Forms.CheckBox checkBox27;
        private System.Windows.Forms.CheckBox checkBox28;
        private System.Windows.Forms.TextBox textBox95;
        private System.Windows.Forms.ComboBox comboBox27;
        private System.Windows.Forms.ComboBox comboBox29;
        private System.Windows.Forms.ComboBox comboBox28;
        private System.Windows.Forms.CheckBox checkBox40;
        private System.Windows.Forms.CheckBox checkBox121;
        private System.Windows.Forms.RadioButton radioButton27;
        private System.Windows.Forms.RadioButton radioButton28;
        private System.Windows.Forms.CheckBox checkBox53;
        private System.Windows.Forms.CheckBox checkBox52;
        private System.Windows.Forms.CheckBox checkBox41;
        private System.Windows.Forms.CheckBox checkBox51;
        private System.Windows.Forms.CheckBox checkBox39;
        private System.Windows.Forms.CheckBox checkBox38;
        private System.Windows.Forms.CheckBox checkBox36;
        private System.Windows.Forms.CheckBox checkBox37;
        private System.Windows.Forms.TextBox textBox96;
        private System.Windows.Forms.ComboBox comboBox31;
        private System.Windows.Forms.ComboBox comboBox33;
        private System.Windows.Forms.ComboBox comboBox32;
        private System.Windows.Forms.CheckBox checkBox58;
        private System.Windows.Forms.CheckBox checkBox122;
        private System.Windows.Forms.RadioButton radioButton29;
        private System.Windows.Forms.RadioButton radioButton30;
        private System.Windows.Forms.CheckBox checkBox62;
        private System.Windows.Forms.CheckBox checkBox61;
        private System.Windows.Forms.CheckBox checkBox59;
        private System.Windows.Forms.CheckBox checkBox60;
        private System.Windows.Forms.CheckBox checkBox57;
        private System.Windows.Forms.CheckBox checkBox56;
        private System.Windows.Forms.CheckBox checkBox54;
        private System.Windows.Forms.CheckBox checkBox55;
        private System.Windows.Forms.TextBox textBox101;
        private System.Windows.Forms.ComboBox comboBox51;
        private System.Windows.Forms.ComboBox comboBox53;
        private System.Windows.Forms.ComboBox comboBox52;
        private System.Windows.Forms.CheckBox checkBox94;
        private System.Windows.Forms.CheckBox checkBox123;
        private System.Windows.Forms.RadioButton radioButton31;
        private System.Windows.Forms.RadioButton radioButton32;
        private System.Windows.Forms.CheckBox checkBox98;
        private System.Windows.Forms.CheckBox checkBox97;
        private System.Windows.Forms.CheckBox checkBox95;
        private System.Windows.Forms.CheckBox checkBox96;
        private System.Windows.Forms.CheckBox checkBox93;
        private System.Windows.Forms.CheckBox checkBox92;
        private System.Windows.Forms.CheckBox checkBox90;
        private System.Windows.Forms.CheckBox checkBox91;
        private System.Windows.Forms.TextBox textBox100;
        private System.Windows.Forms.ComboBox comboBox47;
        private System.Windows.Forms.ComboBox comboBox49;
        private System.Windows.Forms.ComboBox comboBox48;
        private System.Windows.Forms.CheckBox checkBox85;
        private System.Windows.Forms.CheckBox checkBox125;
        private System.Windows.Forms.RadioButton radioButton33;
        private System.Windows.Forms.RadioButton radioButton34;
        private System.Windows.Forms.CheckBox checkBox89;
        private System.Windows.Forms.CheckBox checkBox88;
        private System.Windows.Forms.CheckBox checkBox86;
        private System.Windows.Forms.CheckBox checkBox87;
        private System.Windows.Forms.CheckBox checkBox84;
        private System.Windows.Forms.CheckBox checkBox83;
        private System.Windows.Forms.CheckBox checkBox81;
        private System.Windows.Forms.CheckBox checkBox82;
        private System.Windows.Forms.TextBox textBox99;
        private System.Windows.Forms.ComboBox comboBox43;
        private System.Windows.Forms.ComboBox comboBox45;
        private System.Windows.Forms.ComboBox comboBox44;
        private System.Windows.Forms.CheckBox checkBox76;
        private System.Windows.Forms.CheckBox checkBox126;
        private System.Windows.Forms.RadioButton radioButton35;
        private System.Windows.Forms.RadioButton radioButton36;
        private System.Windows.Forms.CheckBox checkBox80;
        private System.Windows.Forms.CheckBox checkBox79;
        private System.Windows.Forms.CheckBox checkBox77;
        private System.Windows.Forms.CheckBox checkBox78;
        private System.Windows.Forms.CheckBox checkBox75;
        private System.Windows.Forms.CheckBox checkBox74;
        private System.Windows.Forms.CheckBox checkBox72;
        private System.Windows.Forms.CheckBox checkBox73;
        private System.Windows.Forms.TextBox textBox98;
        private System.Windows.Forms.ComboBox comboBox39;
        private System.Windows.Forms.ComboBox comboBox41;
        private System.Windows.Forms.ComboBox comboBox40;
        private System.Windows.Forms.CheckBox checkBox67;
        private System.Windows.Forms.CheckBox checkBox127;
        private System.Windows.Forms.RadioButton radioButton37;
        private System.Windows.Forms.RadioButton radioButton38;
        private System.Windows.Forms.CheckBox checkBox71;
        private System.Windows.Forms.CheckBox checkBox70;
        private System.Windows.Forms.CheckBox checkBox68;
        private System.Windows.Forms.CheckBox checkBox69;
        private System.Windows.Forms.CheckBox checkBox66;
        private System.Windows.Forms.CheckBox checkBox65;
        private System.Windows.Forms.CheckBox checkBox63;
        private System.Windows.Forms.CheckBox checkBox64;
    }
}
