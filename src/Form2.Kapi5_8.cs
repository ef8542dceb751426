/*
 * Handles a code prompt, a card import into the kartlar table, and command buttons for doors 5 to
 * 8 of a door controller. A number typed into textBox138 is checked against a value derived from
 * label113. When it matches, the import grid and button49 appear, and button49 inserts the valid
 * rows of dataGridView31 into the database through SQL Server Compact. label75_TextChanged shows
 * or hides the door 5–8 buttons according to the chosen panel's door count. Buttons 54–57 open
 * doors 5–8 and buttons 50–53 toggle their locks. All of them pick a controller from
 * dataGridView28, connect into the next tcpClient slot, fill ethtx9, call no(1), judge bytes[0],
 * update the door pictures and rchmesaj, and log the action.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Management;
using System.Data.SqlServerCe;

namespace w_panel_opr
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// Connection string for the SQL Server Compact database. button49 opens it for each
        /// import.
        /// </summary>
        public string conString;
        /// <summary>
        /// Switched on with the "code accepted" and "import finished" messages in rchmesaj. The
        /// door handlers switch on timer24 instead.
        /// </summary>
        private Timer timer1;
        /// <summary>
        /// Turned off before each door command's connection and turned back on at every exit after
        /// that point, including the connection-failure exits.
        /// </summary>
        private Timer timer11;
        private TextBox rchmesaj;
        private TextBox textBox63;
        private TextBox textBox61;
        private LinkLabel linkLabel1;
        private Timer timer24;
        private Label label110;
        private ComboBox comboBox12;
        private DataGridView dataGridView31;
        private TextBox textBox138;
        private Label label114;
        private Label label113;
        private Label label112;
        private Button button49;
        private Label label115;
        private Label label116;
        private Label label117;
        private Label label118;
        private Button button50;
        private Button button51;
        private Button button52;
        private Button button53;
        private Button button54;
        private Button button55;
        private Button button56;
        private Button button57;
        /// <summary>
        /// Set to 0 every time one of these handlers writes a message into rchmesaj.
        /// </summary>
        public int tools;
        /// <summary>
        /// Re-entry flag for textBox138_KeyPress. It is 1 while a key is being handled and is
        /// cleared at the fend label.
        /// </summary>
        public int tusaktif;
        /// <summary>
        /// Message texts shown by these handlers. In this code they are only read, never assigned.
        /// </summary>
        string lang8;
        string lang9;
        string lang17;
        string lang18;
        string lang31;
        string lang51;
        string lang52;
        string lang68;
        string lang103;
        string lang111;
        string lang123;
        string lang124;
        string lang125;
        string lang133;
        string lang134;

        private void textBox138_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A key event that arrives while the flag is set is ignored completely, and no key
            // filtering happens for it.
            if (tusaktif == 1) return;
            tusaktif = 1;

            // Backspace jumps straight to clearing the flag, so the text box handles it normally.
            if (e.KeyChar == 8) goto fend; // backspace

            // Enter checks the code. label113 must hold at least six digit characters, because
            // characters 0–1, 2, 3–4 and 5 are each parsed as numbers. Shorter or non-numeric text
            // throws during the parse.
            if (e.KeyChar == 13)
            {
                // enter

                int sayi5 = Convert.ToInt16(label113.Text.Substring(0, 2));
                int sayi6 = Convert.ToInt16(label113.Text.Substring(2, 1));
                int sayi7 = Convert.ToInt16(label113.Text.Substring(3, 2));
                int sayi8 = Convert.ToInt16(label113.Text.Substring(5, 1));
                // The first two-digit pair is ORed with the second, and the two single digits are
                // ORed together. Each result is then complemented and masked to 8 bits. For
                // label113 "123456": 12|45 = 45 and ~45&255 = 210, then 3|6 = 7 and ~7&255 = 248.
                sayi5 = sayi5 | sayi7;
                sayi5 = (~sayi5) & 255;
                sayi6 = sayi6 | sayi8;
                sayi6 = (~sayi6) & 255;
                // This term uses the character codes of label113's first and fourth characters,
                // not their digit values. For "123456" that is 49*7 + 52*3 = 499.
                int dtop1 = Convert.ToInt32(Convert.ToChar(label113.Text.Substring(0, 1))) * 7
                     + Convert.ToInt32(Convert.ToChar(label113.Text.Substring(3, 1))) * 3;
                // Continuing "123456": 499 + 6*33 + 45*77 + 248*55 + 210*11 = 499 + 198 + 3465 +
                // 13640 + 2310 = 20112. That is the number textBox138 must contain.
                dtop1 = dtop1 + sayi8 * 33 + sayi7 * 77 + sayi6 * 55 + sayi5 * 11;
                // On a match, the prompt controls are hidden and comboBox12, dataGridView31 and
                // button49 are shown, so the import becomes available.
                if (Convert.ToInt32(textBox138.Text) == dtop1)
                {
                    comboBox12.Enabled = true; comboBox12.Visible = true;
                    label110.Visible = true;
                    
                    label112.Visible = false;
                    label113.Visible = false;
                    label114.Visible = false;
                    textBox138.Visible = false;
                    dataGridView31.Visible = true;
                    button49.Visible = true;
                 
                    rchmesaj.Text = lang133;
                    timer1.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                }
                else
                {
                    // On a wrong code, the message is shown and the entry is cleared so a new
                    // attempt starts from empty.
                    MessageBox.Show(lang103); textBox138.Text = "";
                }

            }
            else
            {
                // Key code 44 passes through without the digit check.
                if (e.KeyChar == 44) goto fend;
                // Any other non-digit key shows an error, and Handled stops the character from
                // reaching the text box.
                if (!Char.IsNumber(e.KeyChar))
                {
                    MessageBox.Show(lang8, lang9, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Handled = true;
                }
            }


        // Every path that does not return early ends here, so the re-entry flag is released.
        fend:
            tusaktif = 0;
        }

        private void button49_Click(object sender, EventArgs e)
        {
            // An import is refused while comboBox12 has no text.
            if (comboBox12.Text == "")
            {
                MessageBox.Show(lang31);
            }
            else
            {
                 // KAYITSAY counts only the rows that were actually inserted. The final message
                 // reports this count.
                 int KAYITSAY = 0;
                 long sayi = 0;
                string adi = "";
                string soyadi = "";
                int grup = 0;
                 using (SqlCeConnection Conn = new SqlCeConnection(conString))
                 {
                     Conn.Open();
                     // Rows are processed one by one. A bad row shows a message and is skipped,
                     // and the rows after it are still processed.
                     for (int i = 0; i < dataGridView31.Rows.Count; i++)
                     {
                         // An empty or non-numeric cell reads as 0, so it is caught by the zero test
                         // below and the row is skipped.
                         long.TryParse(Convert.ToString(dataGridView31[0, i].Value), out sayi);
                         if (Convert.ToString(sayi) == "" || sayi == 0)
                         {
                             MessageBox.Show(lang17);

                             continue;
                         }

                         // Card numbers above 4294967294 are rejected, so an accepted number fits
                         // below the unsigned 32-bit maximum.
                         if (Convert.ToInt64(sayi) > 4294967294)
                         {
                             MessageBox.Show(lang18);
                             continue;
                         }

                         // Columns 1 and 2 hold the two name parts. Null cells become empty
                         // strings through Convert.ToString.
                         adi = Convert.ToString(dataGridView31[1, i].Value);
                         soyadi = Convert.ToString(dataGridView31[2, i].Value);
                         // An empty group cell is group 0. A group that is not a number skips the
                         // row.
                         if (!int.TryParse(Convert.ToString(dataGridView31[3, i].Value), out grup) && Convert.ToString(dataGridView31[3, i].Value) != "")
                         {
                             MessageBox.Show(lang31);
                             continue;
                         }

                         // The card number is written to both kartno and kart, and the first date
                         // is written to both tarih1 and giris_tarih.
                         using (SqlCeCommand Cmd = new SqlCeCommand("INSERT INTO kartlar (kartno,ad,soyad,tarih1,tarih2,kart_grup,saat_ucret,kart,hesap,giris_tarih,kapasite_kont) VALUES (@kartno,@ad,@soyad,@tarih1,@tarih2,@kart_grup,@saat_ucret,@kartno,@hesap,@tarih1,@kapasite_kont)", Conn))
                         {
                             Cmd.Parameters.AddWithValue("@kartno", sayi);
                             Cmd.Parameters.AddWithValue("@ad", adi);
                             Cmd.Parameters.AddWithValue("@soyad", soyadi);
                             // An empty date or capacity cell is sent as a database null.
                             if (dataGridView31[4, i].Value == null || Convert.ToString(dataGridView31[4, i].Value) == "")
                                 Cmd.Parameters.AddWithValue("@tarih1", DBNull.Value);
                             else
                                 Cmd.Parameters.AddWithValue("@tarih1", dataGridView31[4, i].Value);

                             if (dataGridView31[5, i].Value == null || Convert.ToString(dataGridView31[5, i].Value) == "")
                                 Cmd.Parameters.AddWithValue("@tarih2", DBNull.Value);
                             else
                                 Cmd.Parameters.AddWithValue("@tarih2", dataGridView31[5, i].Value);
                             // A null capacity cell is sent as a database null. An empty-string
                             // capacity is passed through as it is.
                             Cmd.Parameters.AddWithValue("@kapasite_kont", dataGridView31[6, i].Value ?? DBNull.Value);
                             Cmd.Parameters.AddWithValue("@kart_grup", grup);
                             // Every imported card starts with "0" in hesap and saat_ucret.
                             Cmd.Parameters.AddWithValue("@hesap", "0");
                             Cmd.Parameters.AddWithValue("@saat_ucret", "0");
                             // Each insert has its own try, so a rejected row shows a message and
                             // the loop carries on with the next one.
                             try
                             {
                                 Cmd.ExecuteNonQuery();
                                 KAYITSAY += 1;
                             }
                             catch (SqlCeException ex)
                             {
                                 // Native error 25016 shows lang68 with the card number. Any other
                                 // database error shows its native code and the card.
                                 if (ex.NativeError == 25016)
                                 {
                                     MessageBox.Show(lang68 + " " + sayi);
                                 }
                                 else MessageBox.Show("error " + ex.NativeError + " card " + sayi);
                             }

                         }

                     }
                     // The count message appears even when no row was inserted, for example "0 "
                     // followed by lang134.
                     rchmesaj.Text = KAYITSAY + " " + lang134;
                     timer1.Enabled = true;
                     rchmesaj.Visible = true;
                     tools = 0;

                     // kartlar_oku is called while this connection is still open. Conn.Close
                     // follows, and the using block disposes the connection anyway.
                     kartlar_oku();

                     Conn.Close();
                 }
            }
        }

        /// <summary>
        /// Runs whenever the chosen panel's label changes. The panel's row in dataGridView28
        /// (matched by name) decides whether the controls of doors 5 to 8 are shown. A door count
        /// of "4" or empty hides them all.
        /// </summary>
        private void label75_TextChanged(object sender, EventArgs e)
        {
            if (label75.Text == "" || label75.Text == null) goto ch;
            {
                // The label must contain a space, because IndexOf returns -1 without one and
                // Substring then throws. Everything after the first space is the panel name.
                int boslukyeri = label75.Text.IndexOf(" ");
                string panel_id = label75.Text.Substring(0, boslukyeri);
                string panel_ad = label75.Text.Substring(boslukyeri + 1);
                // Every row whose column 3 equals the panel name is applied. If several rows
                // match, the last one decides what stays visible.
                for (int i = 0; i < dataGridView28.Rows.Count; i++)
                {
                    if (panel_ad == Convert.ToString(dataGridView28[3, i].Value))
                    {
                        // Column 5 holds the door count. Only the exact text "4" or an empty cell
                        // count as a four-door panel. Any other value shows the buttons.
                        if (Convert.ToString(dataGridView28[5, i].Value) == "4" ||
                            Convert.ToString(dataGridView28[5, i].Value) == "" ||
                            Convert.ToString(dataGridView28[5, i].Value) == null)
                        {
                            // The state pictures of doors 5–8 are only ever hidden here. The door
                            // handlers show them again after a successful command.
                            pictureBox76.Visible = false;
                            pictureBox74.Visible = false;
                            pictureBox82.Visible = false;
                            pictureBox79.Visible = false;
                            pictureBox78.Visible = false;
                            pictureBox83.Visible = false;
                            pictureBox81.Visible = false;
                            pictureBox80.Visible = false;
                            pictureBox84.Visible = false;
                            pictureBox77.Visible = false;
                            pictureBox75.Visible = false;
                            pictureBox85.Visible = false;
                            // linkLabel1's BackColor selects which button set is affected.
                            // ActiveBorder means the open buttons 54–57. Any other color means the
                            // lock buttons 50–53. The set that is not selected keeps its
                            // visibility.
                            if (linkLabel1.BackColor == System.Drawing.SystemColors.ActiveBorder)
                            {
                                button54.Visible = false;
                                button55.Visible = false;
                                button56.Visible = false;
                                button57.Visible = false;

                            }
                            else
                            {
                                button50.Visible = false;
                                button51.Visible = false;
                                button52.Visible = false;
                                button53.Visible = false;
                            }
                        }
                        else
                        {
                            // For panels with more doors, only the selected button set is made
                            // visible. The pictures stay as they are.
                            if (linkLabel1.BackColor == System.Drawing.SystemColors.ActiveBorder)
                            {
                                button54.Visible = true;
                                button55.Visible = true;
                                button56.Visible = true;
                                button57.Visible = true;

                            }
                            else
                            {
                                button50.Visible = true;
                                button51.Visible = true;
                                button52.Visible = true;
                                button53.Visible = true;
                            }
                        }

                    }
                }
            }
        ch: ;
        }

        /// <summary>
        /// Opens door 5. It sends function byte 5 to the controller chosen through textBox40 and,
        /// on success, shows pictureBox76 and logs the opening.
        /// </summary>
        private void button54_Click(object sender, EventArgs e)
        {

            // A panel must be chosen in label75 before any door command is sent.
            if (label75.Text == "" || label75.Text == null)
            {
                MessageBox.Show(lang51); goto fend20;
            }
            // label115 holds this door as "number name". An empty name means the panel has no
            // such door, and nothing is sent.
            int boslukyeri = label115.Text.IndexOf(" ");
            // label115 must contain a space. Without one, IndexOf returns -1 and Substring throws.
            string kapi_no = label115.Text.Substring(0, boslukyeri);
            string kapi_ad = label115.Text.Substring(boslukyeri + 1);
            if (kapi_ad == "") { MessageBox.Show(lang52); goto fend20; }
            int okundu = 0;
            timer11.Enabled = false;//timer calismasi
            // nbag indexes tcpClient. The previous slot's client is closed first. The index wraps
            // to 0 once it passes 90 and is then incremented, so new clients go into slots 1 to
            // 91. For example, nbag 91 becomes 0 and then 1, and nbag 5 closes slot 5 and uses
            // slot 6.
            if (nbag == -1) nbag = 0;
            try { if (tcpClient[nbag] != null) tcpClient[nbag].Close(); } catch { }
            if (nbag > 90) nbag = 0;
            int secili = 0;
            // The controller row is the last one whose address equals textBox40. If none matches,
            // secili stays 0 and the first row is used. RowCount-1 skips the grid's new-row line.
            for (int i = (0); i < dataGridView28.RowCount - 1; i++)
            {

                if (Convert.ToString(dataGridView28[1, i].Value) == textBox40.Text)
                {
                    secili = i;

                }
            }
            nbag += 1;
            tcpClient[nbag] = new TcpClient();
            // tps and port come from columns 1 and 2 of the chosen controller row. A non-numeric
            // port cell throws here, outside the try.
            tps = Convert.ToString(dataGridView28[1, secili].Value);
            port = Convert.ToInt32(dataGridView28[2, secili].Value);
            // The connection gets one second. On timeout or error a message is shown, timer11 is
            // turned back on and the method leaves without sending anything.
            try { if (!tcpClient[nbag].ConnectAsync(tps, port).Wait(1000)) { MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Error); timer11.Enabled = true; goto fend20; } tcpClient[nbag].ReceiveBufferSize = 516; }
            catch { MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Error); timer11.Enabled = true; goto fend20; }

            // The frame is nine bytes. Byte 1 selects the function (5 opens door 5), bytes 2–6 are
            // zero here, byte 7 is a checksum and byte 8 is fixed at 9.
            ethtx9[0] = 40;// 40 
            ethtx9[1] = 5;// selected door number
            ethtx9[2] = 0;
            ethtx9[3] = 0;
            ethtx9[4] = 0;
            ethtx9[5] = 0;
            ethtx9[6] = 0;
            // The checksum is the sum of bytes 0–6 modulo 256. Here it is 40 + 5 = 45.
            ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
            ethtx9[8] = 9;
            // no(1) performs the exchange. Only the first byte of bytes is read afterwards.
            no(1);//kapi acar
            // A first reply byte of 49 counts as success. Any other value, including a stale one,
            // is treated as a failure.
            if (bytes[0] == 49)
            { //success
                rchmesaj.Text = lang123;
                // After an opening, pictureBox76 is the only visible door-5 picture, replacing
                // either lock picture.
                pictureBox76.Visible = true;
                pictureBox74.Visible = false;
                pictureBox82.Visible = false;

                timer24.Enabled = true;
                rchmesaj.Visible = true;
                tools = 0;
                okundu = 1;
            }
            else
            { //failure
                rchmesaj.Text = lang111;
                timer24.Enabled = true;
                rchmesaj.Visible = true;
                tools = 0;
            }

            // The client is closed on both outcomes before timer11 resumes.
            try { if (tcpClient[nbag] != null) tcpClient[nbag].Close(); } catch { }
            timer11.Enabled = true;//timer calismasi baslat
            // Only successful commands are logged. textBox61 holds the door number and textBox63
            // the door name for kapi_ac_yaz.
            if (okundu == 1)
            {
                // textBox61 and textBox63 carry the door number and name to kapi_ac_yaz, so they
                // must be set before it is called.
                textBox61.Text = "5";
                int boslukyeri1 = label115.Text.IndexOf(" ");
                string kapi_no1 = label115.Text.Substring(0, boslukyeri1);
                string kapi_ad1 = label115.Text.Substring(boslukyeri1 + 1);
                textBox63.Text = kapi_ad1;
                kapi_ac_yaz();
            }
        fend20: ;
        }

        /// <summary>
        /// Opens door 6. It uses label116, function byte 6 (checksum 46) and pictureBox79 as the
        /// opened picture, and otherwise follows button54 step for step.
        /// </summary>
        private void button55_Click(object sender, EventArgs e)
        {

            if (label75.Text == "" || label75.Text == null)
            {
                MessageBox.Show(lang51); goto fend20;
            }
            // label116 must contain a space, or Substring throws.
            int boslukyeri = label116.Text.IndexOf(" ");
            string kapi_no = label116.Text.Substring(0, boslukyeri);
            string kapi_ad = label116.Text.Substring(boslukyeri + 1);
            if (kapi_ad == "") { MessageBox.Show(lang52); goto fend20; }
            int okundu = 0;
            timer11.Enabled = false;//timer calismasi
            if (nbag == -1) nbag = 0;
            // Same slot rotation as button54: close the current client, wrap past 90, then use the
            // next slot.
            try { if (tcpClient[nbag] != null) tcpClient[nbag].Close(); } catch { }
            if (nbag > 90) nbag = 0;
            int secili = 0;
            for (int i = (0); i < dataGridView28.RowCount - 1; i++)
            {

                if (Convert.ToString(dataGridView28[1, i].Value) == textBox40.Text)
                {
                    secili = i;

                }
            }
            nbag += 1;
            tcpClient[nbag] = new TcpClient();
            tps = Convert.ToString(dataGridView28[1, secili].Value);
            port = Convert.ToInt32(dataGridView28[2, secili].Value);
            try { if (!tcpClient[nbag].ConnectAsync(tps, port).Wait(1000)) { MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Error); timer11.Enabled = true; goto fend20; } tcpClient[nbag].ReceiveBufferSize = 516; }
            catch { MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Error); timer11.Enabled = true; goto fend20; }

            ethtx9[0] = 40;// 40 
            // Function 6 opens door 6. The checksum below works out to 40 + 6 = 46.
            ethtx9[1] = 6;// selected door number
            ethtx9[2] = 0;
            ethtx9[3] = 0;
            ethtx9[4] = 0;
            ethtx9[5] = 0;
            ethtx9[6] = 0;
            ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
            ethtx9[8] = 9;
            no(1);//kapi acar
            // On success pictureBox79 stays visible and the two door-6 lock pictures are hidden.
            if (bytes[0] == 49)
            { //success
                rchmesaj.Text = lang123;
                pictureBox79.Visible = true;
                pictureBox78.Visible = false;
                pictureBox83.Visible = false;
                timer24.Enabled = true;
                rchmesaj.Visible = true;
                tools = 0;
                okundu = 1;
            }
            else
            { //failure
                rchmesaj.Text = lang111;
                timer24.Enabled = true;
                rchmesaj.Visible = true;
                tools = 0;
            }

            try { if (tcpClient[nbag] != null) tcpClient[nbag].Close(); } catch { }
            timer11.Enabled = true;//timer calismasi baslat
            if (okundu == 1)
            {
                // Door "6" and the label116 name are passed to kapi_ac_yaz.
                textBox61.Text = "6";
                int boslukyeri1 = label116.Text.IndexOf(" ");
                string kapi_no1 = label116.Text.Substring(0, boslukyeri1);
                string kapi_ad1 = label116.Text.Substring(boslukyeri1 + 1);
                textBox63.Text = kapi_ad1;
                kapi_ac_yaz();
            }
        fend20: ;
        }

        /// <summary>
        /// Opens door 7. It uses label117, function byte 7 (checksum 47) and pictureBox81 as the
        /// opened picture, and otherwise follows button54.
        /// </summary>
        private void button56_Click(object sender, EventArgs e)
        {

            if (label75.Text == "" || label75.Text == null)
            {
                MessageBox.Show(lang51); goto fend20;
            }
            // label117 must contain a space, or Substring throws.
            int boslukyeri = label117.Text.IndexOf(" ");
            string kapi_no = label117.Text.Substring(0, boslukyeri);
            string kapi_ad = label117.Text.Substring(boslukyeri + 1);
            if (kapi_ad == "") { MessageBox.Show(lang52); goto fend20; }
            int okundu = 0;
            timer11.Enabled = false;//timer calismasi
            if (nbag == -1) nbag = 0;
            try { if (tcpClient[nbag] != null) tcpClient[nbag].Close(); } catch { }
            if (nbag > 90) nbag = 0;
            int secili = 0;
            for (int i = (0); i < dataGridView28.RowCount - 1; i++)
            {

                if (Convert.ToString(dataGridView28[1, i].Value) == textBox40.Text)
                {
                    secili = i;

                }
            }
            nbag += 1;
            tcpClient[nbag] = new TcpClient();
            tps = Convert.ToString(dataGridView28[1, secili].Value);
            port = Convert.ToInt32(dataGridView28[2, secili].Value);
            try { if (!tcpClient[nbag].ConnectAsync(tps, port).Wait(1000)) { MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Error); timer11.Enabled = true; goto fend20; } tcpClient[nbag].ReceiveBufferSize = 516; }
            catch { MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Error); timer11.Enabled = true; goto fend20; }

            ethtx9[0] = 40;// 40 
            // Function 7 opens door 7. The checksum is 40 + 7 = 47.
            ethtx9[1] = 7;// selected door number
            ethtx9[2] = 0;
            ethtx9[3] = 0;
            ethtx9[4] = 0;
            ethtx9[5] = 0;
            ethtx9[6] = 0;
            ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
            ethtx9[8] = 9;
            no(1);//kapi acar
            // On success pictureBox81 is shown and pictureBox80 and pictureBox84 are hidden.
            if (bytes[0] == 49)
            { //success
                rchmesaj.Text = lang123;
                pictureBox81.Visible = true;
                pictureBox80.Visible = false;
                pictureBox84.Visible = false;
                timer24.Enabled = true;
                rchmesaj.Visible = true;
                tools = 0;
                okundu = 1;
            }
            else
            { //failure
                rchmesaj.Text = lang111;
                timer24.Enabled = true;
                rchmesaj.Visible = true;
                tools = 0;
            }

            try { if (tcpClient[nbag] != null) tcpClient[nbag].Close(); } catch { }
            timer11.Enabled = true;//timer calismasi baslat
            if (okundu == 1)
            {
                // Door "7" and the label117 name are logged through kapi_ac_yaz.
                textBox61.Text = "7";
                int boslukyeri1 = label117.Text.IndexOf(" ");
                string kapi_no1 = label117.Text.Substring(0, boslukyeri1);
                string kapi_ad1 = label117.Text.Substring(boslukyeri1 + 1);
                textBox63.Text = kapi_ad1;
                kapi_ac_yaz();
            }
        fend20: ;
        }

        /// <summary>
        /// Opens door 8. It uses label118, function byte 8 (checksum 48) and pictureBox77 as the
        /// opened picture, and otherwise follows button54.
        /// </summary>
        private void button57_Click(object sender, EventArgs e)
        {

            if (label75.Text == "" || label75.Text == null)
            {
                MessageBox.Show(lang51); goto fend20;
            }
            // label118 must contain a space, or Substring throws.
            int boslukyeri = label118.Text.IndexOf(" ");
            string kapi_no = label118.Text.Substring(0, boslukyeri);
            string kapi_ad = label118.Text.Substring(boslukyeri + 1);
            if (kapi_ad == "") { MessageBox.Show(lang52); goto fend20; }
            int okundu = 0;
            timer11.Enabled = false;//timer calismasi
            if (nbag == -1) nbag = 0;
            try { if (tcpClient[nbag] != null) tcpClient[nbag].Close(); } catch { }
            if (nbag > 90) nbag = 0;
            int secili = 0;
            for (int i = (0); i < dataGridView28.RowCount - 1; i++)
            {

                if (Convert.ToString(dataGridView28[1, i].Value) == textBox40.Text)
                {
                    secili = i;

                }
            }
            nbag += 1;
            tcpClient[nbag] = new TcpClient();
            tps = Convert.ToString(dataGridView28[1, secili].Value);
            port = Convert.ToInt32(dataGridView28[2, secili].Value);
            try { if (!tcpClient[nbag].ConnectAsync(tps, port).Wait(1000)) { MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Error); timer11.Enabled = true; goto fend20; } tcpClient[nbag].ReceiveBufferSize = 516; }
            catch { MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Error); timer11.Enabled = true; goto fend20; }

            ethtx9[0] = 40;// 40 
            // Function 8 opens door 8. The checksum is 40 + 8 = 48.
            ethtx9[1] = 8;// selected door number
            ethtx9[2] = 0;
            ethtx9[3] = 0;
            ethtx9[4] = 0;
            ethtx9[5] = 0;
            ethtx9[6] = 0;
            ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
            ethtx9[8] = 9;
            no(1);//kapi acar
            // On success pictureBox77 is shown and pictureBox75 and pictureBox85 are hidden.
            if (bytes[0] == 49)
            { //success
                rchmesaj.Text = lang123;
                pictureBox77.Visible = true;
                pictureBox75.Visible = false;
                pictureBox85.Visible = false;
                timer24.Enabled = true;
                rchmesaj.Visible = true;
                tools = 0;
                okundu = 1;
            }
            else
            { //failure
                rchmesaj.Text = lang111;
                timer24.Enabled = true;
                rchmesaj.Visible = true;
                tools = 0;
            }

            try { if (tcpClient[nbag] != null) tcpClient[nbag].Close(); } catch { }
            timer11.Enabled = true;//timer calismasi baslat
            if (okundu == 1)
            {
                // Door "8" and the label118 name are logged through kapi_ac_yaz.
                textBox61.Text = "8";
                int boslukyeri1 = label118.Text.IndexOf(" ");
                string kapi_no1 = label118.Text.Substring(0, boslukyeri1);
                string kapi_ad1 = label118.Text.Substring(boslukyeri1 + 1);
                textBox63.Text = kapi_ad1;
                kapi_ac_yaz();
            }
        fend20: ;
        }

        /// <summary>
        /// Toggles the lock on door 5 with function 15. pictureBox82's visibility is the current
        /// state: it chooses the byte that is sent and which picture is shown afterwards. Success
        /// is logged with kilitle_yaz instead of kapi_ac_yaz.
        /// </summary>
        private void button50_Click(object sender, EventArgs e)
        {

            if (label75.Text == "" || label75.Text == null)
            {
                MessageBox.Show(lang51); goto fend20;
            }
            // label115 names door 5 here as well, and an empty name stops the command before any
            // connection is made.
            int boslukyeri = label115.Text.IndexOf(" ");
            string kapi_no = label115.Text.Substring(0, boslukyeri);
            string kapi_ad = label115.Text.Substring(boslukyeri + 1);
            if (kapi_ad == "") { MessageBox.Show(lang52); goto fend20; }
            int okundu = 0;
            timer11.Enabled = false;//timer calismasi
            if (nbag == -1) nbag = 0;
            // Same client-slot rotation as the open buttons, so open and lock commands share the
            // tcpClient slots and nbag.
            try { if (tcpClient[nbag] != null) tcpClient[nbag].Close(); } catch { }
            if (nbag > 90) nbag = 0;
            int secili = 0;
            for (int i = (0); i < dataGridView28.RowCount - 1; i++)
            {

                if (Convert.ToString(dataGridView28[1, i].Value) == textBox40.Text)
                {
                    secili = i;

                }
            }
            nbag += 1;
            tcpClient[nbag] = new TcpClient();
            tps = Convert.ToString(dataGridView28[1, secili].Value);
            port = Convert.ToInt32(dataGridView28[2, secili].Value);
            try { if (!tcpClient[nbag].ConnectAsync(tps, port).Wait(1000)) { MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Error); timer11.Enabled = true; goto fend20; } tcpClient[nbag].ReceiveBufferSize = 516; }
            catch { MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Error); timer11.Enabled = true; goto fend20; }

            ethtx9[0] = 40;// 40 
            // Function 15 carries a parameter in byte 2. It is 0 while pictureBox82 is visible and
            // 1 otherwise.
            ethtx9[1] = 15;// selected door number lock at or not
            if (pictureBox82.Visible == true) ethtx9[2] = 0; else ethtx9[2] = 1;
            ethtx9[3] = 0;
            ethtx9[4] = 0;
            ethtx9[5] = 0;
            ethtx9[6] = 0;
            // The checksum is 40 + 15 + 0 = 55 when pictureBox82 is visible, or 40 + 15 + 1 = 56
            // when it is not.
            ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
            ethtx9[8] = 9;
            no(1);
            if (bytes[0] == 49)
            { //success
                // pictureBox82 is read again after no(1), so it still reflects the state that
                // chose byte 2. On success the pictures flip: 82 visible leads to 74 with lang124,
                // otherwise 82 is shown with lang125.
                if (pictureBox82.Visible == true)
                {
                    rchmesaj.Text = lang124;
                    pictureBox76.Visible = false;
                    pictureBox74.Visible = true;
                    pictureBox82.Visible = false;
                    timer24.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                    okundu = 1;
                }
                else
                {
                    rchmesaj.Text = lang125;
                    pictureBox76.Visible = false;
                    pictureBox74.Visible = false;
                    pictureBox82.Visible = true;
                    timer24.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                    okundu = 1;
                }
            }
            else
            { //failure
                // On failure the pictures are left unchanged, so the next click sends the same
                // byte 2 again.
                rchmesaj.Text = lang111;
                timer24.Enabled = true;
                rchmesaj.Visible = true;
                tools = 0;
            }

            try { if (tcpClient[nbag] != null) tcpClient[nbag].Close(); } catch { }
            timer11.Enabled = true;//timer calismasi baslat
            if (okundu == 1)
            {
                // Door "5" and the label115 name are passed to kilitle_yaz.
                textBox61.Text = "5";
                int boslukyeri1 = label115.Text.IndexOf(" ");
                string kapi_no1 = label115.Text.Substring(0, boslukyeri1);
                string kapi_ad1 = label115.Text.Substring(boslukyeri1 + 1);
                textBox63.Text = kapi_ad1;
                kilitle_yaz();
            }
        fend20: ;
        }

        /// <summary>
        /// Toggles the lock on door 6 with function 16. pictureBox83 is the state picture and
        /// pictureBox78 is its counterpart. It mirrors button50.
        /// </summary>
        private void button51_Click(object sender, EventArgs e)
        {

            if (label75.Text == "" || label75.Text == null)
            {
                MessageBox.Show(lang51); goto fend20;
            }
            // label116 must contain a space, or Substring throws.
            int boslukyeri = label116.Text.IndexOf(" ");
            string kapi_no = label116.Text.Substring(0, boslukyeri);
            string kapi_ad = label116.Text.Substring(boslukyeri + 1);
            if (kapi_ad == "") { MessageBox.Show(lang52); goto fend20; }
            int okundu = 0;
            timer11.Enabled = false;//timer calismasi
            if (nbag == -1) nbag = 0;
            try { if (tcpClient[nbag] != null) tcpClient[nbag].Close(); } catch { }
            if (nbag > 90) nbag = 0;
            int secili = 0;
            for (int i = (0); i < dataGridView28.RowCount - 1; i++)
            {

                if (Convert.ToString(dataGridView28[1, i].Value) == textBox40.Text)
                {
                    secili = i;

                }
            }
            nbag += 1;
            tcpClient[nbag] = new TcpClient();
            tps = Convert.ToString(dataGridView28[1, secili].Value);
            port = Convert.ToInt32(dataGridView28[2, secili].Value);
            try { if (!tcpClient[nbag].ConnectAsync(tps, port).Wait(1000)) { MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Error); timer11.Enabled = true; goto fend20; } tcpClient[nbag].ReceiveBufferSize = 516; }
            catch { MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Error); timer11.Enabled = true; goto fend20; }

            ethtx9[0] = 40;// 40 
            // Byte 2 is 0 while pictureBox83 is visible and 1 otherwise. The checksum becomes 56
            // or 57.
            ethtx9[1] = 16;// selected door number lock at or not
            if (pictureBox83.Visible == true) ethtx9[2] = 0; else ethtx9[2] = 1;
            ethtx9[3] = 0;
            ethtx9[4] = 0;
            ethtx9[5] = 0;
            ethtx9[6] = 0;
            ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
            ethtx9[8] = 9;
            no(1);
            if (bytes[0] == 49)
            { //success
                // On success the door-6 pictures flip between pictureBox78 and pictureBox83, and
                // pictureBox79 is hidden either way.
                if (pictureBox83.Visible == true)
                {
                    rchmesaj.Text = lang124;
                    pictureBox79.Visible = false;
                    pictureBox78.Visible = true;
                    pictureBox83.Visible = false;
                    timer24.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                    okundu = 1;
                }
                else
                {
                    rchmesaj.Text = lang125;
                    pictureBox79.Visible = false;
                    pictureBox78.Visible = false;
                    pictureBox83.Visible = true;
                    timer24.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                    okundu = 1;
                }
            }
            else
            { //failure
                rchmesaj.Text = lang111;
                timer24.Enabled = true;
                rchmesaj.Visible = true;
                tools = 0;
            }

            try { if (tcpClient[nbag] != null) tcpClient[nbag].Close(); } catch { }
            timer11.Enabled = true;//timer calismasi baslat
            if (okundu == 1)
            {
                // Door "6" and the label116 name are logged through kilitle_yaz.
                textBox61.Text = "6";
                int boslukyeri1 = label116.Text.IndexOf(" ");
                string kapi_no1 = label116.Text.Substring(0, boslukyeri1);
                string kapi_ad1 = label116.Text.Substring(boslukyeri1 + 1);
                textBox63.Text = kapi_ad1;
                kilitle_yaz();
            }
        fend20: ;
        }

        /// <summary>
        /// Toggles the lock on door 7 with function 17, using pictureBox84 as the state. This
        /// mirrors button50.
        /// </summary>
        private void button52_Click(object sender, EventArgs e)
        {

            if (label75.Text == "" || label75.Text == null)
            {
                MessageBox.Show(lang51); goto fend20;
            }
            // label117 must contain a space, or Substring throws.
            int boslukyeri = label117.Text.IndexOf(" ");
            string kapi_no = label117.Text.Substring(0, boslukyeri);
            string kapi_ad = label117.Text.Substring(boslukyeri + 1);
            if (kapi_ad == "") { MessageBox.Show(lang52); goto fend20; }
            int okundu = 0;
            timer11.Enabled = false;//timer calismasi
            if (nbag == -1) nbag = 0;
            try { if (tcpClient[nbag] != null) tcpClient[nbag].Close(); } catch { }
            if (nbag > 90) nbag = 0;
            int secili = 0;
            for (int i = (0); i < dataGridView28.RowCount - 1; i++)
            {

                if (Convert.ToString(dataGridView28[1, i].Value) == textBox40.Text)
                {
                    secili = i;

                }
            }
            nbag += 1;
            tcpClient[nbag] = new TcpClient();
            tps = Convert.ToString(dataGridView28[1, secili].Value);
            port = Convert.ToInt32(dataGridView28[2, secili].Value);
            try { if (!tcpClient[nbag].ConnectAsync(tps, port).Wait(1000)) { MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Error); timer11.Enabled = true; goto fend20; } tcpClient[nbag].ReceiveBufferSize = 516; }
            catch { MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Error); timer11.Enabled = true; goto fend20; }

            ethtx9[0] = 40;// 40 
            // Byte 2 is 0 while pictureBox84 is visible and 1 otherwise. The checksum becomes 57
            // or 58.
            ethtx9[1] = 17;// selected door number lock at or not
            if (pictureBox84.Visible == true) ethtx9[2] = 0; else ethtx9[2] = 1;
            ethtx9[3] = 0;
            ethtx9[4] = 0;
            ethtx9[5] = 0;
            ethtx9[6] = 0;
            ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
            ethtx9[8] = 9;
            no(1);
            if (bytes[0] == 49)
            { //success
                // On success the pictures flip between pictureBox80 and pictureBox84, and
                // pictureBox81 is hidden either way.
                if (pictureBox84.Visible == true)
                {
                    rchmesaj.Text = lang124;
                    pictureBox81.Visible = false;
                    pictureBox80.Visible = true;
                    pictureBox84.Visible = false;
                    timer24.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                    okundu = 1;
                }
                else
                {
                    rchmesaj.Text = lang125;
                    pictureBox81.Visible = false;
                    pictureBox80.Visible = false;
                    pictureBox84.Visible = true;
                    timer24.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                    okundu = 1;
                }
            }
            else
            { //failure
                // A failed toggle leaves pictureBox84 as it was.
                rchmesaj.Text = lang111;
                timer24.Enabled = true;
                rchmesaj.Visible = true;
                tools = 0;
            }

            try { if (tcpClient[nbag] != null) tcpClient[nbag].Close(); } catch { }
            timer11.Enabled = true;//timer calismasi baslat
            if (okundu == 1)
            {
                // The log records door "7" for this lock toggle.
                textBox61.Text = "7";
                int boslukyeri1 = label117.Text.IndexOf(" ");
                string kapi_no1 = label117.Text.Substring(0, boslukyeri1);
                string kapi_ad1 = label117.Text.Substring(boslukyeri1 + 1);
                textBox63.Text = kapi_ad1;
                kilitle_yaz();
            }
        fend20: ;
        }

        /// <summary>
        /// Toggles the lock on door 8 with function 18, using pictureBox85 as the state. This
        /// mirrors button50.
        /// </summary>
        private void button53_Click(object sender, EventArgs e)
        {

            if (label75.Text == "" || label75.Text == null)
            {
                MessageBox.Show(lang51); goto fend20;
            }
            // label118 must contain a space, or Substring throws.
            int boslukyeri = label118.Text.IndexOf(" ");
            string kapi_no = label118.Text.Substring(0, boslukyeri);
            string kapi_ad = label118.Text.Substring(boslukyeri + 1);
            if (kapi_ad == "") { MessageBox.Show(lang52); goto fend20; }
            int okundu = 0;
            timer11.Enabled = false;//timer calismasi
            if (nbag == -1) nbag = 0;
            try { if (tcpClient[nbag] != null) tcpClient[nbag].Close(); } catch { }
            if (nbag > 90) nbag = 0;
            int secili = 0;
            for (int i = (0); i < dataGridView28.RowCount - 1; i++)
            {

                if (Convert.ToString(dataGridView28[1, i].Value) == textBox40.Text)
                {
                    secili = i;

                }
            }
            nbag += 1;
            tcpClient[nbag] = new TcpClient();
            tps = Convert.ToString(dataGridView28[1, secili].Value);
            port = Convert.ToInt32(dataGridView28[2, secili].Value);
            try { if (!tcpClient[nbag].ConnectAsync(tps, port).Wait(1000)) { MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Error); timer11.Enabled = true; goto fend20; } tcpClient[nbag].ReceiveBufferSize = 516; }
            catch { MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Error); timer11.Enabled = true; goto fend20; }

            ethtx9[0] = 40;// 40 
            // Byte 2 is 0 while pictureBox85 is visible and 1 otherwise. The checksum becomes 58
            // or 59.
            ethtx9[1] = 18;// selected door number lock at or not
            if (pictureBox85.Visible == true) ethtx9[2] = 0; else ethtx9[2] = 1;
            ethtx9[3] = 0;
            ethtx9[4] = 0;
            ethtx9[5] = 0;
            ethtx9[6] = 0;
            ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
            ethtx9[8] = 9;
            no(1);
            if (bytes[0] == 49)
            { //success
                // On success the pictures flip between pictureBox75 and pictureBox85, and
                // pictureBox77 is hidden either way.
                if (pictureBox85.Visible == true)
                {
                    rchmesaj.Text = lang124;
                    pictureBox77.Visible = false;
                    pictureBox75.Visible = true;
                    pictureBox85.Visible = false;
                    timer24.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                    okundu = 1;
                }
                else
                {
                    rchmesaj.Text = lang125;
                    pictureBox77.Visible = false;
                    pictureBox75.Visible = false;
                    pictureBox85.Visible = true;
                    timer24.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                    okundu = 1;
                }
            }
            else
            { //failure
                // A failed toggle leaves pictureBox85 as it was and logs nothing.
                rchmesaj.Text = lang111;
                timer24.Enabled = true;
                rchmesaj.Visible = true;
                tools = 0;
            }

            try { if (tcpClient[nbag] != null) tcpClient[nbag].Close(); } catch { }
            timer11.Enabled = true;//timer calismasi baslat
            if (okundu == 1)
            {
                // The log records door "8" for this lock toggle.
                textBox61.Text = "8";
                int boslukyeri1 = label118.Text.IndexOf(" ");
                string kapi_no1 = label118.Text.Substring(0, boslukyeri1);
                string kapi_ad1 = label118.Text.Substring(boslukyeri1 + 1);
                textBox63.Text = kapi_ad1;
                kilitle_yaz();
            }
        fend20: ;
        }
    }
}
