/*
 * Handles the user-management and settings buttons of Form2 and a record download from a device.
 * The user panel reads the kullanici table into dataGridView25, turning each sistemler string into
 * checkbox columns 3 to 14, and saves the grid back by trying an insert and falling back to an
 * update; a right-click deletes any user except admin. A right-click on pictureBox12 opens a TCP
 * connection to the one checked device row and starts timer18. On each tick, timer18 builds a
 * request header in ethtx9, calls no(1), appends up to 33 sixteen-byte records from bytes to data,
 * and re-arms itself until a final block arrives. The final data is checked by length and byte
 * sum, then each record is decoded into listBox5, listBox7 and listBox12, while timer17 and
 * timer15 later hide the status text and icons these steps show.
 */
using System;
using System.Net.Sockets;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Management;
namespace w_panel_opr

{
    public partial class Form2 : Form
    {
        /// <summary>
        /// Opens the user panel, or, when Form5 is open, only closes it and returns to the first
        /// panel. The user panel is shown only when form1.text is "admin"; any other value gets the
        /// lang41 message and the panels stay as they are.
        /// </summary>
        private void buttonkullanici_Click(object sender, EventArgs e)
        {
            pilk++;


            // Nine other forms (Form3, Form4, Form6 to Form11 and Form13) are looked up by name
            // and closed if open, so only Form5 decides the branch below. Application.OpenForms
            // returns null for a name with no open form.
            Form oac3 = Application.OpenForms["Form3"];
            if (oac3 != null)
            {
                oac3.Close();
            }

            Form oac4 = Application.OpenForms["Form4"];
            if (oac4 != null)
            {
                oac4.Close();
            }

            Form oac6 = Application.OpenForms["Form6"];
            if (oac6 != null)
            {
                oac6.Close();
            }

            Form oac7 = Application.OpenForms["Form7"];
            if (oac7 != null)
            {
                oac7.Close();
            }

            Form oac8 = Application.OpenForms["Form8"];
            if (oac8 != null)
            {
                oac8.Close();
            }
            Form oac9 = Application.OpenForms["Form9"];
            if (oac9 != null)
            {
                oac9.Close();
            }


            Form oac10 = Application.OpenForms["Form10"];
            if (oac10 != null)
            {
                oac10.Close();
            }


            Form oac11 = Application.OpenForms["Form11"];
            if (oac11 != null)
            {
                oac11.Close();
            }



            Form oac13 = Application.OpenForms["Form13"];
            if (oac13 != null)
            {
                oac13.Close();
            }
            // Form5 works as a toggle here: when it is open, this click closes it and shows
            // panelilk without opening the user panel.
            Form oac5 = Application.OpenForms["Form5"];
            if (oac5 != null)
            {
                oac5.Close();
                panelilk.Visible = true;
                progressBar1.Visible = false;
                this.buttonayar.ForeColor = SystemColors.WindowText;
            }
            else
            {
                if (form1.text != "admin")
                {
                    MessageBox.Show(lang41);
                }
                else {
                    // Only panelkullanici and the info area (panelinfo, progressBar1, rchmesaj,
                    // picboxinfo) stay visible. Its button is drawn in the Window color and the
                    // others in WindowText to mark the active section.
                    panelkullanici.Visible = true;
                    paneltanitim.Visible = false;
                    panelilk.Visible = false;
                    panelonline.Visible = false;
                    panelkart.Visible = false;
                    panelrapor.Visible = false;
                    paneldataindir.Visible = false;
                    panelziyaretci.Visible = false;
                    panelinfo.Visible = true;
                    progressBar1.Visible = true;
                    rchmesaj.Visible = true;
                    picboxinfo.Visible = true;
                    this.buttononline.ForeColor = SystemColors.WindowText;
                    this.buttonkartlar.ForeColor = SystemColors.WindowText;
                    this.buttonislem.ForeColor = SystemColors.WindowText;
                    this.buttonrapor.ForeColor = SystemColors.WindowText;
                    this.buttondataindir.ForeColor = SystemColors.WindowText;
                    this.buttontanitim.ForeColor = SystemColors.WindowText;
                    this.buttonkullanici.ForeColor = SystemColors.Window;
                    this.buttonayar.ForeColor = SystemColors.WindowText;
                    this.buttonziyaretci.ForeColor = System.Drawing.SystemColors.WindowText;
                    // Clears the selection of column 0 on every row except the last, so no row is
                    // marked when the panel opens.
                    for (int j = 0; j < dataGridView25.RowCount - 1; j++)
                    {
                        dataGridView25[0, j].Selected = false;
                    }
                    // timer14 and timer25 are stopped while the user panel is shown, and the
                    // fields from another section are reset.
                    timer14.Enabled = false;
                    timer25.Enabled = false;
                    pictureBox8.Image = null;
                    textBox12.Text = "";
                    textBox13.Text = "";
                    comboBox14.SelectedIndex = -1;
                    ipleri_oku();
                }
            }
        }

        /// <summary>
        /// Always ends with a fresh Form5 on screen. The same nine forms and any open Form5 are
        /// closed, the network connections and timers are stopped, and a new Form5 is shown over
        /// the bottom-right corner of this form with every panel hidden.
        /// </summary>
        private void buttonayar_Click(object sender, EventArgs e)
        {
            pilk++;
            Form oac3 = Application.OpenForms["Form3"];
            if (oac3 != null)
            {
                oac3.Close();
            }

            Form oac4 = Application.OpenForms["Form4"];
            if (oac4 != null)
            {
                oac4.Close();
            }

            Form oac6 = Application.OpenForms["Form6"];
            if (oac6 != null)
            {
                oac6.Close();
            }

            Form oac7 = Application.OpenForms["Form7"];
            if (oac7 != null)
            {
                oac7.Close();
            }
            Form oac8 = Application.OpenForms["Form8"];
            if (oac8 != null)
            {
                oac8.Close();
            }
            Form oac9 = Application.OpenForms["Form9"];
            if (oac9 != null)
            {
                oac9.Close();
            }
            Form oac10 = Application.OpenForms["Form10"];
            if (oac10 != null)
            {
                oac10.Close();
            }
            Form oac11 = Application.OpenForms["Form11"];
            if (oac11 != null)
            {
                oac11.Close();
            }
            Form oac13 = Application.OpenForms["Form13"];
            if (oac13 != null)
            {
                oac13.Close();
            }
            Form oac5 = Application.OpenForms["Form5"];
            if (oac5 != null)
            {
                oac5.Close();
                panelilk.Visible = true;
                progressBar1.Visible = false;
                this.buttonayar.ForeColor = SystemColors.WindowText;
            }
            // Each close has its own try, so a missing or already closed UDP client does not skip
            // closing the TCP connection in slot nbag. Exceptions are discarded.
            try
            {
                GlobalUDP.UDPClient.Close();
            }
            catch (Exception elifp) { }
            try
            {
                GlobalUDP.UDPClient.Client.Close();
            }
            catch (Exception elifpp) { }
            try
            {
                // The stream of tcpClient[nbag] is closed before the client itself.
                tcpClient[nbag].GetStream().Close();
                tcpClient[nbag].Close();
            }
            catch (Exception eliff) { }
            // Timers 11, 13, 14 and 25 are stopped so none of them keeps running while Form5 is
            // open.
            this.timer11.Enabled = false;
            this.timer13.Enabled = false;
            this.timer14.Enabled = false;
            this.timer25.Enabled = false;
            Form5 form5 = new Form5();
            // form5 gets a reference back to this form before it is shown.
            form5.form2 = this;
            form5.Show();
            // Location is set after Show and lines up the right and bottom edges of form5 with
            // those of this form. With this.Right 1200, this.Bottom 800 and a 400 by 300 form5, it
            // goes to (800, 500).
            int Xn = this.Right - form5.Width;
            int Yn = this.Bottom - form5.Height;
            form5.Location = new Point(Xn, Yn);
            pictureBox8.Image = null;
            textBox12.Text = "";
            textBox13.Text = "";
            // Every panel and the info area are hidden while Form5 is in front, and buttonayar is
            // highlighted.
            panelrapor.Visible = false;
            panelilk.Visible = false;
            panelonline.Visible = false;
            panelkart.Visible = false;
            paneldataindir.Visible = false;
            paneltanitim.Visible = false;
            panelkullanici.Visible = false;
            panelziyaretci.Visible = false;
            panelinfo.Visible = false;
            progressBar1.Visible = false;
            rchmesaj.Visible = false;
            picboxinfo.Visible = false;
            this.buttononline.ForeColor = SystemColors.WindowText;
            this.buttonkartlar.ForeColor = SystemColors.WindowText;
            this.buttonislem.ForeColor = SystemColors.WindowText;
            this.buttonrapor.ForeColor = SystemColors.WindowText;
            this.buttondataindir.ForeColor = SystemColors.WindowText;
            this.buttontanitim.ForeColor = SystemColors.WindowText;
            this.buttonkullanici.ForeColor = SystemColors.WindowText;
            this.buttonayar.ForeColor = SystemColors.Window;
            this.buttonziyaretci.ForeColor = System.Drawing.SystemColors.WindowText;
        }

        /// <summary>
        /// Writes every grid row except the last to the kullanici table, one row at a time on one
        /// connection. It then reloads the grid with kullanici_oku, so the password cells show the
        /// placeholder again.
        /// </summary>
        private void btnkaydetkullanici_Click(object sender, EventArgs e)
        {
            using (var conn = new SqlCeConnection(conString))
            {
                conn.Open();
                for (int i = 0; i < dataGridView25.RowCount - 1; i++)
                {
                    // A row with no user name (column 0) or no password (column 1) stops the whole
                    // save with lang42 and the fail icon. Rows before it have already been
                    // written, and the grid is not reloaded.
                    if (dataGridView25[1, i].Value == null || dataGridView25[0, i].Value == null)
                    {
                        conn.Close();
                        MessageBox.Show(lang42);
                        olumsuz11();
                        return;
                    }

                    // Builds the 20-character sistemler string. Checkbox columns 3 to 14 set
                    // positions 0 to 11, and positions 12 to 19 stay '0'. Example: with columns 3
                    // and 5 checked the string is "10100000000000000000".
                    char[] chars;
                    chars = "00000000000000000000".ToCharArray();
                    for (int k = 3; k < 15; k++)
                    {
                        if (Convert.ToBoolean(dataGridView25[k, i].Value))
                        {
                            int l = k - 3;
                            chars[l] = '1';
                        }
                    }

                    string str = "";
                    for (int k = 0; k < 20; k++)
                    {
                        str += chars[k].ToString();
                    }
                    // The admin row is always stored with all 20 flags set, whatever its
                    // checkboxes show.
                    if (Convert.ToString(dataGridView25[0, i].Value) == "admin") str = "11111111111111111111";
                    // The insert is tried first. The catch below turns it into an update only when
                    // it fails with native error 25016.
                    using (var usercommand = new SqlCeCommand("INSERT INTO kullanici(kullanici,sifre,tarih,sistemler,aciklama) VALUES (@kullanici,@sifre,@tarih,@sistemler,@aciklama)", conn))
                    {
                        usercommand.Parameters.AddWithValue("@kullanici", dataGridView25[0, i].Value);
                        usercommand.Parameters.AddWithValue("@sifre", dataGridView25[1, i].Value);
                        // tarih is written only by the insert; the update commands below leave it
                        // as it was.
                        usercommand.Parameters.AddWithValue("@tarih", DateTime.Now);
                        // Convert.ToString stores an empty description cell as an empty string.
                        usercommand.Parameters.AddWithValue("@aciklama", Convert.ToString(dataGridView25[15, i].Value));
                        usercommand.Parameters.AddWithValue("@sistemler", str);
                        // "******" is the placeholder kullanici_oku puts in the password cell.
                        // When it is still there, the update leaves sifre unchanged. Any other
                        // text replaces the stored password. Any other insert error is shown and
                        // the row is not reported as saved.
                        try { usercommand.ExecuteNonQuery(); } catch (SqlCeException p) { if (p.NativeError == 25016) { if (dataGridView25[1, i].Value == "******") { using (var userupdatecommand = new SqlCeCommand("UPDATE kullanici SET  aciklama = @aciklama , sistemler = @sistemler  WHERE kullanici = @kullanici", conn)) { userupdatecommand.Parameters.AddWithValue("@kullanici", dataGridView25[0, i].Value); userupdatecommand.Parameters.AddWithValue("@sifre", dataGridView25[1, i].Value); userupdatecommand.Parameters.AddWithValue("@aciklama", Convert.ToString(dataGridView25[15, i].Value)); userupdatecommand.Parameters.AddWithValue("@sistemler", str); try { userupdatecommand.ExecuteNonQuery(); } catch (SqlCeException v) { MessageBox.Show("UPD " + v.NativeError.ToString()); } } } else { using (var userupdatecommand = new SqlCeCommand("UPDATE kullanici SET  aciklama = @aciklama , sistemler = @sistemler , sifre = @sifre WHERE kullanici = @kullanici", conn)) { userupdatecommand.Parameters.AddWithValue("@kullanici", dataGridView25[0, i].Value); userupdatecommand.Parameters.AddWithValue("@sifre", dataGridView25[1, i].Value); userupdatecommand.Parameters.AddWithValue("@aciklama", Convert.ToString(dataGridView25[15, i].Value)); userupdatecommand.Parameters.AddWithValue("@sistemler", str); try { userupdatecommand.ExecuteNonQuery(); } catch (SqlCeException v) { MessageBox.Show("UPD " + v.NativeError.ToString()); } } } } else { MessageBox.Show("INS " + p.NativeError.ToString()); olumsuz11(); continue; } }
                        // The saved message and the success icon are shown for each row that
                        // reaches here, including a row whose update showed an "UPD" error.
                        // Setting tools to 0 restarts the timer17 countdown.
                        rchmesaj.Text = lang120;
                        timer17.Enabled = true;
                        rchmesaj.Visible = true;
                        tools = 0;

                        olumlu11();
                    }
                }
                conn.Close();
                // Clearing and then reloading replaces what was typed with what the table now
                // holds.
                dataGridView25.Rows.Clear();
                kullanici_oku();
            }
        }

        /// <summary>
        /// Fills dataGridView25 from the kullanici table, ordered by user name. Column 0 gets the
        /// user name, column 2 tarih, column 15 aciklama, and columns 3 to 14 one checkbox for each
        /// character of sistemler. The stored password is never read into the grid.
        /// </summary>
        void kullanici_oku()
        {
            dataGridView25.Rows.Clear();
            using (var conn = new SqlCeConnection(conString))
            {
                conn.Open();
                using (var cmd = new SqlCeCommand("SELECT kullanici,sifre,tarih,sistemler,aciklama FROM KULLANICI order by kullanici", conn))
                {
                    SqlCeDataReader dr = cmd.ExecuteReader();
                    int j = 0;

                    while (dr.Read())
                    {
                        // One row is added for each record and addressed by j, which matches the
                        // new row's index because the grid was cleared above.
                        dataGridView25.Rows.Add();

                        dataGridView25[0, j].Value = dr[0];
                        dataGridView25[1, j].Value = "******";
                        dataGridView25[2, j].Value = dr[2];
                        dataGridView25[15, j].Value = dr[4];

                        // Only the first 12 characters of sistemler are read, so the string needs
                        // at least 12 characters, and only "1" checks a box. Example:
                        // "10100000000000000000" checks columns 3 and 5.
                        string st = dr[3].ToString();
                        char[] stc = st.ToCharArray();

                        for (int l = 3; l < 15; l++)
                        {
                            int m = l - 3;
                            if (stc[m].ToString() == "1") dataGridView25[l, j].Value = true;
                            else dataGridView25[l, j].Value = false;
                        }
                        j++;
                    }
                    dr.Close();
                }
                conn.Close();
            }
        }

        /// <summary>
        /// On a right-click, after the lang13/lang14 confirmation, deletes the current row's user
        /// from the table and then removes that row from the grid.
        /// </summary>
        private void dataGridView25_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (MessageBox.Show(lang13, lang14, MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                {
                    int j = dataGridView25.CurrentRow.Index;
                    // admin is refused here with lang44 and is also excluded by the WHERE clause
                    // of the DELETE.
                    if (Convert.ToString(dataGridView25[0, j].Value) == "admin")
                    {
                        MessageBox.Show(lang44);
                    }
                    else
                    {
                        using (var conn = new SqlCeConnection(conString))
                        {
                            conn.Open();
                            using (var cmd = new SqlCeCommand("DELETE from kullanici where kullanici=@kullanici and kullanici != 'admin'", conn))
                            {
                                cmd.Parameters.AddWithValue("@kullanici", dataGridView25[0, j].Value);
                                // A failed delete shows its native error, and the grid row is
                                // still removed below.
                                try { cmd.ExecuteNonQuery(); } catch (SqlCeException ex) { MessageBox.Show("delete user "+ ex.NativeError.ToString()); }
                            }
                            conn.Close();
                        }
                        dataGridView25.Rows.RemoveAt(j);
                    }
                }
            }
        }

        /// <summary>
        /// Hides both result icons and stops itself, so one tick clears pictureBox33 and
        /// pictureBox90 whichever of them was set.
        /// </summary>
        private void timer15_Tick(object sender, EventArgs e)
        {
            pictureBox33.Visible = false;
            pictureBox90.Visible = false;
            timer15.Enabled = false;
        }

        /// <summary>
        /// olumlu11 and olumsuz11 show the success or fail image in pictureBox33 and restart
        /// timer15, which hides it again.
        /// </summary>
        void olumlu11()
        {
            pictureBox33.Image = global::w_panel_opr.Properties.Resources.checked__1_;
            pictureBox33.Visible = true;
            timer15.Enabled = true;
        }

        void olumsuz11()
        {
            pictureBox33.Image = global::w_panel_opr.Properties.Resources.cancel;
            pictureBox33.Visible = true;
            timer15.Enabled = true;
        }

        /// <summary>
        /// olumlu18 and olumsuz18 do the same for pictureBox90 and share the same timer15.
        /// </summary>
        void olumlu18()
        {
            pictureBox90.Image = global::w_panel_opr.Properties.Resources.checked__1_;
            pictureBox90.Visible = true;
            timer15.Enabled = true;
        }

        void olumsuz18()
        {
            pictureBox90.Image = global::w_panel_opr.Properties.Resources.cancel;
            pictureBox90.Visible = true;
            timer15.Enabled = true;
        }

        /// <summary>
        /// Counts ticks in tools, then hides and clears rchmesaj once tools passes 5. Callers reset
        /// tools to 0 and enable the timer, so a message stays up for six ticks. If rchmesaj was
        /// hidden while it still had text, it is shown again and the interval is set to 500 ms.
        /// </summary>
        private void timer17_Tick(object sender, EventArgs e)
        {
            if (!rchmesaj.Visible)
            {
                if (rchmesaj.Text != "")
                {
                    rchmesaj.Visible = true;
                }
                timer17.Interval = 500;
            }
            tools += 1;
            if (tools > 5)
            {
                rchmesaj.Text = "";
                rchmesaj.Visible = false;
                timer17.Enabled = false;
            }
        }

        /// <summary>
        /// One step of the download. The timer stops itself first and is re-enabled only when
        /// another block follows, so no tick starts while the previous one is still handling its
        /// reply.
        /// </summary>
        private void timer18_Tick(object sender, EventArgs e)
        {
            timer18.Enabled = false;
            listBox5.Items.Clear();
            listBox7.Items.Clear();
            listBox9.Items.Clear();
            listBox12.Items.Clear();
            Byte ozel = 0;
            int pos_map = 0;
            int kontor;
            int cihazid = Convert.ToInt16(kahveid);

            // Request header: byte 1 carries datasayisi, and byte 7 is the sum of bytes 0 to 6
            // modulo 256. Example: with datasayisi 3, ethtx9[7] is 119 + 3 + 1 = 123.
            ethtx9[0] = 119;
            ethtx9[1] = datasayisi;
            ethtx9[2] = 1;
            ethtx9[3] = 0;
            ethtx9[4] = 0;
            ethtx9[5] = 0;
            ethtx9[6] = 0;
            ethtx9[8] = 9;
            ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
            // The checks below read the reply from bytes after no(1) returns.
            no(1);

            // Only a first byte of 0x31 or 0x32 is handled; any other value falls through to
            // aktarim_hatasi at the end. 0x31 re-arms the timer for another block, 0x32 goes on to
            // verification, and 0x20 in the second byte aborts the transfer.
            if (bytes[0] == 0x31 || bytes[0] == 0x32)
            {
                if (bytes[1] == 0x20)
                {
                    aktarim_hatasi();
                    return;
                }
                // progressBar1 steps once per block and wraps to 0 after 127.
                progressBar1.Value++;
                if (progressBar1.Value > 127) { progressBar1.Value = 0; }
                // Walks up to 33 slots of 16 bytes starting at bytes[1] (k = 1, 17, ..., 513). A
                // slot whose first byte is 32 ends the block. A slot whose first byte is 64 also
                // ends it and supplies chksum from its second byte and datasum from its third.
                // Every other slot is copied whole to data at datau.
                for (int k = 1; k < 514; k += 16)
                {
                    if (bytes[k] == 32) break;
                    if (bytes[k] == 64) { chksum = bytes[k + 1]; datasum = bytes[k + 2]; break; }

                    data[datau] = bytes[k];
                    datau++;
                    data[datau] = bytes[k + 1];
                    datau++;
                    data[datau] = bytes[k + 2];
                    datau++;
                    data[datau] = bytes[k + 3];
                    datau++;
                    data[datau] = bytes[k + 4];
                    datau++;
                    data[datau] = bytes[k + 5];
                    datau++;
                    data[datau] = bytes[k + 6];
                    datau++;
                    data[datau] = bytes[k + 7];
                    datau++;
                    data[datau] = bytes[k + 8];
                    datau++;
                    data[datau] = bytes[k + 9];
                    datau++;
                    data[datau] = bytes[k + 10];
                    datau++;
                    data[datau] = bytes[k + 11];
                    datau++;
                    data[datau] = bytes[k + 12];
                    datau++;
                    data[datau] = bytes[k + 13];
                    datau++;
                    data[datau] = bytes[k + 14];
                    datau++;
                    data[datau] = bytes[k + 15];
                    datau++;
                }
                // On 0x31, the incremented datasayisi (capped at 10) goes into the next request
                // and the timer is re-armed. yuzde rises by one every 41 such blocks and is shown
                // only from 6 upward. transferhata is reset because this block was accepted.
                if (bytes[0] == 0x31)
                {
                    datasayisi++;
                    if (datasayisi > 10) datasayisi = 10;
                    yuzdes++;
                    if (yuzdes > 40)
                    {
                        yuzdes = 0;
                        yuzde++;
                        if (!rchmesaj.Visible) { rchmesaj.Visible = true; }
                        if (yuzde > 5) rchmesaj.Text = yuzde + " %";
                    }
                    timer18.Enabled = true;
                    transferhata = 0;
                    return;
                }
                // Verifies the final data. datasum must equal datau modulo 256, and chksum must
                // equal the byte sum of data, which wraps at 256 because timeyovki is a byte.
                // Example: 48 bytes give qil 48. Both checks are skipped once datau reaches
                // 2047000.
                long qil = datau % 256;
                if (datasum != qil && datau < 2047000)
                {
                    aktarim_hatasi();
                    return;
                }
                byte timeyovki = 0;
                for (int i = 0; i < datau; i++)
                {
                    timeyovki += data[i];
                }
                if (chksum != timeyovki && datau < 2047000)
                {
                    aktarim_hatasi();
                    return;
                }
                int doly = 0;
                // Decodes data in 16-byte records. Byte 0 is ay, 1 mday, 2 yil, 3 saat, 4 dakika,
                // 5 saniye, and 6 to 9 form the identifier. Byte 10 is terminal, 11 okuyucu, 12
                // and 13 para low and high, and 14 and 15 kontor low and high.
                for (uint i = 0; i < datau; i += 16)
                {
                    byte saat = data[i + 3];
                    byte dakika = data[i + 4];
                    byte mday = data[i + 1];
                    byte ay = data[i];
                    byte yil = data[i + 2];

                    byte saniye = data[i + 5];

                    byte zto16 = data[i + 6];
                    byte zto8 = data[i + 7];
                    byte zto = data[i + 8];
                    byte zt = data[i + 9];

                    byte kontor_yuksek = data[i + 15];
                    byte kontor_dusuk = data[i + 14];

                    byte okuyucu = data[i + 11];
                    byte para_yuksek = data[i + 13];
                    byte terminal = data[i + 10];

                    byte para_dusuk = data[i + 12];

                    // A record is skipped when its five date and time bytes are all 0 or all 255.
                    if (saat == 0 && dakika == 0 && ay == 0 && mday == 0 && yil == 0) continue;
                    if (saat == 255 && dakika == 255 && ay == 255 && mday == 255 && yil == 255) continue;

                    ozel = 0;
                    pos_map = 0;
                    // The flags are taken from the raw byte before it is reduced to its low
                    // nibble. 0x40 takes priority over 0x80, and 0x80 over 0x20. So 0xC3 gives
                    // pos_map 2 and okuyucu 3.
                    ozel = okuyucu;
                    okuyucu = Convert.ToByte(okuyucu % 16);
                    if ((ozel & 0x40) == 0x40)
                    {
                        pos_map = 2;
                    }
                    else if ((ozel & 0x80) == 0x80)
                    {
                        pos_map = 1;
                    }
                    else if ((ozel & 0x20) == 0x20)
                    {
                        pos_map = 3;
                    }
                    else pos_map = 0;

                    string pad = "00000";
                    string padt = "00000";

                    // The four identifier bytes form a big-endian 32-bit value: 0x00, 0x01, 0x02,
                    // 0x03 gives 66051. migm keeps the full value for listBox7 and listBox12,
                    // padded to 13 digits.
                    long mtn = zto16;
                    mtn = mtn << 24;
                    long mifr = zto8;
                    mifr = mifr << 16;
                    long mifo = zto;
                    mifo = mifo << 8;
                    long mifa = mtn + mifr + mifo + zt;
                    long migm = mtn + mifr + mifo + zt;
                    padt = "0000000000000";
                    migm %= 10000000000000;

                    // textBox32 sets how many low decimal digits of mifa listBox5 shows,
                    // zero-padded to that width. With "4", 66051 becomes 6051; with "6" it prints
                    // as 066051. Any other text keeps the full value with a five-digit pad.
                    switch (textBox32.Text)
                    {
                        case "1":
                            pad = "0";
                            mifa %= 10;
                            break;
                        case "2":
                            pad = "00";
                            mifa %= 100;
                            break;
                        case "3":
                            pad = "000";
                            mifa %= 1000;
                            break;
                        case "4":
                            pad = "0000";
                            mifa %= 10000;
                            break;
                        case "5":
                            pad = "00000";
                            mifa %= 100000;
                            break;
                        case "6":
                            pad = "000000";
                            mifa %= 1000000;
                            break;
                        case "7":
                            pad = "0000000";
                            mifa %= 10000000;
                            break;
                        case "8":
                            pad = "00000000";
                            mifa %= 100000000;
                            break;
                        case "9":
                            pad = "000000000";
                            mifa %= 1000000000; break;
                        case "10": pad = "0000000000"; mifa %= 10000000000; break;
                        case "11": pad = "00000000000"; mifa %= 100000000000; break;
                        case "12": pad = "000000000000"; mifa %= 1000000000000; break;
                        case "13": pad = "0000000000000"; mifa %= 10000000000000; break;
                    }
                    kontor = 0;
                    // kontor and para are 16-bit values built from a high and a low byte, and
                    // 65535 becomes 0. para is then divided by 10, so bytes 1 and 44 give 300 and
                    // then 30.
                    kontor = kontor_yuksek * 256 + kontor_dusuk;
                    if (kontor == 65535) kontor = 0;

                    double para;
                    para = 0;
                    para = para_yuksek * 256 + para_dusuk;
                    if (para == 65535) para = 0;
                    para = para / 10;

                    // radioButton13 decides whether listBox5 lines include seconds. listBox7 and
                    // listBox12 always include them, and only listBox12 appends pos_map.
                    if (radioButton13.Checked)
                    {
                        listBox5.Items.Add(ay.ToString("00") + "-" + mday.ToString("00") + "-20" + yil.ToString("00") + "  " + saat.ToString("00") + ":" + dakika.ToString("00") + ":" + saniye.ToString("00") + "  " + mifa.ToString(pad) + "  " + okuyucu.ToString("00") + "  " + terminal.ToString("00") + "  " + kontor.ToString().PadLeft(5) + "  " + para.ToString().PadLeft(7));
                    }
                    else
                    {
                        listBox5.Items.Add(ay.ToString("00") + "-" + mday.ToString("00") + "-20" + yil.ToString("00") + "  " + saat.ToString("00") + ":" + dakika.ToString("00") + "  " + mifa.ToString(pad) + "  " + okuyucu.ToString("00") + "  " + terminal.ToString("00") + "  " + kontor.ToString().PadLeft(5) + "  " + para.ToString().PadLeft(7));
                    }
                    listBox7.Items.Add(ay.ToString("00") + "-" + mday.ToString("00") + "-20" + yil.ToString("00") + "  " + saat.ToString("00") + ":" + dakika.ToString("00") + ":" + saniye.ToString("00") + "  " + migm.ToString(padt) + "  " + okuyucu.ToString("00") + "  " + terminal.ToString("00") + "  " + kontor.ToString().PadLeft(5) + "  " + para.ToString().PadLeft(7));
                    listBox12.Items.Add(ay.ToString("00") + "-" + mday.ToString("00") + "-20" + yil.ToString("00") + "  " + saat.ToString("00") + ":" + dakika.ToString("00") + ":" + saniye.ToString("00") + "  " + migm.ToString(padt) + "  " + okuyucu.ToString("00") + "  " + terminal.ToString("00") + "  " + kontor.ToString().PadLeft(5) + "  " + para.ToString().PadLeft(7) + "  " + pos_map);
                    // The first record sets dateTimePicker15 and dateTimePicker16 to the start and
                    // end of its day. Each later record widens them to cover its own day, so they
                    // end up spanning the earliest and latest record dates.
                    if (doly == 0)
                    {
                        dateTimePicker15.Value = Convert.ToDateTime(ay.ToString("00") + "-" + mday.ToString("00") + "-20" + yil.ToString("00") + "  00:00:00");
                        dateTimePicker16.Value = Convert.ToDateTime(ay.ToString("00") + "-" + mday.ToString("00") + "-20" + yil.ToString("00") + "  23:59:59");
                        doly = 1;
                    }
                    if (Convert.ToDateTime(ay.ToString("00") + "-" + mday.ToString("00") + "-20" + yil.ToString("00") + "  00:00:00") < dateTimePicker15.Value) dateTimePicker15.Value = Convert.ToDateTime(ay.ToString("00") + "-" + mday.ToString("00") + "-20" + yil.ToString("00") + "  00:00:00");
                    if (Convert.ToDateTime(ay.ToString("00") + "-" + mday.ToString("00") + "-20" + yil.ToString("00") + "  23:59:59") > dateTimePicker16.Value) dateTimePicker16.Value = Convert.ToDateTime(ay.ToString("00") + "-" + mday.ToString("00") + "-20" + yil.ToString("00") + "  23:59:59");
                }
                rchmesaj.Text = "";
                // textBox31 gets the number of decoded records. The status text and the listBox6
                // log report whether any were found, and setting tusaktif to 0 allows the next
                // download.
                textBox31.Text = Convert.ToString(listBox5.Items.Count);
                if (listBox5.Items.Count > 0)
                {
                    rchmesaj.Text = lang107;
                    listBox6.Items.Add(lang107);
                    listBox6.TopIndex = Math.Max(listBox6.Items.Count - this.visibleItems6 + 1, 0);
                    panel19.Visible = true;
                    progressBar1.Value = 0;
                    timer17.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                }
                else
                {
                    rchmesaj.Text = lang110;
                    listBox6.Items.Add(lang110);
                    listBox6.TopIndex = Math.Max(listBox6.Items.Count - this.visibleItems6 + 1, 0);
                    timer17.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                }
                tusaktif = 0;
                return;
            }
            // Reached when the reply's first byte is neither 0x31 nor 0x32.
            aktarim_hatasi();
        }

        /// <summary>
        /// Shared failure path: counts the failure in transferhata, writes lang111 to rchmesaj and
        /// listBox6, stops timer18 and clears tusaktif so a new download can start.
        /// </summary>
        void aktarim_hatasi()
        {
            transferhata = transferhata + 1;
            rchmesaj.Text = lang111;
            listBox6.Items.Add(lang111);
            // TopIndex keeps the newest listBox6 line in view. With 20 items and visibleItems6 at
            // 8, it becomes 13.
            listBox6.TopIndex = Math.Max(listBox6.Items.Count - this.visibleItems6 + 1, 0);
            timer17.Enabled = true;
            rchmesaj.Visible = true;
            tools = 0;
            timer18.Enabled = false;
            tusaktif = 0;
        }

        /// <summary>
        /// A right-click shows panel17 and clears comboBox13, the listBox6 log and the four result
        /// lists.
        /// </summary>
        private void btndatalarigoruntule_MouseDown_1(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                panel17.Visible = true;
                comboBox13.Text = "";
                comboBox13.SelectedIndex = -1;
                this.textBox32.Focus();
                listBox6.Items.Clear();
                listBox5.Items.Clear();
                listBox7.Items.Clear();
                listBox9.Items.Clear();
                listBox12.Items.Clear();
            }
        }

        /// <summary>
        /// Starts a download from the device whose row is the only one checked in column 0 of
        /// dataGridView1. If no row or several rows are checked, lang45 or lang46 is shown instead.
        /// </summary>
        private void pictureBox12_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                this.textBox32.Focus();
                listBox6.Items.Clear();
                listBox5.Items.Clear();
                listBox7.Items.Clear();
                listBox9.Items.Clear();
                listBox12.Items.Clear();
                int say = 0;
                int i = 0;
                int ii = 0;
                // Counts the checked rows and keeps the index of the last one in ii, which is used
                // only when exactly one row is checked.
                for (i = 0; i < dataGridView1.RowCount - 1; i++)
                {
                    if (Convert.ToBoolean(dataGridView1[0, i].Value))
                    {
                        ii = i;
                        say++;
                    }
                }

                if (say == 0)
                {
                    MessageBox.Show(lang45);
                }
                else if (say > 1)
                {
                    MessageBox.Show(lang46);
                }
                else
                {
                    if (MessageBox.Show(lang47, lang48, MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                    {
                        // tusaktif is 1 while a download runs, so a second start is ignored
                        // without a message.
                        if (tusaktif == 0)
                        {
                            // Columns 1, 2 and 3 of the chosen row give the address, port and
                            // kahveid. The connection always uses slot 33 of tcpClient, which
                            // buttonayar_Click also closes through nbag.
                            string IPx = Convert.ToString(dataGridView1[1, ii].Value);
                            port = Convert.ToInt32(dataGridView1[2, ii].Value);
                            kahveid = Convert.ToString(dataGridView1[3, ii].Value);
                            nbag = 33 + 0;
                            // The socket of an earlier download or of a timed-out attempt is
                            // closed before the slot is reused.
                            try { if (tcpClient[nbag] != null) tcpClient[nbag].Close(); } catch { }
                            tcpClient[nbag] = new System.Net.Sockets.TcpClient();
                            try
                            {
                                // The connect is waited for at most 1000 ms. A timeout or an
                                // exception writes lang104, kahveid and lang138 to listBox6 and
                                // leaves tusaktif at 0.
                                if (!tcpClient[nbag].ConnectAsync(IPx, port).Wait(1000))
                                {
                                    listBox6.Items.Add(lang104 + " " + kahveid + " " + lang138);
                                    listBox6.TopIndex = Math.Max(listBox6.Items.Count - this.visibleItems6 + 1, 0);
                                    return;
                                }
                                tcpClient[nbag].ReceiveBufferSize = 516;
                            }
                            catch
                            {
                                listBox6.Items.Add(lang104 + " " + kahveid + " " + lang138);
                                listBox6.TopIndex = Math.Max(listBox6.Items.Count - this.visibleItems6 + 1, 0);
                                return;
                            }
                            // Resets the transfer state before timer18 starts: datasayisi 0 goes
                            // into the first request, and the percentage counters restart.
                            listBox5.Items.Clear();
                            listBox7.Items.Clear();
                            listBox12.Items.Clear();
                            transferhata = 0;
                            tusaktif = 1;
                            progressBar1.Value = 0;
                            rchmesaj.Text = lang108;
                            timer17.Enabled = true;
                            rchmesaj.Visible = true;
                            tools = 0;
                            timer18.Enabled = true;
                            yuzde = 0;
                            yuzdes = 0;
                            datasayisi = 0;
                            Form2.Message.Beep(700, 10);
                            // data becomes a new buffer of 3,040,000 ASCII spaces (0x20), and
                            // datau points at its start so timer18 can append to it.
                            string ddx = new string(' ', 3040000);
                            data = System.Text.Encoding.ASCII.GetBytes(ddx);
                            datau = 0;
                        }
                    }
                }
            }
        }
    }

}
