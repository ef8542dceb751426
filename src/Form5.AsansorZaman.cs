/*
 * Loads '0'/'1' flag strings for a chosen card group and reader group from the local SQL CE table
 * grup_okuyucu into the checkboxes of dataGridView4. It also builds short command frames for a
 * work mode choice and for five time ranges. Every frame is written into the shared nine-byte
 * buffer ethtx9 (command, parameter, payload, an additive checksum, a length value) and handed to
 * no(1). The handlers then branch on bytes[0] being 0x31 to pick one of two localized messages for
 * rchmesaj. The shared tusaktif flag wraps each handler so that an event arriving while it is set
 * is dropped. Picture boxes serve as short-lived status icons: an olumlu or olumsuz method shows a
 * check or cancel image and starts timer3, whose next tick hides them all.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Drawing;
using System.IO.Ports;
using System.Data.SqlClient;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Dynamic;
using System.Management;


namespace w_panel_opr
{
    public partial class Form5 : Form
    {
        /// <summary>
        /// Fills the checkbox columns of dataGridView4 from the grup_okuyucu row that matches the
        /// card group typed in textBox29 and the reader group in column 0 of the selected
        /// dataGridView5 row. Character j of a flag string sets the checkbox in row j.
        /// </summary>
        private void kart_grubu_detay_asansor_oku()
        {
            // CurrentRow is read before the textBox29 test, so dataGridView5 must have a current
            // row even when the method then returns early.
            int sec = dataGridView5.CurrentRow.Index;
            if (textBox29.Text == null || textBox29.Text == "") return;
            as_getir();
            // sayac counts the qualifying rows taken so far. Any of the four asN_grup slots that
            // no row fills stays 0 and is still compared against the stored ids below.
            int sayac = 0;
            int as1_grup = 0;
            int as2_grup = 0;
            int as3_grup = 0;
            int as4_grup = 0;
            int as_tus = 0;
            // The default holds 24 zero characters, one for each grid row index it can cover.
            string ok_ay = "000000000000000000000000";

            // Only rows whose checkbox in column 0 is set and whose column 8 reads "3" qualify.
            // They are taken in grid order, and only the first four count; later ones are ignored.
            // Example: qualifying rows with column 5 values 7, 2 and 9 give as1_grup=7,
            // as2_grup=2, as3_grup=9 and leave as4_grup at 0.
            for (int i = 0; i < dataGridView6.RowCount; i++)
            {
                if (Convert.ToBoolean(dataGridView6[0, i].Value) == true && dataGridView6[8, i].Value.ToString() == "3")
                {
                    if (sayac == 0) { as1_grup = Convert.ToInt32(dataGridView6[5, i].Value); sayac++; }
                    else if (sayac == 1) { as2_grup = Convert.ToInt32(dataGridView6[5, i].Value); sayac++; }
                    else if (sayac == 2) { as3_grup = Convert.ToInt32(dataGridView6[5, i].Value); sayac++; }
                    else if (sayac == 3) { as4_grup = Convert.ToInt32(dataGridView6[5, i].Value); sayac++; }
                }
            }
            
            using (SqlCeConnection conn2 = new SqlCeConnection(conString))
            {
                // If the connection cannot be opened, the user sees lang294, Application.Exit is
                // requested and the return leaves this method at once, so no query runs.
                try
                {
                    conn2.Open();
                }
                catch
                {
                    conn2.Close();
                    MessageBox.Show(lang294);
                    Application.Exit();
                    return;
                }
                if (dataGridView5[0, sec].Value == "" || dataGridView5[0, sec].Value == null)
                {
                }
                else
                {
                    // The query selects the four id columns as1_id..as4_id (reader indexes 2-5)
                    // and their paired flag strings as1..as4 (indexes 6-9).
                    using (SqlCeCommand cmd2 = new SqlCeCommand("SELECT kart_grup,okuyucu_grup,as1_id,as2_id,as3_id,as4_id,as1,as2,as3,as4 FROM grup_okuyucu where kart_grup=@kart_grup and okuyucu_grup=@okuyucu_grup", conn2))
                    {
                        cmd2.Parameters.AddWithValue("@kart_grup", Convert.ToInt32(textBox29.Text));
                        // The reader group parameter is bound to the cell value as it stands, with
                        // no conversion.
                        cmd2.Parameters.AddWithValue("@okuyucu_grup", dataGridView5[0, sec].Value);
                        SqlCeDataReader rdr2 = cmd2.ExecuteReader();

                        // When several rows match, each one rewrites the same grid columns, so the
                        // last row read decides the final checkboxes. With no match the grid is
                        // left as it was.
                        while (rdr2.Read())
                        {
                            // Column 0 is skipped. Columns 1-4 map to slots as1_grup..as4_grup,
                            // and any column past 4 matches no branch, so it gets the all-zero
                            // default and all its boxes are cleared.
                            for (int i = 1; i < dataGridView4.ColumnCount; i++)
                            {
                                // Reset for every column so a string found for the previous column
                                // cannot carry over into this one.
                                ok_ay = "000000000000000000000000";
                                if (i == 1)
                                {
                                    // The slot's group is tested against as1_id, as2_id, as3_id
                                    // and as4_id in that order, and the first equal id selects the
                                    // paired flag string. Example: as1_grup=7, as1_id=3, as2_id=7
                                    // takes the as2 string from index 7. Each id goes through
                                    // Convert.ToInt32 on its text, so an empty or non-numeric id
                                    // throws here.
                                    if (as1_grup == Convert.ToInt32(rdr2[2].ToString()))
                                        ok_ay = rdr2[6].ToString();
                                    else if (as1_grup == Convert.ToInt32(rdr2[3].ToString()))
                                        ok_ay = rdr2[7].ToString();
                                    else if (as1_grup == Convert.ToInt32(rdr2[4].ToString()))
                                        ok_ay = rdr2[8].ToString();
                                    else if (as1_grup == Convert.ToInt32(rdr2[5].ToString()))
                                        ok_ay = rdr2[9].ToString();
                                }
                                else if (i == 2)
                                {
                                    // Same lookup as for column 1, using the second collected
                                    // group.
                                    if (as2_grup == Convert.ToInt32(rdr2[2].ToString()))
                                        ok_ay = rdr2[6].ToString();
                                    else if (as2_grup == Convert.ToInt32(rdr2[3].ToString()))
                                        ok_ay = rdr2[7].ToString();
                                    else if (as2_grup == Convert.ToInt32(rdr2[4].ToString()))
                                        ok_ay = rdr2[8].ToString();
                                    else if (as2_grup == Convert.ToInt32(rdr2[5].ToString()))
                                        ok_ay = rdr2[9].ToString();
                                }
                                else if (i == 3)
                                {
                                    // Same lookup, using the third collected group.
                                    if (as3_grup == Convert.ToInt32(rdr2[2].ToString()))
                                        ok_ay = rdr2[6].ToString();
                                    else if (as3_grup == Convert.ToInt32(rdr2[3].ToString()))
                                        ok_ay = rdr2[7].ToString();
                                    else if (as3_grup == Convert.ToInt32(rdr2[4].ToString()))
                                        ok_ay = rdr2[8].ToString();
                                    else if (as3_grup == Convert.ToInt32(rdr2[5].ToString()))
                                        ok_ay = rdr2[9].ToString();
                                }
                                else if (i == 4)
                                {
                                    // Same lookup, using the fourth collected group, which is 0
                                    // when fewer than four rows qualified.
                                    if (as4_grup == Convert.ToInt32(rdr2[2].ToString()))
                                        ok_ay = rdr2[6].ToString();
                                    else if (as4_grup == Convert.ToInt32(rdr2[3].ToString()))
                                        ok_ay = rdr2[7].ToString();
                                    else if (as4_grup == Convert.ToInt32(rdr2[4].ToString()))
                                        ok_ay = rdr2[8].ToString();
                                    else if (as4_grup == Convert.ToInt32(rdr2[5].ToString()))
                                        ok_ay = rdr2[9].ToString();
                                }

                                // A '1' at position j checks row j and any other character clears
                                // it. Example: "101000..." checks rows 0 and 2 and clears the
                                // rest. The chosen string must be at least RowCount characters
                                // long for Substring to succeed.
                                for (int j = 0; j < dataGridView4.RowCount; j++)
                                {
                                    if (ok_ay.Substring(j, 1) == "1") dataGridView4[i, j].Value = true;
                                    else dataGridView4[i, j].Value = false;
                                }
                            }
                        }
                        rdr2.Close();
                    }
                }
                conn2.Close();
            }
        }

        /// <summary>
        /// Acts as a one-shot timer. It hides every status picture box used by the olumlu and
        /// olumsuz methods, not only the one that started it, then disables timer3 until one of
        /// those methods enables it again.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            pictureBox34.Visible = false;
            pictureBox35.Visible = false;
            pictureBox3.Visible = false;
            pictureBox103.Visible = false;
            pictureBox4.Visible = false;
            pictureBox7.Visible = false;
            pictureBox15.Visible = false;
            pictureBox9.Visible = false;
            pictureBox143.Visible = false;
            timer3.Enabled = false;
        }

        /// <summary>
        /// Each olumlu/olumsuz pair drives one picture box: olumlu sets the check image, olumsuz
        /// the cancel image, and both enable timer3 so the icon disappears on its next tick.
        /// Mapping: 3 is pictureBox34, 5 is 35, 6 is 3, 7 is 4, 9 is 7, 11 is 15, 12 is 9, 13 is
        /// 143 and 14 is 103.
        /// </summary>
        private void olumlu3()
        {
            pictureBox34.Image = global::w_panel_opr.Properties.Resources.checked__1_;
            pictureBox34.Visible = true;
            timer3.Enabled = true;
        }
        private void olumsuz3()
        {
            pictureBox34.Image = global::w_panel_opr.Properties.Resources.cancel;
            pictureBox34.Visible = true;
            timer3.Enabled = true;
        }
        private void olumlu5()
        {
            pictureBox35.Image = global::w_panel_opr.Properties.Resources.checked__1_;
            pictureBox35.Visible = true;
            timer3.Enabled = true;
        }
        private void olumsuz5()
        {
            pictureBox35.Image = global::w_panel_opr.Properties.Resources.cancel;
            pictureBox35.Visible = true;
            timer3.Enabled = true;
        }
        private void olumlu6()
        {
            pictureBox3.Image = global::w_panel_opr.Properties.Resources.checked__1_;
            pictureBox3.Visible = true;
            timer3.Enabled = true;
        }
        private void olumsuz6()
        {
            pictureBox3.Image = global::w_panel_opr.Properties.Resources.cancel;
            pictureBox3.Visible = true;
            timer3.Enabled = true;
        }
        private void olumlu7()
        {
            pictureBox4.Image = global::w_panel_opr.Properties.Resources.checked__1_;
            pictureBox4.Visible = true;
            timer3.Enabled = true;
        }
        private void olumsuz7()
        {
            pictureBox4.Image = global::w_panel_opr.Properties.Resources.cancel;
            pictureBox4.Visible = true;
            timer3.Enabled = true;
        }
        private void olumlu9()
        {
            pictureBox7.Image = global::w_panel_opr.Properties.Resources.checked__1_;
            pictureBox7.Visible = true;
            timer3.Enabled = true;
        }
        private void olumsuz9()
        {
            pictureBox7.Image = global::w_panel_opr.Properties.Resources.cancel;
            pictureBox7.Visible = true;
            timer3.Enabled = true;
        }
        private void olumlu11()
        {
            pictureBox15.Image = global::w_panel_opr.Properties.Resources.checked__1_;
            pictureBox15.Visible = true;
            timer3.Enabled = true;
        }
        private void olumsuz11()
        {
            pictureBox15.Image = global::w_panel_opr.Properties.Resources.cancel;
            pictureBox15.Visible = true;
            timer3.Enabled = true;
        }
        private void olumlu12()
        {
            pictureBox9.Image = global::w_panel_opr.Properties.Resources.checked__1_;
            pictureBox9.Visible = true;
            timer3.Enabled = true;
        }
        private void olumsuz12()
        {
            pictureBox9.Image = global::w_panel_opr.Properties.Resources.cancel;
            pictureBox9.Visible = true;
            timer3.Enabled = true;
        }
        private void olumlu13()
        {
            pictureBox143.Image = global::w_panel_opr.Properties.Resources.checked__1_;
            pictureBox143.Visible = true;
            timer3.Enabled = true;
        }
        private void olumsuz13()
        {
            pictureBox143.Image = global::w_panel_opr.Properties.Resources.cancel;
            pictureBox143.Visible = true;
            timer3.Enabled = true;
        }
        private void olumlu14()
        {
            pictureBox103.Image = global::w_panel_opr.Properties.Resources.checked__1_;
            pictureBox103.Visible = true;
            timer3.Enabled = true;
        }
        private void olumsuz14()
        {
            pictureBox103.Image = global::w_panel_opr.Properties.Resources.cancel;
            pictureBox103.Visible = true;
            timer3.Enabled = true;
        }

        /// <summary>
        /// Runs terminal_oku again whenever an MDI child of this form raises MdiChildActivate.
        /// </summary>
        private void Form5_MdiChildActivate(object sender, EventArgs e)
        {
            terminal_oku();
        }

        /// <summary>
        /// Sends command 3 with a single parameter byte that reflects whether radioButton1 is
        /// checked.
        /// </summary>
        private void radioButton1_Click(object sender, EventArgs e)
        {
            // If tusaktif is already 1, this click came in while another handler held the flag. It
            // is dropped and the flag is cleared, so the next event is processed normally.
            if (tusaktif == 1) { tusaktif = 0; return; }
            tusaktif = 1;
            // The parameter is 1 when radioButton1 is checked and 0 otherwise. radioButton2_Click
            // sends 0 when radioButton2 is checked, so it mirrors this one.
            if (radioButton1.Checked)
            {
                ethtx9[1] = 1;
            }
            else
            {
                ethtx9[1] = 0;
            }

            // Command byte 3 with zero payload in bytes 2-6. Every byte is written here because
            // ethtx9 is shared and still holds the previous frame.
            ethtx9[0] = 3;
            ethtx9[2] = 0;
            ethtx9[3] = 0;
            ethtx9[4] = 0;
            ethtx9[5] = 0;
            ethtx9[6] = 0;
            // The checksum is the sum of bytes 0-6 modulo 256. Example: 3+1+0+0+0+0+0 = 4, so
            // ethtx9[7] is 4, or 3 when the parameter is 0. The modulo keeps Convert.ToByte in
            // range.
            ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
            // Byte 8 carries 9 (7+2), the same value in every frame built in this file.
            ethtx9[8] = 7 + 2;

            // bytes[0] is read right after no(1) returns. 0x31 selects lang427 and anything else
            // lang392. Both paths enable timer1, show rchmesaj and reset tools to 0.
            no(1);
            if (bytes[0] == 0x31)
            {
                rchmesaj.Text = lang427;
                timer1.Enabled = true;
                rchmesaj.Visible = true;
                tools = 0;
            }
            else
            {
                rchmesaj.Text = lang392;
                timer1.Enabled = true;
                rchmesaj.Visible = true;
                tools = 0;
            }
            // The flag is released so the next click or key event is handled.
            tusaktif = 0;
        }

        /// <summary>
        /// Same frame as radioButton1_Click, but the parameter is 0 when this button is checked and
        /// 1 otherwise.
        /// </summary>
        private void radioButton2_Click(object sender, EventArgs e)
        {
            if (tusaktif == 1) { tusaktif = 0; return; }
            tusaktif = 1;
            if (radioButton2.Checked)
            {
                ethtx9[1] = 0;
            }
            else
            {
                ethtx9[1] = 1;
            }

            ethtx9[0] = 3;
            ethtx9[2] = 0;
            ethtx9[3] = 0;
            ethtx9[4] = 0;
            ethtx9[5] = 0;
            ethtx9[6] = 0;
            // Example: radioButton2 checked gives 3+0 = 3 as the checksum.
            ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
            ethtx9[8] = 7 + 2;

            no(1);
            if (bytes[0] == 0x31)
            {
                rchmesaj.Text = lang427;
                timer1.Enabled = true;
                rchmesaj.Visible = true;
                tools = 0;
            }
            else
            {
                rchmesaj.Text = lang392;
                timer1.Enabled = true;
                rchmesaj.Visible = true;
                tools = 0;
            }
            tusaktif = 0;
        }      
        
        /// <summary>
        /// Accepts a time range typed into textBox13. On Enter it sends command 17 with slot byte
        /// 0. Backspace, ':' and '-' pass straight through. Any other non-digit key shows lang299
        /// and is suppressed.
        /// </summary>
        private void textBox13_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (tusaktif == 1) { tusaktif = 0; return; }
            tusaktif = 1;
            // The codes are 0x08 backspace, 0x3a ':', 0x2d '-' and 0x0d Enter. The first three
            // need no work here and reach the text box unchanged.
            if (e.KeyChar == 0x08) { }
            else if (e.KeyChar == 0x3a) { }
            else if (e.KeyChar == 0x2d) { }
            else if (e.KeyChar == 0x0d)
            {
                // The entry must be exactly 11 characters before it is parsed. Each early return
                // clears tusaktif first, so the next key event or work mode click is not
                // swallowed.
                if (textBox13.Text.Length != 11)
                {
                    MessageBox.Show(lang334);
                    tusaktif = 0;
                    return;
                }
                // Positions 2, 5 and 8 are never inspected, so any separator character in them is
                // accepted as long as the four number fields parse.
                string aralik = textBox13.Text;
                // Slot byte 0 identifies this box. textBox14 to textBox17 use 4, 8, 12 and 16 with
                // the same command 17.
                ethtx9[1] = 0;
                ethtx9[0] = 17;
                // Characters 0-1, 3-4, 6-7 and 9-10 of an 11-character "HH:MM-HH:MM" entry become
                // start hour, start minute, end hour and end minute. For "08:30-17:45" the bytes
                // are 8, 30, 17, 45. A position that does not hold a number is refused below,
                // like an out-of-range one.
                bool sayilar = byte.TryParse(aralik.Substring(0, 2), out ethtx9[2]);
                sayilar &= byte.TryParse(aralik.Substring(3, 2), out ethtx9[3]);
                sayilar &= byte.TryParse(aralik.Substring(6, 2), out ethtx9[4]);
                sayilar &= byte.TryParse(aralik.Substring(9, 2), out ethtx9[5]);
                // Besides the numbers, this test covers the 0-23 hour and 0-59 minute ranges. It
                // does not require the end time to come after the start time.
                if (!sayilar || ethtx9[2] > 23 || ethtx9[3] > 59 || ethtx9[4] > 23 || ethtx9[5] > 59)
                {
                    rchmesaj.Text = lang334;
                    timer1.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                    tusaktif = 0;
                    return;
                }
                // Example checksum for "08:30-17:45": 17+0+8+30+17+45 = 117, so ethtx9[7] is 117.
                ethtx9[6] = 0;
                ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
                ethtx9[8] = 7 + 2;

                // Here 0x31 selects lang428 rather than the lang427 used by the work mode buttons.
                // Any other reply selects lang392.
                no(1);
                if (bytes[0] == 0x31)
                {
                    rchmesaj.Text = lang428;
                    timer1.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                }
                else
                {
                    rchmesaj.Text = lang392;
                    timer1.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                }
            }
            else
            {
                // char.IsNumber decides. Setting e.Handled keeps the rejected character out of the
                // text box after the message is closed.
                if (char.IsNumber(e.KeyChar) == false)
                {
                    MessageBox.Show(lang299, lang298, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Handled = true;
                }
            }
            tusaktif = 0;
        }

        /// <summary>
        /// Same flow as textBox13_KeyPress, with slot byte 4.
        /// </summary>
        private void textBox14_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (tusaktif == 1) { tusaktif = 0; return; }
            tusaktif = 1;
            if (e.KeyChar == 0x08) { }
            else if (e.KeyChar == 0x3a) { }
            else if (e.KeyChar == 0x2d) { }
            else if (e.KeyChar == 0x0d)
            {
                // A wrong length is reported with a message box. A non-numeric or out-of-range
                // field is reported in rchmesaj instead, with the same lang334 text.
                if (textBox14.Text.Length != 11)
                {
                    MessageBox.Show(lang334);
                    tusaktif = 0;
                    return;
                }
                string aralik = textBox14.Text;
                ethtx9[1] = 4;
                ethtx9[0] = 17;
                // Example: "22:00-06:00" gives bytes 22, 0, 6, 0 and passes the range test even
                // though the end comes before the start. Its checksum is 17+4+22+0+6+0 = 49.
                bool sayilar = byte.TryParse(aralik.Substring(0, 2), out ethtx9[2]);
                sayilar &= byte.TryParse(aralik.Substring(3, 2), out ethtx9[3]);
                sayilar &= byte.TryParse(aralik.Substring(6, 2), out ethtx9[4]);
                sayilar &= byte.TryParse(aralik.Substring(9, 2), out ethtx9[5]);
                if (!sayilar || ethtx9[2] > 23 || ethtx9[3] > 59 || ethtx9[4] > 23 || ethtx9[5] > 59)
                {
                    rchmesaj.Text = lang334;
                    timer1.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                    tusaktif = 0;
                    return;
                }
                ethtx9[6] = 0;
                ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
                ethtx9[8] = 7 + 2;

                no(1);

                if (bytes[0] == 0x31)
                {
                    rchmesaj.Text = lang428;
                    timer1.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                }
                else
                {
                    rchmesaj.Text = lang392;
                    timer1.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                }
            }
            else
            {
                if (char.IsNumber(e.KeyChar) == false)
                {
                    MessageBox.Show(lang299, lang298, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Handled = true;
                }
            }
            tusaktif = 0;
        }

        /// <summary>
        /// Same flow as textBox13_KeyPress, with slot byte 8.
        /// </summary>
        private void textBox15_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (tusaktif == 1) { tusaktif = 0; return; }
            tusaktif = 1;
            if (e.KeyChar == 0x08) { }
            else if (e.KeyChar == 0x3a) { }
            else if (e.KeyChar == 0x2d) { }
            else if (e.KeyChar == 0x0d)
            {
                if (textBox15.Text.Length != 11)
                {
                    MessageBox.Show(lang334);
                    tusaktif = 0;
                    return;
                }
                string aralik = textBox15.Text;
                ethtx9[1] = 8;
                ethtx9[0] = 17;
                bool sayilar = byte.TryParse(aralik.Substring(0, 2), out ethtx9[2]);
                sayilar &= byte.TryParse(aralik.Substring(3, 2), out ethtx9[3]);
                sayilar &= byte.TryParse(aralik.Substring(6, 2), out ethtx9[4]);
                sayilar &= byte.TryParse(aralik.Substring(9, 2), out ethtx9[5]);
                if (!sayilar || ethtx9[2] > 23 || ethtx9[3] > 59 || ethtx9[4] > 23 || ethtx9[5] > 59)
                {
                    rchmesaj.Text = lang334;
                    timer1.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                    tusaktif = 0;
                    return;
                }
                ethtx9[6] = 0;
                // Example checksum for "23:59-23:59": 17+8+23+59+23+59 = 189.
                ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
                ethtx9[8] = 7 + 2;

                no(1);

                if (bytes[0] == 0x31)
                {
                    rchmesaj.Text = lang428;
                    timer1.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                }
                else
                {
                    rchmesaj.Text = lang392;
                    timer1.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                }
            }
            else
            {
                if (char.IsNumber(e.KeyChar) == false)
                {
                    MessageBox.Show(lang299, lang298, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Handled = true;
                }
            }
            tusaktif = 0;
        }

        /// <summary>
        /// Same flow as textBox13_KeyPress, with slot byte 12.
        /// </summary>
        private void textBox16_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (tusaktif == 1) { tusaktif = 0; return; }
            tusaktif = 1;
            if (e.KeyChar == 0x08) { }
            else if (e.KeyChar == 0x3a) { }
            else if (e.KeyChar == 0x2d) { }
            else if (e.KeyChar == 0x0d)
            {
                if (textBox16.Text.Length != 11)
                {
                    MessageBox.Show(lang334);
                    tusaktif = 0;
                    return;
                }
                string aralik = textBox16.Text;
                ethtx9[1] = 12;
                ethtx9[0] = 17;
                bool sayilar = byte.TryParse(aralik.Substring(0, 2), out ethtx9[2]);
                sayilar &= byte.TryParse(aralik.Substring(3, 2), out ethtx9[3]);
                sayilar &= byte.TryParse(aralik.Substring(6, 2), out ethtx9[4]);
                sayilar &= byte.TryParse(aralik.Substring(9, 2), out ethtx9[5]);
                if (!sayilar || ethtx9[2] > 23 || ethtx9[3] > 59 || ethtx9[4] > 23 || ethtx9[5] > 59)
                {
                    rchmesaj.Text = lang334;
                    timer1.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                    tusaktif = 0;
                    return;
                }
                ethtx9[6] = 0;
                // Example checksum for "00:00-23:59": 17+12+0+0+23+59 = 111.
                ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
                ethtx9[8] = 7 + 2;

                no(1);

                if (bytes[0] == 0x31)
                {
                    rchmesaj.Text = lang428;
                    timer1.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                }
                else
                {
                    rchmesaj.Text = lang392;
                    timer1.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                }
            }
            else
            {
                if (char.IsNumber(e.KeyChar) == false)
                {
                    MessageBox.Show(lang299, lang298, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Handled = true;
                }
            }
            tusaktif = 0;
        }

        /// <summary>
        /// Same flow as textBox13_KeyPress, with slot byte 16, the highest slot in use.
        /// </summary>
        private void textBox17_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (tusaktif == 1) { tusaktif = 0; return; }
            tusaktif = 1;
            if (e.KeyChar == 0x08) { }
            else if (e.KeyChar == 0x3a) { }
            else if (e.KeyChar == 0x2d) { }
            else if (e.KeyChar == 0x0d)
            {
                if (textBox17.Text.Length != 11)
                {
                    MessageBox.Show(lang334);
                    tusaktif = 0;
                    return;
                }
                string aralik = textBox17.Text;
                ethtx9[1] = 16;
                ethtx9[0] = 17;
                bool sayilar = byte.TryParse(aralik.Substring(0, 2), out ethtx9[2]);
                sayilar &= byte.TryParse(aralik.Substring(3, 2), out ethtx9[3]);
                sayilar &= byte.TryParse(aralik.Substring(6, 2), out ethtx9[4]);
                sayilar &= byte.TryParse(aralik.Substring(9, 2), out ethtx9[5]);
                if (!sayilar || ethtx9[2] > 23 || ethtx9[3] > 59 || ethtx9[4] > 23 || ethtx9[5] > 59)
                {
                    rchmesaj.Text = lang334;
                    timer1.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                    tusaktif = 0;
                    return;
                }
                ethtx9[6] = 0;
                // The largest sum these time frames can reach is 17+16+23+59+23+59 = 197. That
                // stays below 256, so the modulo never changes the checksum for command 17.
                ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
                ethtx9[8] = 7 + 2;

                no(1);

                if (bytes[0] == 0x31)
                {
                    rchmesaj.Text = lang428;
                    timer1.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                }
                else
                {
                    rchmesaj.Text = lang392;
                    timer1.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                }
            }
            else
            {
                if (char.IsNumber(e.KeyChar) == false)
                {
                    MessageBox.Show(lang299, lang298, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Handled = true;
                }
            }
            tusaktif = 0;
        }

        /// <summary>
        /// Runs the KULLANICI query ordered by kullanici and reads through every returned row.
        /// </summary>
        private void kullanici_oku()
        {
            using (SqlCeConnection conn = new SqlCeConnection(conString))
            {
                // Unlike kart_grubu_detay_asansor_oku, the open is not wrapped in try/catch, so a
                // failure to open the connection throws to the caller.
                conn.Open();
                using (SqlCeCommand cmd = new SqlCeCommand("SELECT kullanici,sifre,tarih,sistemler,aciklama FROM KULLANICI order by kullanici", conn))
                {
                    SqlCeDataReader rdr = cmd.ExecuteReader();
                    while (rdr.Read())
                    {
                    }
                    rdr.Close();
                    conn.Close();
                }
            }
        }
    }
}
