namespace w_panel_opr
{
    partial class Form7
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label133 = new System.Windows.Forms.Label();
            this.button26 = new System.Windows.Forms.Button();
            this.label39 = new System.Windows.Forms.Label();
            this.rchmesaj = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.dataGridView14 = new System.Windows.Forms.DataGridView();
            this.dataGridView15 = new System.Windows.Forms.DataGridView();
            this.dataGridView17 = new System.Windows.Forms.DataGridView();
            this.dataGridView19 = new System.Windows.Forms.DataGridView();
            this.dataGridView20 = new System.Windows.Forms.DataGridView();
            this.dataGridView21 = new System.Windows.Forms.DataGridView();
            this.dataGridView22 = new System.Windows.Forms.DataGridView();
            this.dataGridView23 = new System.Windows.Forms.DataGridView();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.dataGridView4 = new System.Windows.Forms.DataGridView();
            this.dataGridView5 = new System.Windows.Forms.DataGridView();
            this.dataGridView6 = new System.Windows.Forms.DataGridView();
            this.dataGridView7 = new System.Windows.Forms.DataGridView();
            this.label38 = new System.Windows.Forms.Label();
            this.textBox23 = new System.Windows.Forms.TextBox();
            this.button7 = new System.Windows.Forms.Button();
            this.button25 = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            //
            // label133
            //
            this.label133.Name = "label133";
            this.label133.Location = new System.Drawing.Point(6, 6);
            this.label133.Size = new System.Drawing.Size(700, 20);
            this.label133.Text = "";
            this.Controls.Add(this.label133);
            //
            // button26
            //
            this.button26.Name = "button26";
            this.button26.Location = new System.Drawing.Point(712, 6);
            this.button26.Size = new System.Drawing.Size(100, 25);
            this.button26.Text = "KAPAT";
            this.Controls.Add(this.button26);
            //
            // label39
            //
            this.label39.Name = "label39";
            this.label39.Location = new System.Drawing.Point(6, 37);
            this.label39.Size = new System.Drawing.Size(300, 15);
            this.label39.Text = "";
            this.Controls.Add(this.label39);
            //
            // rchmesaj
            //
            this.rchmesaj.Name = "rchmesaj";
            this.rchmesaj.Location = new System.Drawing.Point(312, 37);
            this.rchmesaj.Size = new System.Drawing.Size(560, 20);
            this.rchmesaj.Visible = false;
            this.rchmesaj.ReadOnly = true;
            this.Controls.Add(this.rchmesaj);
            //
            // label27
            //
            this.label27.Name = "label27";
            this.label27.Location = new System.Drawing.Point(6, 63);
            this.label27.Size = new System.Drawing.Size(880, 15);
            this.label27.Text = "";
            this.Controls.Add(this.label27);
            //
            // dataGridView14
            //
            this.dataGridView14.Name = "dataGridView14";
            this.dataGridView14.Size = new System.Drawing.Size(880, 440);
            this.dataGridView14.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView14_0", HeaderText = "AD" });
            this.dataGridView14.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView14_1", HeaderText = "SOYAD" });
            this.dataGridView14.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView14_2", HeaderText = "KART" });
            this.dataGridView14.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView14_3", HeaderText = "KOD" });
            this.dataGridView14.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView14_4", HeaderText = "BÖLÜM" });
            this.dataGridView14.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView14_5", HeaderText = "GEÇİŞ GRUP" });
            this.dataGridView14.Location = new System.Drawing.Point(6, 84);
            this.dataGridView14.ReadOnly = true;
            this.dataGridView14.AllowUserToAddRows = false;
            this.dataGridView14.Visible = false;
            this.Controls.Add(this.dataGridView14);
            //
            // dataGridView15
            //
            this.dataGridView15.Name = "dataGridView15";
            this.dataGridView15.Size = new System.Drawing.Size(880, 440);
            this.dataGridView15.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView15_0", HeaderText = "TARİH" });
            this.dataGridView15.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView15_1", HeaderText = "AD-SOYAD" });
            this.dataGridView15.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView15_2", HeaderText = "KART" });
            this.dataGridView15.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView15_3", HeaderText = "KOD" });
            this.dataGridView15.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView15_4", HeaderText = "OKUYUCU" });
            this.dataGridView15.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView15_5", HeaderText = "PANEL" });
            this.dataGridView15.Location = new System.Drawing.Point(6, 84);
            this.dataGridView15.ReadOnly = true;
            this.dataGridView15.AllowUserToAddRows = false;
            this.dataGridView15.Visible = false;
            this.Controls.Add(this.dataGridView15);
            //
            // dataGridView17
            //
            this.dataGridView17.Name = "dataGridView17";
            this.dataGridView17.Size = new System.Drawing.Size(880, 440);
            this.dataGridView17.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView17_0", HeaderText = "AD-SOYAD" });
            this.dataGridView17.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView17_1", HeaderText = "KART" });
            this.dataGridView17.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView17_2", HeaderText = "KOD" });
            this.dataGridView17.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView17_3", HeaderText = "GİRİŞ TARİHİ" });
            this.dataGridView17.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView17_4", HeaderText = "ÇIKIŞ TARİHİ" });
            this.dataGridView17.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView17_5", HeaderText = "SÜRE" });
            this.dataGridView17.Location = new System.Drawing.Point(6, 84);
            this.dataGridView17.ReadOnly = true;
            this.dataGridView17.AllowUserToAddRows = false;
            this.dataGridView17.Visible = false;
            this.Controls.Add(this.dataGridView17);
            //
            // dataGridView19
            //
            this.dataGridView19.Name = "dataGridView19";
            this.dataGridView19.Size = new System.Drawing.Size(880, 440);
            this.dataGridView19.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView19_0", HeaderText = "AD-SOYAD" });
            this.dataGridView19.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView19_1", HeaderText = "KART" });
            this.dataGridView19.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView19_2", HeaderText = "BÖLÜM" });
            this.dataGridView19.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView19_3", HeaderText = "KOD" });
            this.dataGridView19.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView19_4", HeaderText = "GİRİŞ TARİHİ" });
            this.dataGridView19.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView19_5", HeaderText = "ÇIKIŞ TARİHİ" });
            this.dataGridView19.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView19_6", HeaderText = "SÜRE" });
            this.dataGridView19.Location = new System.Drawing.Point(6, 84);
            this.dataGridView19.ReadOnly = true;
            this.dataGridView19.AllowUserToAddRows = false;
            this.dataGridView19.Visible = false;
            this.Controls.Add(this.dataGridView19);
            //
            // dataGridView20
            //
            this.dataGridView20.Name = "dataGridView20";
            this.dataGridView20.Size = new System.Drawing.Size(880, 440);
            this.dataGridView20.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView20_0", HeaderText = "BÖLÜM" });
            this.dataGridView20.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView20_1", HeaderText = "GEÇİŞ" });
            this.dataGridView20.Location = new System.Drawing.Point(6, 84);
            this.dataGridView20.ReadOnly = true;
            this.dataGridView20.AllowUserToAddRows = false;
            this.dataGridView20.Visible = false;
            this.Controls.Add(this.dataGridView20);
            //
            // dataGridView21
            //
            this.dataGridView21.Name = "dataGridView21";
            this.dataGridView21.Size = new System.Drawing.Size(880, 440);
            this.dataGridView21.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView21_0", HeaderText = "KART" });
            this.dataGridView21.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView21_1", HeaderText = "AD-SOYAD" });
            this.dataGridView21.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView21_2", HeaderText = "GEÇİŞ" });
            this.dataGridView21.Location = new System.Drawing.Point(6, 84);
            this.dataGridView21.ReadOnly = true;
            this.dataGridView21.AllowUserToAddRows = false;
            this.dataGridView21.Visible = false;
            this.Controls.Add(this.dataGridView21);
            //
            // dataGridView22
            //
            this.dataGridView22.Name = "dataGridView22";
            this.dataGridView22.Size = new System.Drawing.Size(880, 440);
            this.dataGridView22.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView22_0", HeaderText = "GEÇİŞ GRUBU" });
            this.dataGridView22.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView22_1", HeaderText = "GEÇİŞ" });
            this.dataGridView22.Location = new System.Drawing.Point(6, 84);
            this.dataGridView22.ReadOnly = true;
            this.dataGridView22.AllowUserToAddRows = false;
            this.dataGridView22.Visible = false;
            this.Controls.Add(this.dataGridView22);
            //
            // dataGridView23
            //
            this.dataGridView23.Name = "dataGridView23";
            this.dataGridView23.Size = new System.Drawing.Size(880, 440);
            this.dataGridView23.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView23_0", HeaderText = "TARİH" });
            this.dataGridView23.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView23_1", HeaderText = "KART" });
            this.dataGridView23.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView23_2", HeaderText = "AD-SOYAD" });
            this.dataGridView23.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView23_3", HeaderText = "PARA" });
            this.dataGridView23.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView23_4", HeaderText = "KONTÖR" });
            this.dataGridView23.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView23_5", HeaderText = "BAŞ.TARİH" });
            this.dataGridView23.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView23_6", HeaderText = "BİT.TARİH" });
            this.dataGridView23.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView23_7", HeaderText = "KULLANICI" });
            this.dataGridView23.Location = new System.Drawing.Point(6, 84);
            this.dataGridView23.ReadOnly = true;
            this.dataGridView23.AllowUserToAddRows = false;
            this.dataGridView23.Visible = false;
            this.Controls.Add(this.dataGridView23);
            //
            // dataGridView1
            //
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(880, 440);
            this.dataGridView1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView1_0", HeaderText = "GİRİŞ TARİHİ" });
            this.dataGridView1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView1_1", HeaderText = "ÇIKIŞ TARİHİ" });
            this.dataGridView1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView1_2", HeaderText = "AD" });
            this.dataGridView1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView1_3", HeaderText = "SOYAD" });
            this.dataGridView1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView1_4", HeaderText = "SİCİL" });
            this.dataGridView1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView1_5", HeaderText = "FİRMA" });
            this.dataGridView1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView1_6", HeaderText = "TELEFON" });
            this.dataGridView1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView1_7", HeaderText = "KİŞİ SAYISI" });
            this.dataGridView1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView1_8", HeaderText = "ZİYARET ED. PERSONEL" });
            this.dataGridView1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView1_9", HeaderText = "KULLANICI" });
            this.dataGridView1.Location = new System.Drawing.Point(6, 84);
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Visible = false;
            this.Controls.Add(this.dataGridView1);
            //
            // dataGridView2
            //
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.Size = new System.Drawing.Size(880, 440);
            this.dataGridView2.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView2_0", HeaderText = "TARİH" });
            this.dataGridView2.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView2_1", HeaderText = "PANEL ID" });
            this.dataGridView2.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView2_2", HeaderText = "OKUYUCU ID" });
            this.dataGridView2.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView2_3", HeaderText = "OKUYUCU ADI" });
            this.dataGridView2.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView2_4", HeaderText = "KULLANICI" });
            this.dataGridView2.Location = new System.Drawing.Point(6, 84);
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.Visible = false;
            this.Controls.Add(this.dataGridView2);
            //
            // dataGridView3
            //
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.Size = new System.Drawing.Size(880, 440);
            this.dataGridView3.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView3_0", HeaderText = "TARİH" });
            this.dataGridView3.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView3_1", HeaderText = "AD" });
            this.dataGridView3.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView3_2", HeaderText = "SOYAD" });
            this.dataGridView3.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView3_3", HeaderText = "KART NO" });
            this.dataGridView3.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView3_4", HeaderText = "OKUYUCU" });
            this.dataGridView3.Location = new System.Drawing.Point(6, 84);
            this.dataGridView3.ReadOnly = true;
            this.dataGridView3.AllowUserToAddRows = false;
            this.dataGridView3.Visible = false;
            this.Controls.Add(this.dataGridView3);
            //
            // dataGridView4
            //
            this.dataGridView4.Name = "dataGridView4";
            this.dataGridView4.Size = new System.Drawing.Size(880, 440);
            this.dataGridView4.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView4_0", HeaderText = "TARİH" });
            this.dataGridView4.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView4_1", HeaderText = "AD" });
            this.dataGridView4.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView4_2", HeaderText = "SOYAD" });
            this.dataGridView4.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView4_3", HeaderText = "KART" });
            this.dataGridView4.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView4_4", HeaderText = "KAPI" });
            this.dataGridView4.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView4_5", HeaderText = "OKUYUCU" });
            this.dataGridView4.Location = new System.Drawing.Point(6, 84);
            this.dataGridView4.ReadOnly = true;
            this.dataGridView4.AllowUserToAddRows = false;
            this.dataGridView4.Visible = false;
            this.Controls.Add(this.dataGridView4);
            //
            // dataGridView5
            //
            this.dataGridView5.Name = "dataGridView5";
            this.dataGridView5.Size = new System.Drawing.Size(880, 440);
            this.dataGridView5.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView5_0", HeaderText = "EK KART" });
            this.dataGridView5.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView5_1", HeaderText = "AD-SOYAD" });
            this.dataGridView5.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView5_2", HeaderText = "KOD" });
            this.dataGridView5.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView5_3", HeaderText = "ANA KART" });
            this.dataGridView5.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView5_4", HeaderText = "ANA KART AD-SOYAD" });
            this.dataGridView5.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView5_5", HeaderText = "BÖLÜM" });
            this.dataGridView5.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView5_6", HeaderText = "GEÇİŞ GRUP" });
            this.dataGridView5.Location = new System.Drawing.Point(6, 84);
            this.dataGridView5.ReadOnly = true;
            this.dataGridView5.AllowUserToAddRows = false;
            this.dataGridView5.Visible = false;
            this.Controls.Add(this.dataGridView5);
            //
            // dataGridView6
            //
            this.dataGridView6.Name = "dataGridView6";
            this.dataGridView6.Size = new System.Drawing.Size(880, 440);
            this.dataGridView6.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView6_0", HeaderText = "AD-SOYAD" });
            this.dataGridView6.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView6_1", HeaderText = "KART" });
            this.dataGridView6.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView6_2", HeaderText = "BÖLÜM" });
            this.dataGridView6.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView6_3", HeaderText = "KOD" });
            this.dataGridView6.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView6_4", HeaderText = "SÜRE" });
            this.dataGridView6.Location = new System.Drawing.Point(6, 84);
            this.dataGridView6.ReadOnly = true;
            this.dataGridView6.AllowUserToAddRows = false;
            this.dataGridView6.Visible = false;
            this.Controls.Add(this.dataGridView6);
            //
            // dataGridView7
            //
            this.dataGridView7.Name = "dataGridView7";
            this.dataGridView7.Size = new System.Drawing.Size(880, 440);
            this.dataGridView7.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView7_0", HeaderText = "AD-SOYAD" });
            this.dataGridView7.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView7_1", HeaderText = "KART" });
            this.dataGridView7.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView7_2", HeaderText = "BAŞ.TARİH" });
            this.dataGridView7.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView7_3", HeaderText = "BİT.TARİH" });
            this.dataGridView7.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dataGridView7_4", HeaderText = "KALAN GÜN" });
            this.dataGridView7.Location = new System.Drawing.Point(6, 84);
            this.dataGridView7.ReadOnly = true;
            this.dataGridView7.AllowUserToAddRows = false;
            this.dataGridView7.Visible = false;
            this.Controls.Add(this.dataGridView7);
            //
            // label38
            //
            this.label38.Name = "label38";
            this.label38.Location = new System.Drawing.Point(6, 6774);
            this.label38.Size = new System.Drawing.Size(100, 15);
            this.label38.Text = "";
            this.label38.Visible = false;
            this.Controls.Add(this.label38);
            //
            // textBox23
            //
            this.textBox23.Name = "textBox23";
            this.textBox23.Location = new System.Drawing.Point(112, 6774);
            this.textBox23.Size = new System.Drawing.Size(100, 20);
            this.textBox23.Visible = false;
            this.Controls.Add(this.textBox23);
            //
            // button7
            //
            this.button7.Name = "button7";
            this.button7.Location = new System.Drawing.Point(218, 6774);
            this.button7.Size = new System.Drawing.Size(100, 25);
            this.button7.Text = "YAZDIR";
            this.button7.Visible = false;
            this.Controls.Add(this.button7);
            //
            // button25
            //
            this.button25.Name = "button25";
            this.button25.Location = new System.Drawing.Point(324, 6774);
            this.button25.Size = new System.Drawing.Size(100, 25);
            this.button25.Text = "EXCEL";
            this.button25.Visible = false;
            this.Controls.Add(this.button25);
            //
            // timer1
            //
            this.timer1.Interval = 500;
            this.Load += new System.EventHandler(this.Form7_Load);
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.button26.Click += new System.EventHandler(this.button26_Click);
            this.ClientSize = new System.Drawing.Size(900, 540);
            this.Name = "Form7";
            this.Text = "RAPOR";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button button26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.DataGridView dataGridView14;
        private System.Windows.Forms.DataGridView dataGridView15;
        private System.Windows.Forms.DataGridView dataGridView17;
        private System.Windows.Forms.DataGridView dataGridView19;
        private System.Windows.Forms.DataGridView dataGridView20;
        private System.Windows.Forms.DataGridView dataGridView22;
        private System.Windows.Forms.DataGridView dataGridView23;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.DataGridView dataGridView3;
        private System.Windows.Forms.DataGridView dataGridView4;
        private System.Windows.Forms.DataGridView dataGridView5;
        private System.Windows.Forms.DataGridView dataGridView6;
        private System.Windows.Forms.DataGridView dataGridView7;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox textBox23;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button25;
    }
}
