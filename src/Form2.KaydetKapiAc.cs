/*
 * Provides button and mouse handlers on Form2 that talk to networked devices and move device log
 * lines into a SQL Server Compact database. The two right-click handlers and the three door
 * buttons share one pattern: close the client in the shared tcpClient array at slot nbag, open a
 * new one to the address tps and port port taken from a grid row, fill the 9-byte frame ethtx9,
 * call no(1) and test bytes[0] for 49. button18_Click reads no socket; it filters lines from
 * listBox5 into kurtar.txt and parses lines from listBox12 into kart_hareket or ziyaretci_hareket
 * rows. The shared fields (nbag, tcpClient, ethtx9, bytes, tps, port) are overwritten by each
 * handler in turn.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlServerCe;
using System.Management;
using System.Net.Sockets;
using System.Resources;
using System.Windows.Forms;
using System.IO;
using System.Text;


namespace w_panel_opr
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// Acts only on a right click. Exactly one row of dataGridView1 must be ticked and the user
        /// must confirm. The 9-byte frame with first byte 8 then goes to that row's address and
        /// port over a socket in the fixed slot 40, and the outcome is reported in rchmesaj and
        /// listBox6.
        /// </summary>
        private void btndatalarikaydet_MouseDown_1(object sender, MouseEventArgs e)
        {


            if (e.Button == MouseButtons.Right)
            {
                // Moves focus away from the grid before the loop reads it, so a checkbox edit
                // still in progress is less likely to be missed.
                textBox32.Focus();
                // listBox6 serves as this run's message log, so it is emptied before the new
                // outcome is added.
                listBox6.Items.Clear();
                int c = 0;
                int g;
                int n = 0;

                c = 0;
                // Counts ticked rows in column 0 and keeps the index of the last one in n. The
                // final grid row is not examined, because the bound is RowCount - 1.
                for (g = 0; g < dataGridView1.RowCount - 1; g++)
                {

                    if (Convert.ToBoolean(dataGridView1[0, g].Value) == true)
                    {
                        n = g;
                        c = c + 1;
                    }
                }
                // With no row ticked there is no endpoint to use, so the handler stops after
                // showing lang45.
                if (c == 0)
                {

                    MessageBox.Show(lang45);
                    return;
                }
                // Two or more ticked rows are refused with lang46, because only one device is
                // contacted per click. For example, ticking rows 0 and 2 gives c = 2.
                if (c > 1)
                {

                    MessageBox.Show(lang46);

                    return;
                }
                DialogResult e1;
                // The frame is sent only when the user presses OK; Cancel or closing the box ends
                // the handler with nothing sent.
                e1 = MessageBox.Show(lang49, lang50,
                              MessageBoxButtons.OKCancel);
                if (e1 != DialogResult.OK)
                {
                    return;
                }
                // Closes whatever client sits in the current slot before nbag is moved, so a
                // socket left open by an earlier handler is released. Errors from Close are
                // ignored.
                try { if (tcpClient[nbag] != null) tcpClient[nbag].Close(); }
                catch { }
                if (tcpClient[nbag] == null) { }
                else
                {          //eğer dolu ise tekrar cleiuya gitmesin 
                    try { if (tcpClient[nbag].Connected) tcpClient[nbag].Close(); }
                    catch { }
                }



                // This handler always uses slot 40, unlike the door buttons, which move nbag
                // through 1 to 91. A new TcpClient replaces whatever was stored there.
                nbag = 40;
                tcpClient[nbag] = new TcpClient();

                // Column 1 of the ticked row supplies the host and column 2 the port. A port cell
                // that is not a number makes Convert.ToInt32 throw here, outside the try below.
                tps = Convert.ToString(dataGridView1[1, n].Value);
                port = Convert.ToInt32(dataGridView1[2, n].Value);

                // Enter a valid endpoint. 
                try
                {
                    // Waits at most 1000 ms for the connection. A timeout returns false and shows
                    // the same message as a refused or unresolvable host, which arrives as an
                    // exception in the catch.
                    if (!tcpClient[nbag].ConnectAsync(tps, port).Wait(1000))
                    {
                        MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return;
                    }
                    // The receive buffer is set to 516 bytes once the connection exists.
                    tcpClient[nbag].ReceiveBufferSize = 516;


                }
                catch
                {
                    MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Resets the progress bar and the shared transferhata counter before the exchange.
                progressBar1.Value = 0;
                transferhata = 0;

                // The frame carries 8 in byte 0, zeros in bytes 1 to 6 and 9 in byte 8. Byte 7 is
                // filled next from the bytes before it.
                ethtx9[0] = 8;
                ethtx9[1] = 0;
                ethtx9[2] = 0;
                ethtx9[3] = 0;
                ethtx9[4] = 0;
                ethtx9[5] = 0;
                ethtx9[6] = 0;
                ethtx9[8] = 9;

                // Byte 7 is the sum of bytes 0 to 6 modulo 256. Here that is (8 + 0 + 0 + 0 + 0 +
                // 0 + 0) % 256 = 8. Byte 8 is not part of the sum.
                ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);

                // no(1) is called only after the whole frame, checksum included, is in place, and
                // bytes[0] is read right after it returns.
                no(1);
                // A first reply byte of 49 selects the lang121 message; any other value selects
                // lang111.
                if (bytes[0] == 49 )
                {

                    try
                    { tcpClient[nbag].Close(); }
                    catch { }
                    rchmesaj.Text = lang121;
                    listBox6.Items.Add(lang121);
                    // Scrolls listBox6 so the newest line stays in view. For example, 12 items
                    // with visibleItems6 = 5 give TopIndex 8, while 3 items give max(-1, 0) = 0.
                    listBox6.TopIndex = Math.Max(listBox6.Items.Count - visibleItems6 + 1, 0);
                    // timer17 is started and rchmesaj made visible in both branches, so either
                    // outcome is shown the same way.
                    timer17.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;

                  

                }
                else
                {
                    rchmesaj.Text = lang111;
                    listBox6.Items.Add(lang111);
                    listBox6.TopIndex = Math.Max(listBox6.Items.Count - visibleItems6 + 1, 0);
                    timer17.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                }
                // Runs on both branches, so on the success path the client is closed a second
                // time. Any exception from that second close is swallowed.
                try
                { tcpClient[nbag].Close(); }
                catch { }
                tpse = "1.1.1.1"; // ' Külllanýncý mesajý geçici 

            }

        }
        /// <summary>
        /// Same steps as btndatalarikaydet_MouseDown_1, including slot 40 and the same frame,
        /// except that the connection is made with the blocking Connect and no 1000 ms limit.
        /// </summary>
        private void pictureBox13_MouseDown(object sender, MouseEventArgs e)
        {

            // Only the right mouse button starts the exchange.
            if (e.Button == MouseButtons.Right)
            {
                textBox32.Focus();
                listBox6.Items.Clear();
                int c = 0;
                int g;
                int n = 0;

                c = 0;
                // Same single-selection rule: the last ticked row is kept in n, and the count in c
                // decides whether to go on.
                for (g = 0; g < dataGridView1.RowCount - 1; g++)
                {

                    if (Convert.ToBoolean(dataGridView1[0, g].Value) == true)
                    {
                        n = g;
                        c = c + 1;
                    }
                }
                if (c == 0)
                {

                    MessageBox.Show(lang45);
                    return;
                }
                if (c > 1)
                {

                    MessageBox.Show(lang46);

                    return;
                }
                DialogResult e1;
                e1 = MessageBox.Show(lang49, lang50,
                              MessageBoxButtons.OKCancel);
                if (e1 != DialogResult.OK)
                {
                    return;
                }
                try { if (tcpClient[nbag] != null) tcpClient[nbag].Close(); }
                catch { }
                if (tcpClient[nbag] == null) { }
                else
                {          //eğer dolu ise tekrar cleiuya gitmesin 
                    try { if (tcpClient[nbag].Connected) tcpClient[nbag].Close(); }
                    catch { }
                }



                nbag = 40;
                tcpClient[nbag] = new TcpClient();

                // Host and port come from columns 1 and 2 of the one ticked row.
                tps = Convert.ToString(dataGridView1[1, n].Value);
                port = Convert.ToInt32(dataGridView1[2, n].Value);

                // Enter a valid endpoint. 
                try
                {
                    // Connect blocks the UI thread until it succeeds or the socket layer gives up.
                    // Every failure, including a bad host name, ends in the catch with the
                    // lang32/lang33 message.
                    tcpClient[nbag].Connect(tps, port);
                    tcpClient[nbag].ReceiveBufferSize = 516;


                }
                catch
                {
                    MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                progressBar1.Value = 0;
                transferhata = 0;

                ethtx9[0] = 8;
                ethtx9[1] = 0;
                ethtx9[2] = 0;
                ethtx9[3] = 0;
                ethtx9[4] = 0;
                ethtx9[5] = 0;
                ethtx9[6] = 0;
                ethtx9[8] = 9;

                // Same checksum rule as the other handler: bytes 0 to 6 summed modulo 256, which
                // gives 8 for this frame.
                ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);

                no(1);
                // 49 in bytes[0] after no(1) counts as success (lang121); anything else shows
                // lang111.
                if (bytes[0] == 49 )
                {

                    try
                    { tcpClient[nbag].Close(); }
                    catch { }
                    rchmesaj.Text = lang121;
                    listBox6.Items.Add(lang121);
                    listBox6.TopIndex = Math.Max(listBox6.Items.Count - visibleItems6 + 1, 0);
                    timer17.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;



                }
                else
                {
                    rchmesaj.Text = lang111;
                    listBox6.Items.Add(lang111);
                    listBox6.TopIndex = Math.Max(listBox6.Items.Count - visibleItems6 + 1, 0);
                    timer17.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                }
                try
                { tcpClient[nbag].Close(); }
                catch { }
                tpse = "1.1.1.1"; // ' Külllanýncý mesajý geçici 

            }

        }

        //**********************************************************ÝSTASYON TRANSFER

        private void button18_Click(object sender, EventArgs e)
        {
            // Clears the log and progress bar and shows pictureBox67 while the import runs.
            // DoEvents lets those changes paint before the long loops block the UI thread.
            listBox6.Items.Clear();
            progressBar1.Value = 0;
            Application.DoEvents();
            listBox6.Items.Add(lang155);
            listBox6.TopIndex = Math.Max(listBox6.Items.Count - visibleItems6 + 1, 0);
            listBox6.Items.Add(lang156);
            listBox6.TopIndex = Math.Max(listBox6.Items.Count - visibleItems6 + 1, 0);
            pictureBox67.Visible = true;

            // ' calýþma tablosuna veriyi yükle
            Application.DoEvents();
            // StreamWriter below opens kurtar.txt in append mode, so the old file is deleted first
            // to make it hold only this run's lines.
            if (File.Exists("kurtar.txt")) File.Delete("kurtar.txt");

            string gc;
            Int64 ntt;
            int k;
            // using closes the file even when a line's date does not parse.
            using (StreamWriter file = new StreamWriter("kurtar.txt", true, Encoding.Unicode))
            {
                // Each listBox5 line whose leading date falls between dateTimePicker15 and
                // dateTimePicker16, inclusive at both ends, is copied to kurtar.txt unchanged.
                for (k = 0; k < listBox5.Items.Count; k++)
                {
                    ntt = k + 1;
                    gc = listBox5.Items[k].ToString();
                    // radioButton13 decides how many leading characters hold the date: 20 when it
                    // is checked, 17 otherwise. Convert.ToDateTime parses them with the current
                    // culture. A line shorter than that length, or one whose date does not parse,
                    // throws and ends the handler.
                    if (radioButton13.Checked)
                    { if (Convert.ToDateTime(gc.Substring(0, 20)) >= dateTimePicker15.Value && Convert.ToDateTime(gc.Substring(0, 20)) <= dateTimePicker16.Value) file.WriteLine(gc); }
                    else
                    { if (Convert.ToDateTime(gc.Substring(0, 17)) >= dateTimePicker15.Value && Convert.ToDateTime(gc.Substring(0, 17)) <= dateTimePicker16.Value) file.WriteLine(gc); }
                }
                file.Close();
            }


            string fs;
            // Builds a 3,040,000-character string of spaces and stores its ASCII bytes in the
            // shared data buffer, so data ends up 3,040,000 bytes long with every byte the code of
            // a space.
            fs = new string(' ', 3040000);
            data = Encoding.ASCII.GetBytes(fs);


            // Zeroes the shared counters datau, datasayisi and chksum and moves nbag forward by
            // one before the database pass.
            datau = 0;
            datasayisi = 0;
            chksum = 0;
            nbag = nbag + 1;

             string ziyaretci_ad = "", ziyaretci_soyad = "";
             string term_tanim="",reader_tanim="";
             int reader_fonk=0;

             Int64 kartno = 0; DateTime tarih; int term_id = 0, reader_id = 0;
             string ad = "", soyad = "", sicil = "", bolum = "";
             Int64 kart_grup = 0;
             double saat_ucret = 0;
             int kontor = 0;
             Int16 gecis_tip = 0;
             double para = 0;

             int varso = 0;

             // A single SQL Server Compact connection serves every query and insert in the loop.
             // The finally block below disposes it even if parsing throws.
             var conn0 = new SqlCeConnection(conString);
             try
             {
                 conn0.Open();

                 for (k = 0; k < listBox12.Items.Count; k++)
                 {

                 // The name, department and description fields are cleared per line, so a line
                 // whose lookups find nothing is not stored with the previous line's values.
                 ad = "";   soyad = "";   sicil = "";    bolum = ""; term_tanim = ""; reader_tanim = "";
                     // Closes and reopens the connection when k is a multiple of 200, that is at k
                     // = 0, 200, 400 and so on. At k = 0 this reopens the connection that was just
                     // opened.
                     int n = k % 200;
                     if (n == 0)
                     {
                         conn0.Close();
                         conn0.Open();
                     }

                     gc = Convert.ToString(listBox12.Items[k]);
                     // Empty entries are skipped before any Substring call, which would throw on
                     // them.
                     if (gc == "") continue;
                     // A line is kept only if its first 20 characters, read as a date in the
                     // current culture, fall within the two pickers inclusive. Lines outside the
                     // range are skipped without writing anything.
                     if (!(Convert.ToDateTime(gc.Substring(0, 20)) >= dateTimePicker15.Value && Convert.ToDateTime(gc.Substring(0, 20)) <= dateTimePicker16.Value)) continue;

                     kart_grup = 0; saat_ucret = 0.0;
                    
                     try
                     {
                         // The date is parsed with the exact "MM-dd-yyyy  HH:mm:ss" pattern, the
                         // month-first order the lines are written in, which has two spaces and so
                         // is 20 characters. A line that fails to parse is skipped quietly.
                         tarih = Convert.ToDateTime(DateTime.ParseExact(gc.Substring(0, 20), "MM-dd-yyyy  HH:mm:ss", culture));
                     }
                     catch
                     {
                         continue;
                     }
                    
                     // The card number field ends at index 34 and its width is the number typed in
                     // textBox32. With width 10, for example, the start is 22 + 13 - 10 = 25 and
                     // characters 25 to 34 are read. A non-numeric textBox32 throws here.
                     kartno = Convert.ToInt64(gc.Substring(22 + 13 - Convert.ToInt16(textBox32.Text), Convert.ToInt16(textBox32.Text)));

                     // The terminal id is the two characters at 41 and 42, and the reader id on
                     // the next line is the two at 37 and 38.
                     term_id = Convert.ToInt16(gc.Substring(39 + 2, 2));
                     reader_id = Convert.ToInt16(gc.Substring(39 - 2, 2));
                     // The counter value is the five characters starting at 39 - 2 + 2 + 2 + 2 + 2
                     // = 45, so indexes 45 to 49.
                     kontor = Convert.ToInt32 ( gc.Substring(39 - 2 + 2 + 2 + 2 + 2, 5) );
                     para = Convert.ToDouble ( gc.Substring(39 + 13, 7) );
                     // The pass type is the single character at index 61. Its value 3 is used
                     // below to swap the in/out direction.
                     gecis_tip = Convert.ToInt16(gc.Substring(39 + 22, 1));

                     reader_fonk = 0;

                         term_tanim = "";


                         // Looks up the terminal description by term_id. If several rows match,
                         // the last one read wins; if none match, term_tanim stays "".
                         using (SqlCeCommand cmd = new SqlCeCommand("SELECT t.tanim FROM terminal t where t.term_id=@term_id", conn0))
                         {
                             cmd.Parameters.AddWithValue("@term_id", term_id);
                             SqlCeDataReader reader = cmd.ExecuteReader();
                             while (reader.Read())
                             {
                                 term_tanim = reader[0].ToString();
                             }
                             reader.Close();
                         }



                         // reader_fonk was just set to 0, so this chain falls to the plain reader
                         // id text, for example "7" for reader 7. The reader query below replaces
                         // it when a row is found.
                         if (reader_fonk == 1) reader_tanim = lang167 + "-" + reader_id;
                         else if (reader_fonk == 2) reader_tanim = lang168 + "-" + reader_id;
                         else if (reader_fonk == 3) reader_tanim = lang165 + "-" + reader_id;
                         else reader_tanim = Convert.ToString(reader_id);
                       
                       

                         // Reads the reader's description and function code for this terminal and
                         // reader. Any exception, such as a null fonk that Convert.ToInt16 cannot
                         // convert, is swallowed and the values set so far are kept.
                         try
                         {
                             using (SqlCeCommand cmd = new SqlCeCommand("SELECT r_id,tanim,fonk FROM reader where r_termid = @r_termid and r_id=@r_id", conn0))
                             {
                                 cmd.Parameters.AddWithValue("@r_termid", term_id);
                                 cmd.Parameters.AddWithValue("@r_id", reader_id);

                                 SqlCeDataReader reader = cmd.ExecuteReader();
                                 while (reader.Read())
                                 {
                                     reader_tanim = Convert.ToString (reader[1]);
                                     reader_fonk = Convert.ToInt16 (reader[2]);
                                 }
                                 reader.Close();
                             }
                         }
                         catch (Exception)
                         { }
                       



                     // sayi becomes 1 when the card is found in kart_ekler joined to kartlar on
                     // ana_kartno. This decides whether the line is stored as a card movement or
                     // checked as a visitor.
                     int sayi = 0;
                     // Takes name, surname, code, department and group from the matching row, with
                     // the last row winning. saat_ucret is always stored as 0.0 whatever the table
                     // holds.
                     using (SqlCeCommand cmd = new SqlCeCommand("SELECT e.ad,e.soyad,e.kod,k.bolum,k.kart_grup,k.saat_ucret FROM kartlar k,kart_ekler e where e.kartno=@kartno and e.ana_kartno=k.kartno" , conn0))
                     {
                         cmd.Parameters.AddWithValue("@kartno", kartno);

                         SqlCeDataReader reader = cmd.ExecuteReader();
                         while (reader.Read())
                         {
                             sayi = 1;

                             ad = reader[0].ToString();
                             soyad = reader[1].ToString();
                             sicil = reader[2].ToString();
                             bolum = reader[3].ToString();
                             kart_grup = Convert.ToInt64 ( reader[4] );
                             saat_ucret = 0.0;
                         }
                         reader.Close();
                     }

                     // For pass type 3 the reader function is swapped between 1 and 2 before it is
                     // stored as gir_cik. For example, a reader with fonk 1 is saved with gir_cik
                     // 2. Other values are left as they are.
                     if (gecis_tip == 3)
                     {
                         if (reader_fonk == 1) reader_fonk = 2;
                         else if (reader_fonk == 2) reader_fonk = 1;
                     }

                     // Known cards get one kart_hareket row holding the parsed line fields
                     // together with the names and descriptions looked up above.
                     if (sayi != 0)
                     {
                     using (SqlCeCommand cmd = new SqlCeCommand("INSERT INTO kart_hareket(kartno,tarih,term_id,reader_id,ad,soyad,sicil,bolum,kart_grup,reader_tanim,term_tanim,saat_ucret,gir_cik,para,kontor,gecis_tip) VALUES (@kartno,@tarih,@term_id,@reader_id,@ad,@soyad,@sicil,@bolum,@kart_grup,@r_tanim,@t_tanim,@saat_ucret,@gir_cik,@para,@kontor,@gecis_tip )", conn0))
                     {
                         cmd.Parameters.AddWithValue("@kartno", kartno);
                         cmd.Parameters.AddWithValue("@tarih", tarih);
                         cmd.Parameters.AddWithValue("@term_id", term_id);
                         cmd.Parameters.AddWithValue("@reader_id", reader_id);
                         cmd.Parameters.AddWithValue("@ad", ad);
                         cmd.Parameters.AddWithValue("@soyad", soyad);
                         cmd.Parameters.AddWithValue("@sicil", sicil);
                         cmd.Parameters.AddWithValue("@bolum", bolum);
                         cmd.Parameters.AddWithValue("@kart_grup", kart_grup);
                         cmd.Parameters.AddWithValue("@saat_ucret", saat_ucret);
                         cmd.Parameters.AddWithValue("@r_tanim", reader_tanim);
                         cmd.Parameters.AddWithValue("@t_tanim", term_tanim);
                         cmd.Parameters.AddWithValue("@gir_cik", reader_fonk);
                         cmd.Parameters.AddWithValue("@para", para);
                         cmd.Parameters.AddWithValue("@kontor", kontor);
                         cmd.Parameters.AddWithValue("@gecis_tip", gecis_tip);
                       
                         // A failed insert, whether a duplicate key or a constraint error, is
                         // ignored and the loop goes on with the next line.
                         try
                         {
                             cmd.ExecuteNonQuery();
                         }
                         catch (SqlCeException)
                         {
                         }
                     }

                     // The bar counts inserted lines modulo 128: it runs 1, 2, and so on, and once
                     // the value passes 127 it goes back to 0. DoEvents keeps the form repainting
                     // during the loop.
                     progressBar1.Maximum = 128;
                     progressBar1.Value = progressBar1.Value + 1;
                     Application.DoEvents();
                     if (progressBar1.Value > 127)
                    {
                        progressBar1.Value = 0;
                    }
                     // Ends the work for a known card so the visitor lookup below runs only for
                     // cards not found in kartlar.
                     continue;
                     }
                     //   ' ziyaretci mi 

                     varso = 0;
                     // A visitor matches when the card number agrees and the line's time is on or
                     // after giris_tarih and on or before cikis_tarih, or cikis_tarih is still
                     // null.
                     using (SqlCeCommand cmd = new SqlCeCommand("SELECT ad,soyad FROM ziyaretci where kartno=@kartno and giris_tarih<=@tarih and (cikis_tarih>=@tarih or cikis_tarih is null)", conn0))
                     {
                         cmd.Parameters.AddWithValue("@kartno", kartno);
                         cmd.Parameters.AddWithValue("@tarih", tarih);
                         SqlCeDataReader reader = cmd.ExecuteReader();
                         while (reader.Read())
                         {
                             varso = 1;
                             ziyaretci_ad = reader[0].ToString();
                             ziyaretci_soyad = reader[1].ToString();
                         }
                         reader.Close();
                     }
                     // Lines whose card belongs neither to a card holder nor to an active visitor
                     // are dropped without any record.
                     if (varso == 0) continue;
                   
                     // Visitor movements keep only ids, names and descriptions; amount, counter
                     // and direction are not stored for them.
                     using (SqlCeCommand cmd = new SqlCeCommand("INSERT INTO ziyaretci_hareket(kartno,tarih,term_id,reader_id,ad,soyad,reader_tanim,term_tanim) VALUES (@kartno,@tarih,@term_id,@reader_id,@ad,@soyad,@r_tanim,@t_tanim)", conn0))
                     {
                         cmd.Parameters.AddWithValue("@kartno", kartno);
                         cmd.Parameters.AddWithValue("@tarih", tarih);
                         cmd.Parameters.AddWithValue("@term_id", term_id);
                         cmd.Parameters.AddWithValue("@reader_id", reader_id);
                         cmd.Parameters.AddWithValue("@ad", ziyaretci_ad);
                         cmd.Parameters.AddWithValue("@soyad", ziyaretci_soyad);
                         cmd.Parameters.AddWithValue("@r_tanim", reader_tanim);
                         cmd.Parameters.AddWithValue("@t_tanim", term_tanim);
                       

                         try
                         {
                             cmd.ExecuteNonQuery();
                         }
                         catch (SqlCeException)
                         {
                         }
                     }

                     // Same progress rule as for card rows, so the bar advances for every stored
                     // line of either kind.
                     progressBar1.Maximum = 128;
                     progressBar1.Value = progressBar1.Value + 1;
                     Application.DoEvents();
                     if (progressBar1.Value > 127)
                     {
                         progressBar1.Value = 0;
                     }




                 }





                 // If a parse inside the loop throws, this line and the status messages after the
                 // block are never reached, but the finally still disposes the connection.
                 conn0.Close();
             }
             finally
             {
                 if (conn0 != null) ((IDisposable)conn0).Dispose();
             }

             // Hides the busy picture, shows lang122 in rchmesaj and listBox6, resets the bar and
             // hides panel19 once every line has been handled.
             pictureBox67.Visible = false;
             rchmesaj.Text = lang122;
             listBox6.Items.Add(lang122);
             listBox6.TopIndex = Math.Max(listBox6.Items.Count - visibleItems6 + 1, 0);
            progressBar1.Value = 0;
            panel19.Visible = false;
            timer17.Enabled = true;
            rchmesaj.Visible = true;
            tools = 0;

        }

     

        // ' Kapý açma

        private void button19_Click(object sender, EventArgs e)
        {
            // A blank label75 stops the command with lang51 before any socket work.
            if (label75.Text == "" || label75.Text == null)
            {
                MessageBox.Show(lang51); return; 
            }
            string kapi_no, kapi_ad;
            // label34 must hold the door number, a space and the door name. For example, "12
            // Lobby" gives kapi_no "12" and kapi_ad "Lobby". Text without a space makes IndexOf
            // return -1 and Substring throw.
            int boslukyeri = label34.Text.IndexOf(" ");
            kapi_no = label34.Text.Substring(0, boslukyeri);
            kapi_ad = label34.Text.Substring(boslukyeri + 1);


            // A label such as "12 " leaves kapi_ad empty and is refused with lang52.
            if (kapi_ad=="" )
            {MessageBox.Show(lang52); return ;}
            Int32 okundu = 0;
            // timer11 is held off while the socket is in use and turned back on whether the
            // command succeeds, fails or cannot connect.
            timer11.Enabled = false;
            // nbag is brought to 0 when it is -1 so the Close below indexes a valid slot.
            if (nbag == -1) nbag = 0;
            try
            {
                if (tcpClient[nbag] != null) tcpClient[nbag].Close();
            }
            catch
            {
            }
            // Slots cycle: nbag above 90 goes back to 0 and is then increased by one, so new
            // clients use slots 1 to 91. For example, 91 becomes 0 and then 1, while 90 becomes
            // 91.
            if (nbag > 90) nbag = 0;
            int i;

            int secili = 0;


            // Picks the last dataGridView28 row whose column 1 equals textBox40.Text. With no
            // match, secili stays 0 and row 0's address is used.
            for (i = 0; i < dataGridView28.RowCount - 1; i++)
            {

                if (Convert.ToString(dataGridView28[1, i].Value) == textBox40.Text)
                {
                    secili = i;
                }
            }

            nbag = nbag + 1;
            tcpClient[nbag] = new TcpClient();

            // Host and port come from columns 1 and 2 of the chosen row.
            tps = Convert.ToString(dataGridView28[1, secili].Value);
            port = Convert.ToInt32(dataGridView28[2, secili].Value);

            // Enter a valid endpoint. 
            try
            {
                // The connect attempt has a 1000 ms limit. On timeout or exception timer11 is
                // turned back on before the early return, as the existing comment requires.
                if (!tcpClient[nbag].ConnectAsync(tps, port).Wait(1000))
                {
                    MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    timer11.Enabled = true;
                    return;
                }
                tcpClient[nbag].ReceiveBufferSize = 516;


            }
            catch
            {
                MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Error);
                timer11.Enabled = true;
                return;
            }



            // The frame starts with 40 and carries door number 1 in byte 1. The two other door
            // buttons differ only in this byte.
            ethtx9[0] = 40;
            ethtx9[1] = 1;   //1.kapý aç
            ethtx9[2] = 0;
            ethtx9[3] = 0;
            ethtx9[4] = 0;
            ethtx9[5] = 0;
            ethtx9[6] = 0;
            // Checksum example: (40 + 1) % 256 = 41. Byte 8 is set after the sum but does not take
            // part in it.
            ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
            ethtx9[8] = 9;

            no(1);
            // On a reply byte of 49 pictureBox24 is shown and pictureBox23 and pictureBox68 are
            // hidden, and okundu records the success for the steps after the socket closes.
            if (bytes[0] == 49)
            {
                rchmesaj.Text = lang123; pictureBox24.Visible = true; pictureBox23.Visible = false; pictureBox68.Visible = false;
                timer24.Enabled = true; rchmesaj.Visible = true; tools = 0;
                okundu = 1;
            }
            else
            {
                // Any other reply leaves the pictures as they were and shows lang111. timer24 is
                // started in both branches.
                rchmesaj.Text = lang111;
                timer24.Enabled = true; rchmesaj.Visible = true; tools = 0;
            }



            // The client is closed before timer11 is turned back on, so the socket is released
            // first.
            try { if (tcpClient[nbag] != null) tcpClient[nbag].Close(); }
            catch { }

            timer11.Enabled = true;
            // Only a successful reply fills textBox61 with the door number and textBox63 with the
            // name after the first space; kapi_ac_yaz runs after both are filled.
            if (okundu == 1)
            {
                textBox61.Text = "1";

                string kapi_no1, kapi_ad1;
                int boslukyeri1 = label34.Text.IndexOf(" ");
                kapi_no1 = label34.Text.Substring(0, boslukyeri1);
                kapi_ad1 = label34.Text.Substring(boslukyeri1 + 1);
                textBox63.Text=kapi_ad1;
                kapi_ac_yaz();
            }
        }
		
		
        /// <summary>
        /// Same as button19_Click, but it reads label35 and sends door number 2, so the checksum is
        /// (40 + 2) % 256 = 42. On success it toggles pictureBox25, pictureBox22 and pictureBox69.
        /// </summary>
        private void button20_Click(object sender, EventArgs e)
        {
            if (label75.Text == "" || label75.Text == null)
            {
                MessageBox.Show(lang51); return;
            }
            string kapi_no, kapi_ad;
            // label35 needs a space between door number and name; without one, Substring(0, -1)
            // throws.
            int boslukyeri = label35.Text.IndexOf(" ");
            kapi_no = label35.Text.Substring(0, boslukyeri);
            kapi_ad = label35.Text.Substring(boslukyeri + 1);


            if (kapi_ad == "")
            { MessageBox.Show(lang52); return; }
            Int32 okundu = 0;
            timer11.Enabled = false;
            if (nbag == -1) nbag = 0;
            try
            {
                if (tcpClient[nbag] != null) tcpClient[nbag].Close();
            }
            catch
            {
            }
            // Same slot cycle, so new clients use slots 1 to 91.
            if (nbag > 90) nbag = 0;
            int i;

            int secili = 0;


            for (i = 0; i < dataGridView28.RowCount - 1; i++)
            {

                if (Convert.ToString(dataGridView28[1, i].Value) == textBox40.Text)
                {
                    secili = i;
                }
            }

            nbag = nbag + 1;
            tcpClient[nbag] = new TcpClient();

            tps = Convert.ToString(dataGridView28[1, secili].Value);
            port = Convert.ToInt32(dataGridView28[2, secili].Value);

            // Enter a valid endpoint. 
            try
            {
                // The 1000 ms connect limit and the timer11 restore on failure match
                // button19_Click.
                if (!tcpClient[nbag].ConnectAsync(tps, port).Wait(1000))
                {
                    MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    timer11.Enabled = true;
                    return;
                }
                tcpClient[nbag].ReceiveBufferSize = 516;


            }
            catch
            {
                MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Error);
                timer11.Enabled = true;
                return;
            }

            ethtx9[0] = 40;
            ethtx9[1] = 2;  //2.kapý aç
            ethtx9[2] = 0;
            ethtx9[3] = 0;
            ethtx9[4] = 0;
            ethtx9[5] = 0;
            ethtx9[6] = 0;
            // Checksum for this frame: 40 + 2 = 42.
            ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
            ethtx9[8] = 9;

            no(1);
            // A reply byte of 49 marks success and sets okundu to 1; any other value shows
            // lang111.
            if (bytes[0] == 49)
            {
                rchmesaj.Text = lang123; pictureBox25.Visible = true; pictureBox22.Visible = false; pictureBox69.Visible = false;
                timer24.Enabled = true; rchmesaj.Visible = true; tools = 0;
                okundu = 1;
            }
            else
            {
                rchmesaj.Text = lang111;
                timer24.Enabled = true; rchmesaj.Visible = true; tools = 0;
            }



            try { if (tcpClient[nbag] != null) tcpClient[nbag].Close(); }
            catch { }

            timer11.Enabled = true;
            if (okundu == 1)
            {
                // The door number written to textBox61 is "2", matching ethtx9[1], and the name
                // comes from label35.
                textBox61.Text = "2";

                string kapi_no1, kapi_ad1;
                int boslukyeri1 = label35.Text.IndexOf(" ");
                kapi_no1 = label35.Text.Substring(0, boslukyeri1);
                kapi_ad1 = label35.Text.Substring(boslukyeri1 + 1);
                textBox63.Text = kapi_ad1;
                kapi_ac_yaz();
            }
        }
        /// <summary>
        /// Third door: it reads label36, sends 3 in byte 1 (checksum 43) and toggles pictureBox26,
        /// pictureBox21 and pictureBox70 on success. The rest matches button19_Click.
        /// </summary>
        private void button21_Click(object sender, EventArgs e)
        {
            if (label75.Text == "" || label75.Text == null)
            {
                MessageBox.Show(lang51); return;
            }
            string kapi_no, kapi_ad;
            // label36 must contain a space; the text before it becomes kapi_no and the text after
            // it kapi_ad.
            int boslukyeri = label36.Text.IndexOf(" ");
            kapi_no = label36.Text.Substring(0, boslukyeri);
            kapi_ad = label36.Text.Substring(boslukyeri + 1);


            if (kapi_ad == "")
            { MessageBox.Show(lang52); return; }
            Int32 okundu = 0;
            timer11.Enabled = false;
            if (nbag == -1) nbag = 0;
            try
            {
                if (tcpClient[nbag] != null) tcpClient[nbag].Close();
            }
            catch
            {
            }
            // Slot wrap as in the other door handlers: indexes up to 91 are used.
            if (nbag > 90) nbag = 0;
            int i;

            int secili = 0;


            for (i = 0; i < dataGridView28.RowCount - 1; i++)
            {

                if (Convert.ToString(dataGridView28[1, i].Value) == textBox40.Text)
                {
                    secili = i;
                }
            }

            nbag = nbag + 1;
            tcpClient[nbag] = new TcpClient();

            tps = Convert.ToString(dataGridView28[1, secili].Value);
            port = Convert.ToInt32(dataGridView28[2, secili].Value);

            // Enter a valid endpoint. 
            try
            {
                if (!tcpClient[nbag].ConnectAsync(tps, port).Wait(1000))
                {
                    MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    timer11.Enabled = true;
                    return;
                }
                tcpClient[nbag].ReceiveBufferSize = 516;


            }
            catch
            {
                MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Error);
                timer11.Enabled = true;
                return;
            }



            ethtx9[0] = 40;
            // Only this byte differs from the other door frames; the checksum on the next line
            // adds it to 40.
            ethtx9[1] = 3;  //3.kapý aç
            ethtx9[2] = 0;
            ethtx9[3] = 0;
            ethtx9[4] = 0;
            ethtx9[5] = 0;
            ethtx9[6] = 0;
            ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
            ethtx9[8] = 9;

            no(1);
            // 49 in bytes[0] is treated as success and records okundu.
            if (bytes[0] == 49)
            {
                rchmesaj.Text = lang123; pictureBox26.Visible = true; pictureBox21.Visible = false; pictureBox70.Visible = false;
                timer24.Enabled = true; rchmesaj.Visible = true; tools = 0;
                okundu = 1;
            }
            else
            {
                rchmesaj.Text = lang111;
                timer24.Enabled = true; rchmesaj.Visible = true; tools = 0;
            }



            try { if (tcpClient[nbag] != null) tcpClient[nbag].Close(); }
            catch { }

            timer11.Enabled = true;
            if (okundu == 1)
            {
                // "3" goes to textBox61 and the label36 name to textBox63 before kapi_ac_yaz runs,
                // so the record matches the door that answered.
                textBox61.Text = "3";

                string kapi_no1, kapi_ad1;
                int boslukyeri1 = label36.Text.IndexOf(" ");
                kapi_no1 = label36.Text.Substring(0, boslukyeri1);
                kapi_ad1 = label36.Text.Substring(boslukyeri1 + 1);
                textBox63.Text = kapi_ad1;
                kapi_ac_yaz();
            }
        }

       
    }
}
