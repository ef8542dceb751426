/*
 * Sends door and timed-open commands for a selected panel and shows the results in the form's door
 * pictures. Each button handler opens a TcpClient to an address and port from dataGridView28 with
 * a one-second connect limit, fills the nine-byte ethtx9 frame, calls no(1), and counts the
 * request as accepted when bytes[0] equals 49. button40 to button43 each switch one door between
 * two of its three pictures and, on acceptance, fill textBox61 and textBox63 before calling
 * kilitle_yaz(). button44 sends a start or a stop to every grid row; an accepted start arms
 * timer23, which counts ticks up to minutes × 60 and then puts the pictures and the start button
 * back. The button handlers share nbag as the tcpClient slot index, keep timer11 off while they
 * use a connection, and report through rchmesaj, while textBox137_KeyUp limits what can be typed
 * as the minute count.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Resources;

namespace w_panel_opr
{
    public partial class Form2 : Form
    {
       
          /// <summary>
          /// Switches door 1, named in label34. The picture now shown decides which way the request
          /// goes, and only a reply with bytes[0] equal to 49 changes the pictures and leads to
          /// kilitle_yaz().
          /// </summary>
          private void button40_Click(object sender, EventArgs e)
        {            
            // An empty label75 stops the handler before any connection is made; button44_Click
            // reads the same label as an id and a name split at its first space.
            if ((label75.Text == "") || (label75.Text == null))
            {
                System.Windows.Forms.MessageBox.Show(lang51);
                return;
            }

            // label34 must hold a number, a space and a name: "3 Front" gives kapi_no "3" and
            // kapi_ad "Front", while "3 " gives an empty name and the lang52 message. Only the
            // first space splits, so "3 Front Gate" keeps "Front Gate" as the name.
            int boslukyeri = label34.Text.IndexOf(" ");

            String kapi_no = label34.Text.Substring(0, boslukyeri);
            String kapi_ad = label34.Text.Substring(boslukyeri + 1);

            if (kapi_ad == "")
            {
                System.Windows.Forms.MessageBox.Show(lang52);
                return;
            }           

            int okundu = 0;

            // timer11 stays off while the connection is in use and is switched back on at each
            // return below, the two connect-failure returns included.
            timer11.Enabled = false;

            // nbag is the tcpClient slot of the last connection; -1 is read as 0, the client left
            // in that slot is closed, and any error from closing is ignored.
            if (nbag == -1) nbag = 0;
            try
            {
                if (tcpClient[nbag] != null)
                    tcpClient[nbag].Close();
            }
            catch { }


            // The wrap comes after the old slot is closed and before the increment, so the slot
            // used next runs from 1 to 91: nbag 91 closes slot 91, drops to 0 and then uses slot
            // 1.
            if (nbag > 90)
            { nbag = 0; }

            if (tcpClient[nbag] == null) { }

            int i = 0;
            int secili = 0;
            i = 0;
            // The last grid row is never checked. If several rows match textBox40, secili ends on the
            // last one; if none match, secili stays 0 and row 0's address is used.
            for (i = 0; i < dataGridView28.RowCount - 1; i++)
            {
                if (Convert.ToString(dataGridView28[1, i].Value) == textBox40.Text)
                {
                    secili = i;
                }
            }

            // A fresh client goes into the next slot. tps and port are form members, so they keep
            // the last address used after the handler ends.
            nbag++;
            tcpClient[nbag] = new TcpClient();
            // Row secili gives the host from column 1 and the port from column 2, which must hold
            // a whole number for Convert.ToInt32.
            tps = Convert.ToString(dataGridView28[1, secili].Value);
            port = Convert.ToInt32(dataGridView28[2, secili].Value);

            try
            {
                // Wait(1000) gives the connect one second. A timeout returns false and shows the
                // error with the address; a refused or failed connect throws from Wait and reaches
                // the catch, which shows the same message.
                if (!(tcpClient[nbag].ConnectAsync(tps, port).Wait(1000)))
                {
                    MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    timer11.Enabled = true;
                    return;
                }
                // The receive buffer size is set only after a connect that finished in time.
                tcpClient[nbag].ReceiveBufferSize = 516;
            }
            catch
            {
                MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                timer11.Enabled = true;
                return;
            }

            // The nine bytes of ethtx9 are 40, the command 11 for door 1, a direction flag, four
            // zero bytes, a checksum and a closing 9.
            ethtx9[0] = 40;
            ethtx9[1] = 11;

            // The flag asks for the opposite of what the form shows: 0 while pictureBox68 is
            // visible, otherwise 1.
            if (pictureBox68.Visible) ethtx9[2] = 0;
            else ethtx9[2] = 1;

            ethtx9[3] = 0;
            ethtx9[4] = 0;
            ethtx9[5] = 0;
            ethtx9[6] = 0;
            // The checksum is the sum of the first seven bytes modulo 256: for door 1, 40 + 11 + 0
            // = 51 with the flag at 0, or 52 with it at 1. The modulo keeps the value inside
            // Convert.ToByte's range.
            ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
            ethtx9[8] = 9;
            // After no(1) the handler reads only bytes[0]: 49 there counts as accepted, and any
            // other value as refused.
            no(1);
            if (bytes[0] == 49)
            {
                // Of the door's three pictures these branches leave exactly one visible: from
                // pictureBox68 the door moves to pictureBox23, and from any other state to
                // pictureBox68. pictureBox24 is hidden either way.
                if (pictureBox68.Visible)
                {
                    rchmesaj.Text = lang124;                    
                    pictureBox24.Visible = false;
                    pictureBox23.Visible = true;
                    pictureBox68.Visible = false;
                    timer24.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                    okundu = 1;
                }
                else
                {
                    rchmesaj.Text = lang125;
                    pictureBox24.Visible = false;
                    pictureBox23.Visible = false;
                    pictureBox68.Visible = true;
                    timer24.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                    okundu = 1;
                }
            }
            else
            {
                // A refusal shows lang111 and leaves the pictures and okundu as they were, so
                // kilitle_yaz() is not called.
                rchmesaj.Text = lang111;
                timer24.Enabled = true;
                rchmesaj.Visible = true;
                tools = 0;
            }
            // The client is closed whether or not the reply was accepted, and timer11 restarts
            // only after that.
            try
            {
                if (tcpClient[nbag] != null)
                    tcpClient[nbag].Close();
            }
            catch { }

            timer11.Enabled = true;

            // On acceptance textBox61 gets the door's fixed position "1", not the text before the
            // space in label34, and textBox63 gets the name read again from label34; both are set
            // right before kilitle_yaz() is called.
            if (okundu == 1)
            {
                textBox61.Text = "1";
                int boslukyeri1 = label34.Text.IndexOf(" ");

                String kapi_no1 = label34.Text.Substring(0, boslukyeri1);
                String kapi_ad1 = label34.Text.Substring(boslukyeri1 + 1);
                textBox63.Text = kapi_ad1;
                kilitle_yaz();
            }
         
        }

        /// <summary>
        /// Same sequence as button40_Click for door 2: label35 gives the name, the command byte is
        /// 12, and the pictures are pictureBox25, 22 and 69.
        /// </summary>
        private void button41_Click(object sender, EventArgs e)
        {            
            if ((label75.Text == "") || (label75.Text == null))
            {
                System.Windows.Forms.MessageBox.Show(lang51);
                return;
            }

            int boslukyeri = label35.Text.IndexOf(" ");

            String kapi_no = label35.Text.Substring(0, boslukyeri);
            String kapi_ad = label35.Text.Substring(boslukyeri + 1);

            if (kapi_ad == "")
            {
                System.Windows.Forms.MessageBox.Show(lang52);
                return;
            }           

            int okundu = 0;

            timer11.Enabled = false;

            if (nbag == -1) nbag = 0;
            try
            {
                if (tcpClient[nbag] != null)
                    tcpClient[nbag].Close();
            }
            catch { }


            if (nbag > 90)
            { nbag = 0; }

            if (tcpClient[nbag] == null) { }

            int i = 0;
            int secili = 0;
            i = 0;
            // The address comes from the same textBox40 lookup as for door 1, so all four door
            // buttons talk to one grid row.
            for (i = 0; i < dataGridView28.RowCount - 1; i++)
            {
                if (Convert.ToString(dataGridView28[1, i].Value) == textBox40.Text)
                {
                    secili = i;
                }
            }

            nbag++;
            tcpClient[nbag] = new TcpClient();
            tps = Convert.ToString(dataGridView28[1, secili].Value);
            port = Convert.ToInt32(dataGridView28[2, secili].Value);

            try
            {
                if (!(tcpClient[nbag].ConnectAsync(tps, port).Wait(1000)))
                {
                    MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    timer11.Enabled = true;
                    return;
                }
                tcpClient[nbag].ReceiveBufferSize = 516;
            }
            catch
            {
                MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                timer11.Enabled = true;
                return;
            }

            ethtx9[0] = 40;
            ethtx9[1] = 12;

            if (pictureBox69.Visible) ethtx9[2] = 0;
            else ethtx9[2] = 1;

            ethtx9[3] = 0;
            ethtx9[4] = 0;
            ethtx9[5] = 0;
            ethtx9[6] = 0;
            // Checksum for door 2: 40 + 12 + 0 = 52, or 53 when the flag is 1.
            ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
            ethtx9[8] = 9;
            no(1);
            if (bytes[0] == 49)
            {             

                     // pictureBox69 visible means the flag went out as 0, and the door moves to
                     // pictureBox22; otherwise it moves to pictureBox69.
                     if (pictureBox69.Visible)
                     {
                         rchmesaj.Text = lang124;                        
                         pictureBox25.Visible = false;
                         pictureBox22.Visible = true;
                         pictureBox69.Visible = false;
                         timer24.Enabled = true;
                         rchmesaj.Visible = true;
                         tools = 0;
                         okundu = 1;
                     }
                     else
                     {
                         rchmesaj.Text = lang125;
                         pictureBox25.Visible = false;
                         pictureBox22.Visible = false;
                         pictureBox69.Visible = true;
                         timer24.Enabled = true;
                         rchmesaj.Visible = true;
                         tools = 0;
                         okundu = 1;
                     }
                    
            }
            else
            {
                rchmesaj.Text = lang111;
                timer24.Enabled = true;
                rchmesaj.Visible = true;
                tools = 0;
            }
            try
            {
                if (tcpClient[nbag] != null)
                    tcpClient[nbag].Close();
            }
            catch { }

            timer11.Enabled = true;

            if (okundu == 1)
            {
                // Position "2" and the name from label35 go into textBox61 and textBox63 before
                // kilitle_yaz() is called.
                textBox61.Text = "2";
                int boslukyeri1 = label35.Text.IndexOf(" ");

                String kapi_no1 = label35.Text.Substring(0, boslukyeri1);
                String kapi_ad1 = label35.Text.Substring(boslukyeri1 + 1);
                textBox63.Text = kapi_ad1;
                kilitle_yaz();
            }
         
        }

        /// <summary>
        /// Same sequence for door 3: label36 gives the name, the command byte is 13, and the
        /// pictures are pictureBox26, 21 and 70.
        /// </summary>
        private void button42_Click(object sender, EventArgs e)
        {
            
            if ((label75.Text == "") || (label75.Text == null))
            {
                System.Windows.Forms.MessageBox.Show(lang51);
                return;
            }

            int boslukyeri = label36.Text.IndexOf(" ");

            String kapi_no = label36.Text.Substring(0, boslukyeri);
            String kapi_ad = label36.Text.Substring(boslukyeri + 1);

            if (kapi_ad == "")
            {
                System.Windows.Forms.MessageBox.Show(lang52);
                return;
            }           

            int okundu = 0;

            timer11.Enabled = false;

            if (nbag == -1) nbag = 0;
            try
            {
                if (tcpClient[nbag] != null)
                    tcpClient[nbag].Close();
            }
            catch { }


            if (nbag > 90)
            { nbag = 0; }

            if (tcpClient[nbag] == null) { }

            int i = 0;
            int secili = 0;
            i = 0;
            for (i = 0; i < dataGridView28.RowCount - 1; i++)
            {
                if (Convert.ToString(dataGridView28[1, i].Value) == textBox40.Text)
                {
                    secili = i;
                }
            }

            nbag++;
            tcpClient[nbag] = new TcpClient();
            tps = Convert.ToString(dataGridView28[1, secili].Value);
            port = Convert.ToInt32(dataGridView28[2, secili].Value);

            try
            {
                if (!(tcpClient[nbag].ConnectAsync(tps, port).Wait(1000)))
                {
                    MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    timer11.Enabled = true;
                    return;
                }
                tcpClient[nbag].ReceiveBufferSize = 516;
            }
            catch
            {
                MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                timer11.Enabled = true;
                return;
            }

            ethtx9[0] = 40;
            ethtx9[1] = 13;

            if (pictureBox70.Visible) ethtx9[2] = 0;
            else ethtx9[2] = 1;

            ethtx9[3] = 0;
            ethtx9[4] = 0;
            ethtx9[5] = 0;
            ethtx9[6] = 0;
            // Checksum for door 3: 40 + 13 + 0 = 53, or 54 when the flag is 1.
            ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
            ethtx9[8] = 9;
            no(1);
            if (bytes[0] == 49)
            {

                    // pictureBox70 visible sends flag 0 and moves the door to pictureBox21;
                    // otherwise it moves to pictureBox70.
                    if (pictureBox70.Visible)
                    {
                        rchmesaj.Text = lang124;
                        pictureBox26.Visible = false;
                        pictureBox21.Visible = true;
                        pictureBox70.Visible = false;
                        timer24.Enabled = true;
                        rchmesaj.Visible = true;
                        tools = 0;
                        okundu = 1;
                    }
                    else
                    {
                        rchmesaj.Text = lang125;
                        pictureBox26.Visible = false;
                        pictureBox21.Visible = false;
                        pictureBox70.Visible = true;
                        timer24.Enabled = true;
                        rchmesaj.Visible = true;
                        tools = 0;
                        okundu = 1;
                    }
                    
            }
            else
            {
                rchmesaj.Text = lang111;
                timer24.Enabled = true;
                rchmesaj.Visible = true;
                tools = 0;
            }
            try
            {
                if (tcpClient[nbag] != null)
                    tcpClient[nbag].Close();
            }
            catch { }

            timer11.Enabled = true;

            if (okundu == 1)
            {
                // Position "3" and the name from label36 are set before kilitle_yaz() is called.
                textBox61.Text = "3";
                int boslukyeri1 = label36.Text.IndexOf(" ");

                String kapi_no1 = label36.Text.Substring(0, boslukyeri1);
                String kapi_ad1 = label36.Text.Substring(boslukyeri1 + 1);
                textBox63.Text = kapi_ad1;
                kilitle_yaz();
            }
            
        }

        /// <summary>
        /// Same sequence for door 4: label37 gives the name, the command byte is 14, and the
        /// pictures are pictureBox27, 20 and 71.
        /// </summary>
        private void button43_Click(object sender, EventArgs e)
        {            
            if ((label75.Text == "") || (label75.Text == null))
            {
                System.Windows.Forms.MessageBox.Show(lang51);
                return;
            }

            int boslukyeri = label37.Text.IndexOf(" ");

            String kapi_no = label37.Text.Substring(0, boslukyeri);
            String kapi_ad = label37.Text.Substring(boslukyeri + 1);

            if (kapi_ad == "")
            {
                System.Windows.Forms.MessageBox.Show(lang52);
                return;
            }           

            int okundu = 0;

            timer11.Enabled = false;

            if (nbag == -1) nbag = 0;
            try
            {
                if (tcpClient[nbag] != null)
                    tcpClient[nbag].Close();
            }
            catch { }


            if (nbag > 90)
            { nbag = 0; }

            if (tcpClient[nbag] == null) { }

            int i = 0;
            int secili = 0;
            i = 0;
            for (i = 0; i < dataGridView28.RowCount - 1; i++)
            {
                if (Convert.ToString(dataGridView28[1, i].Value) == textBox40.Text)
                {
                    secili = i;
                }
            }

            nbag++;
            tcpClient[nbag] = new TcpClient();
            tps = Convert.ToString(dataGridView28[1, secili].Value);
            port = Convert.ToInt32(dataGridView28[2, secili].Value);

            try
            {
                if (!(tcpClient[nbag].ConnectAsync(tps, port).Wait(1000)))
                {
                    MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    timer11.Enabled = true;
                    return;
                }
                tcpClient[nbag].ReceiveBufferSize = 516;
            }
            catch
            {
                MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                timer11.Enabled = true;
                return;
            }

            ethtx9[0] = 40;
            ethtx9[1] = 14;

            if (pictureBox71.Visible) ethtx9[2] = 0;
            else ethtx9[2] = 1;

            ethtx9[3] = 0;
            ethtx9[4] = 0;
            ethtx9[5] = 0;
            ethtx9[6] = 0;
            // Checksum for door 4: 40 + 14 + 0 = 54, or 55 when the flag is 1.
            ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
            ethtx9[8] = 9;
            no(1);
            if (bytes[0] == 49)
            {

                    // pictureBox71 visible sends flag 0 and moves the door to pictureBox20;
                    // otherwise it moves to pictureBox71.
                    if (pictureBox71.Visible)
                    {
                        rchmesaj.Text = lang124;
                        pictureBox27.Visible = false;
                        pictureBox20.Visible = true;
                        pictureBox71.Visible = false;
                        timer24.Enabled = true;
                        rchmesaj.Visible = true;
                        tools = 0;
                        okundu = 1;

                    }
                    else
                    {
                        rchmesaj.Text = lang125;
                        pictureBox27.Visible = false;
                        pictureBox20.Visible = false;
                        pictureBox71.Visible = true;
                        timer24.Enabled = true;                        
                        rchmesaj.Visible = true;
                        tools = 0;
                        okundu = 1;
                    }
                    
            }
            else
            {
                rchmesaj.Text = lang111;
                timer24.Enabled = true;                
                rchmesaj.Visible = true;
                tools = 0;
            }
            try
            {
                if (tcpClient[nbag] != null)
                    tcpClient[nbag].Close();
            }
            catch { }

            timer11.Enabled = true;

            if (okundu == 1)
            {
                // Position "4" and the name from label37 are set before kilitle_yaz() is called.
                textBox61.Text = "4";
                int boslukyeri1 = label37.Text.IndexOf(" ");

                String kapi_no1 = label37.Text.Substring(0, boslukyeri1);
                String kapi_ad1 = label37.Text.Substring(boslukyeri1 + 1);
                textBox63.Text = kapi_ad1;
                kilitle_yaz();
            }
         
        }

        /// <summary>
        /// Starts or stops a timed open on every controller row in dataGridView28. button44.Text
        /// picks the mode: lang171 means start, and any other text, such as lang170 after a start,
        /// means stop.
        /// </summary>
        private void button44_Click(object sender, EventArgs e)
        {
            // An empty box is read as 0 minutes, so a start with nothing typed sends 0, and
            // timer23 then resets on its first tick.
            if (textBox137.Text == "" || textBox137.Text == null)
                textBox137.Text = "0";

            // A start needs minutes that fit the single byte that is sent. Other text (a space,
            // letters, pasted text) is refused before anything is sent.
            byte dakika;
            if (button44.Text == lang171 && !byte.TryParse(textBox137.Text, out dakika))
            {
                System.Windows.Forms.MessageBox.Show(lang27);
                textBox137.Text = "";
                return;
            }

            if (button44.Text == lang171)
            {
                // Cancelling either dialog returns before timer11 is touched or any connection is
                // made. OK on a start hides the minute entry; OK on a stop shows it again.
                if (System.Windows.Forms.MessageBox.Show(lang92 + " " + textBox137.Text + " " + lang93, lang94, System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                {
                    label109.Visible = false;
                    textBox137.Visible = false;
                }
                else return;
            }
            else
            {
                if (System.Windows.Forms.MessageBox.Show(lang95, lang96, System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                {
                    label109.Visible = true;
                    textBox137.Visible = true;
                }
                else return;
            }

            int basladi = 0;
            int okundu = 0;

            // Slot handling is the same as in the door handlers: the last client is closed and
            // nbag wraps to 0 past 90, once, before the loop.
            timer11.Enabled = false;

            if (nbag == -1) nbag = 0;
            try
            {
                if (tcpClient[nbag] != null)
                    tcpClient[nbag].Close();
            }
            catch { }


            if (nbag > 90)
            { nbag = 0; }

            if (tcpClient[nbag] == null) { }

            int i = 0;
            i = 0;
          
                    // A row that cannot be reached shows an error and the loop goes on with the
                    // next row.
                    for (i = 0; i < dataGridView28.RowCount - 1; i++)
                    {
                                                
                            // Each row but the last gets its own slot, so nbag grows by one per
                            // row inside this loop, with no wrap between rows.
                            nbag++;
                            tcpClient[nbag] = new TcpClient();
                            tps = Convert.ToString(dataGridView28[1, i].Value);
                            port = Convert.ToInt32(dataGridView28[2, i].Value);

                            try
                            {
                                if (!(tcpClient[nbag].ConnectAsync(tps, port).Wait(1000)))
                                {
                                    MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                    continue;
                                }
                                tcpClient[nbag].ReceiveBufferSize = 516;
                            }
                            catch
                            {
                                MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                continue;
                            }


                            if (textBox137.Text == "" || textBox137.Text == null)
                                textBox137.Text = "0";

                            ethtx9[0] = 40;

                            // A start sends command 9 with the minutes in byte 2; a stop sends
                            // command 39 with 0. Checksums: a 200-minute start gives 40 + 9 + 200
                            // = 249, and a stop gives 40 + 39 + 0 = 79.
                            if (button44.Text == lang171)
                            {
                                ethtx9[1] = 9;
                                // The text was checked to fit one byte at the start. The key
                                // handler caps entry at 200 minutes.
                                ethtx9[2] = Convert.ToByte(textBox137.Text);
                            }
                            else
                            {
                                ethtx9[1] = 39;
                                ethtx9[2] = 0;
                            }

                            ethtx9[3] = 0;
                            ethtx9[4] = 0;
                            ethtx9[5] = 0;
                            ethtx9[6] = 0;
                            ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
                            ethtx9[8] = 9;
                            no(1);
                            // okundu is set by any accepted reply and never cleared inside the loop,
                            // so one controller that accepts is enough to report success.
                            if (bytes[0] == 49)
                            {
                                if (button44.Text == lang171)
                                {
                                    okundu = 1;
                                }
                                else
                                {
                                    okundu = 2;
                                }
                            }
                            else
                            {
                                // A refused row shows lang111 and enables timer1, not timer24, and
                                // the loop goes on to the next row.
                                rchmesaj.Text = lang111;
                                timer1.Enabled = true;
                                rchmesaj.Visible = true;
                                tools = 0;
                            }
                            try
                            {
                                if (tcpClient[nbag] != null)
                                    tcpClient[nbag].Close();
                            }
                            catch { }
                    }

                    // Only okundu 1 counts as a started run. The else branch takes both 0, where
                    // no row accepted, and 2, an accepted stop, so a failed start and a successful
                    // stop end alike, with lang127 and the start text on button44.
                    if (okundu == 1)
                    {
                            rchmesaj.Text = lang92 + " " + textBox137.Text + " " + lang126;
                            // The pictures follow the grid row whose column 3 equals the panel
                            // name after the first space in label75. This loop runs over
                            // Rows.Count, so unlike the address loops it also checks the last row.
                            // When several rows match, the last one decides, since both branches
                            // set every picture.
                            if ((label75.Text != "") && (label75.Text != null))
                            {
                                int boslukyeri = label75.Text.IndexOf(" ");

                                String panel_id = label75.Text.Substring(0, boslukyeri);
                                String panel_ad = label75.Text.Substring(boslukyeri + 1);

                                for (int i1 = 0; i1 < dataGridView28.Rows.Count; i1++)
                                {
                                    if (panel_ad == Convert.ToString(dataGridView28[3, i1].Value))
                                    {
                                        // Column 5 equal to "4" or empty keeps the four extra
                                        // groups (pictureBox76, 79, 81, 77 and their partners)
                                        // hidden; any other value also shows the first picture of
                                        // each of them.
                                        if (Convert.ToString(dataGridView28[5, i1].Value) == "4" || Convert.ToString(dataGridView28[5, i1].Value) == "" || Convert.ToString(dataGridView28[5, i1].Value) == null)
                                        {                                            
                                            pictureBox24.Visible = true;
                                            pictureBox23.Visible = false;
                                            pictureBox68.Visible = false;
                                            pictureBox25.Visible = true;
                                            pictureBox22.Visible = false;
                                            pictureBox69.Visible = false;
                                            pictureBox26.Visible = true;
                                            pictureBox21.Visible = false;
                                            pictureBox70.Visible = false;
                                            pictureBox27.Visible = true;
                                            pictureBox20.Visible = false;
                                            pictureBox71.Visible = false;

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
                                        }
                                        else
                                        {                                            
                                            pictureBox24.Visible = true;
                                            pictureBox23.Visible = false;
                                            pictureBox68.Visible = false;
                                            pictureBox25.Visible = true;
                                            pictureBox22.Visible = false;
                                            pictureBox69.Visible = false;
                                            pictureBox26.Visible = true;
                                            pictureBox21.Visible = false;
                                            pictureBox70.Visible = false;
                                            pictureBox27.Visible = true;
                                            pictureBox20.Visible = false;
                                            pictureBox71.Visible = false;

                                            pictureBox76.Visible = true;
                                            pictureBox74.Visible = false;
                                            pictureBox82.Visible = false;
                                            pictureBox79.Visible = true;
                                            pictureBox78.Visible = false;
                                            pictureBox83.Visible = false;
                                            pictureBox81.Visible = true;
                                            pictureBox80.Visible = false;
                                            pictureBox84.Visible = false;
                                            pictureBox77.Visible = true;
                                            pictureBox75.Visible = false;
                                            pictureBox85.Visible = false;
                                        }
                                    }
                                }
                            }
                            // The run is armed: button44 switches to lang170 so the next click
                            // stops, tools1 restarts at 0 for timer23, and basladi marks the start
                            // for the record below.
                            button44.Text = lang170;
                            label109.Visible = false;
                            textBox137.Visible = false;                            
                            rchmesaj.Visible = true;
                            tools1 = 0;
                            basladi = 1;
                            timer23.Enabled = true;
                    }
                    else
                    {
                        // This branch puts the first four door groups on their middle picture
                        // (pictureBox23, 22, 21, 20). When column 5 is not "4" or empty, it also
                        // puts the four extra groups on pictureBox74, 78, 80 and 75.
                        rchmesaj.Text = lang127;
                        if ((label75.Text != "") && (label75.Text != null))
                            {
                                int boslukyeri = label75.Text.IndexOf(" ");

                                String panel_id = label75.Text.Substring(0, boslukyeri);
                                String panel_ad = label75.Text.Substring(boslukyeri + 1);

                                for (int i1 = 0; i1 < dataGridView28.Rows.Count; i1++)
                                {
                                    if (panel_ad == Convert.ToString(dataGridView28[3, i1].Value))
                                    {
                                        if (Convert.ToString(dataGridView28[5, i1].Value) == "4" || Convert.ToString(dataGridView28[5, i1].Value) == "" || Convert.ToString(dataGridView28[5, i1].Value) == null)
                                        {
                                            pictureBox24.Visible = false;
                                            pictureBox23.Visible = true;
                                            pictureBox68.Visible = false;
                                            pictureBox25.Visible = false;
                                            pictureBox22.Visible = true;
                                            pictureBox69.Visible = false;
                                            pictureBox26.Visible = false;
                                            pictureBox21.Visible = true;
                                            pictureBox70.Visible = false;
                                            pictureBox27.Visible = false;
                                            pictureBox20.Visible = true;
                                            pictureBox71.Visible = false; 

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
                                        }
                                        else
                                        {
                                            pictureBox24.Visible = false;
                                            pictureBox23.Visible = true;
                                            pictureBox68.Visible = false;
                                            pictureBox25.Visible = false;
                                            pictureBox22.Visible = true;
                                            pictureBox69.Visible = false;
                                            pictureBox26.Visible = false;
                                            pictureBox21.Visible = true;
                                            pictureBox70.Visible = false;
                                            pictureBox27.Visible = false;
                                            pictureBox20.Visible = true;
                                            pictureBox71.Visible = false; 

                                            pictureBox76.Visible = false;
                                            pictureBox74.Visible = true;
                                            pictureBox82.Visible = false;
                                            pictureBox79.Visible = false;
                                            pictureBox78.Visible = true;
                                            pictureBox83.Visible = false;
                                            pictureBox81.Visible = false;
                                            pictureBox80.Visible = true;
                                            pictureBox84.Visible = false;
                                            pictureBox77.Visible = false;
                                            pictureBox75.Visible = true;
                                            pictureBox85.Visible = false;
                                        }
                                    }
                                }
                            }
                        // button44 goes back to lang171 and the minute entry is shown again, so
                        // the next click is a start.
                        button44.Text = lang171;
                        label109.Visible = true;
                        textBox137.Visible = true;
                        timer1.Enabled = true;                        
                        rchmesaj.Visible = true;
                        tools = 0;
                    }
                    timer11.Enabled = true;

                    // basladi is 1 only after a start was accepted, so a stop writes no record.
                    if (basladi == 1)
                        {
                            // textBox61 gets the minute count and textBox63 a text built from
                            // lang187, the minutes and lang188, both set right before
                            // kapi_ac_yaz_tum() is called.
                            textBox61.Text = textBox137.Text;
                            textBox63.Text = lang187 + " - " + textBox137.Text + " " + lang188;
                            kapi_ac_yaz_tum();
                        }
            


        }

        /// <summary>
        /// Counts down a timed open: each tick adds one to tools1, and once it passes minutes × 60
        /// the pictures and the start control are put back. With 5 minutes hepsi is 300, so the
        /// reset runs on the 301st tick after the start.
        /// </summary>
        private void timer23_Tick(object sender, EventArgs e)
        {
            // timer1 is held off on every tick while the run lasts and is enabled again only at
            // the reset.
            timer1.Enabled = false;

            if (textBox137.Text == "" || textBox137.Text == null)
                textBox137.Text = "0";

            // hepsi is worked out again from textBox137 on each tick. The box is hidden during a
            // run, so the value set at the start is normally the one used.
            int hepsi = Convert.ToInt32(textBox137.Text) * 60;
            // A message that was hidden but still has text is shown again while the run lasts.
            if ((rchmesaj.Visible))
            { }
            else
            {
                if (rchmesaj.Text != "")
                {
                    rchmesaj.Visible = true;
                }
            }


            tools1++;
            if (tools1 > hepsi)
            {
                rchmesaj.Text = "";
                rchmesaj.Visible = false;

                // Each of the eight groups whose first picture is visible moves to its middle
                // picture; a group showing any other picture is left as it is. The groups are
                // 24/23/68, 25/22/69, 26/21/70, 27/20/71, 76/74/82, 79/78/83, 81/80/84 and
                // 77/75/85.
                if (pictureBox24.Visible)
                {
                    pictureBox24.Visible = false;
                    pictureBox23.Visible = true;
                    pictureBox68.Visible = false;
                }

                if (pictureBox25.Visible)
                {
                    pictureBox25.Visible = false;
                    pictureBox22.Visible = true;
                    pictureBox69.Visible = false;
                }

                if (pictureBox26.Visible)
                {
                    pictureBox26.Visible = false;
                    pictureBox21.Visible = true;
                    pictureBox70.Visible = false;
                }

                if (pictureBox27.Visible)
                {
                    pictureBox27.Visible = false;
                    pictureBox20.Visible = true;
                    pictureBox71.Visible = false;
                }

                if (pictureBox76.Visible)
                {
                    pictureBox76.Visible = false;
                    pictureBox74.Visible = true;
                    pictureBox82.Visible = false;
                }

                if (pictureBox79.Visible)
                {
                    pictureBox79.Visible = false;
                    pictureBox78.Visible = true;
                    pictureBox83.Visible = false;
                }

                if (pictureBox81.Visible)
                {
                    pictureBox81.Visible = false;
                    pictureBox80.Visible = true;
                    pictureBox84.Visible = false;
                }


                if (pictureBox77.Visible)
                {
                    pictureBox77.Visible = false;
                    pictureBox75.Visible = true;
                    pictureBox85.Visible = false;
                }

                // The minute entry and the start text come back, and timer23 switches itself off,
                // so the reset runs once per start.
                label109.Visible = true;
                textBox137.Visible = true;

                button44.Text = lang171;

                timer23.Enabled = false;
                timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Checks each key after its character is already in textBox137. Keys outside the allowed
        /// set empty the box with lang27, and digit keys then check the text against the 200-minute
        /// cap.
        /// </summary>
        private void textBox137_KeyUp(object sender, KeyEventArgs e)
        {
            // Backspace and Return skip every check, as do the key values 9, 13, 32, 8 and 46
            // (Tab, Enter, Space, Backspace, Delete) below, so deleting a digit never brings up
            // the cap message.
            if (e.KeyCode == System.Windows.Forms.Keys.Back)
            {

            }
            else
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    return;
                }
                else
                {
                    if (e.KeyValue == 9 || e.KeyValue == 13 || e.KeyValue == 32 || e.KeyValue == 8 || e.KeyValue == 46)
                    {
                    }
                    else
                    {
                        // In the Keys enumeration, 48–57 are the top-row digit keys and 96–105 the
                        // keypad digits; 67, 17 and 86 are C, Ctrl and V, so copy and paste go
                        // through.
                        if (e.KeyValue < 48 || e.KeyValue > 57)
                        {
                            if (e.KeyValue < 96 || e.KeyValue > 105)
                            {
                                if (e.KeyValue != 67 && e.KeyValue != 17 && e.KeyValue != 86)
                                {
                                    System.Windows.Forms.MessageBox.Show(lang27);
                                    textBox137.Text = "";
                                    return;
                                }
                            }
                        }


                        int minutes;
                        // The cap looks at the whole text after the key: typing 2, 0, 1 empties
                        // the box with lang97 on the third key, while 200 stays. Text that does
                        // not parse gets no message here and is left for button44_Click to refuse.
                        if (int.TryParse(textBox137.Text, out minutes) && minutes > 200)
                        {
                            System.Windows.Forms.MessageBox.Show(lang97);
                            textBox137.Text = "";
                        }

                    }
                }
        }

    }
}
