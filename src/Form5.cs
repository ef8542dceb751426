/*
 * Discovers devices by UDP, shows each reply in a list and a grid, and checks each grid row
 * against the ipler table of a local SQL Server Compact database. ReceiveCallback runs off the UI
 * thread for each datagram, puts the sender address in front of the reply text and passes it
 * through Invoke to AddDiscoveryEntry. AddDiscoveryEntry drops duplicate or filtered replies, maps
 * reply lines to grid columns and warns when no matching ipler row exists. ReceiveCallback1 and
 * AddDiscoveryEntry1111 handle a single reply from the address typed into four text boxes. Two
 * owner-drawn list boxes colour their items by matching the lang text fields.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlServerCe;
using System.Net.Sockets;
using System.Management;
using System.Text;
using System.Globalization;

namespace w_panel_opr
{
	/// <summary>
	/// Summary description for Form5.
	/// </summary>
    public partial class Form5 : System.Windows.Forms.Form
    {
        /// <summary>
        /// ReceiveCallback returns at once, without reading or re-arming, while this is greater
        /// than 1.
        /// </summary>
        public int ilk = 0;
        public byte[] ethtx9 = new byte[9];
        public byte[] ethtx10 = new byte[10];
        public byte[] ethtx36 = new byte[36];
        public byte[] ethtx128 = new byte[128];
        public byte[] ethtx511 = new byte[511];
        public byte[] ethtx516 = new byte[516];
        public byte[] okuyucugrp = new byte[460];
        public byte[] t_grup = new byte[45];

        public byte[] gecis1 = new byte[516];
        public byte[] gecis2 = new byte[516];
        public byte[] gecis3 = new byte[516];
        public byte[] gecis4 = new byte[516];
        public byte[] gecis5 = new byte[516];
        public byte[] gecis6 = new byte[516];
        public byte[] gecis7 = new byte[516];
        public byte[] gecis8 = new byte[516];
        public byte[] gecis9 = new byte[516];
        public byte[] gecis10 = new byte[516];
        public byte[] gecis11 = new byte[516];
        public byte[] gecis12 = new byte[516];
        public byte[] gecis13 = new byte[516];
        public byte[] gecis14 = new byte[516];
        public byte[] gecis15 = new byte[516];
        public byte[] gecis16 = new byte[516];

        public int tools = 0;
        public byte chksum = 0;
        public byte datasum = 0;
        public byte bsay = 0;
        public byte satir = 0;
        public string sifreg = "";
        public string sifree = "";
        public byte sifres = 0;
        public int ethhata = 0;
        public int dgw1r = 0;
        public int dgw1c = 0;
        public int dgw1e = 0;
        public int dgw2r = 0;
        public int dgw2c = 0;
        public int dgw2e = 0;
        public int dgw3r = 0;
        public int dgw3c = 0;
        public int dgw3e = 0;
        public int dgw5r = 0;
        public int dgw5c = 0;
        public int dgw5e = 0;
        public int row1 = 0;
        public int col1 = 0;
        public int row2 = 0;
        public int col2 = 0;
        public int row3 = 0;
        public int col3 = 0;
        public string row5 = "";
        public int col5 = 0;
        public int aynit = 0;
        public int nbag = 0;
        public int turb = 0;
        public int resimi = 0;
        public int datasay = 0;
        public int datatop = 0;
        public int transferhata = 0;
        public int transferaktif = 0;
        public int tusaktif = 0;
        public int netaktif = 0;
        public byte[] data = new byte[3040000];
        public byte path = 0;
        public string tpse = "";
        public int onl = 0;
        public int ilk512 = 0;
        public int yuzde = 0;
        public int yuzdes = 0;
        public string wsn = "";
        public string şstr = "";
        public int ind_buldu = 0;
        public int kullanici_sayisi = 0;
        /// <summary>
        /// 9747 is also the value AddDiscoveryEntry writes into the port column when a reply gives
        /// a port outside 9747 to 9757.
        /// </summary>
        public int port = 9747;
        public byte[] readergrp1 = new byte[485];
        public byte[] readergrp2 = new byte[485];
        public byte[] readergrp3 = new byte[485];
        public byte[] readergrp4 = new byte[485];
        public byte[] readergrp5 = new byte[485];
        public byte[] readergrp6 = new byte[485];
        public byte[] readergrp7 = new byte[485];
        public byte[] readergrp8 = new byte[485];
        public byte[] readergrp9 = new byte[485];
        public int gizlipar = 0;
        public int gizlipar1 = 0;
        public byte[] pictyesil = new byte[8];
        public string panelno = "";
        public string panelad = "";

        System.Globalization.CultureInfo enGB = new System.Globalization.CultureInfo("en-GB");
        System.IFormatProvider culture = new System.Globalization.CultureInfo("en-GB", true);
        /// <summary>
        /// Creating the array makes 99 empty slots and opens no connection.
        /// </summary>
        private System.Net.Sockets.TcpClient[] tcpClient = new System.Net.Sockets.TcpClient[99];
        /// <summary>
        /// The shown methods read lang293, lang315, lang385, lang388 and lang442 to lang447, both
        /// as text to show and as substrings to find in list items.
        /// </summary>
        private string lang293 = "";
        private string lang294 = "";
        private string lang295 = "";
        private string lang296 = "";
        private string lang297 = "";
        private string lang298 = "";
        private string lang299 = "";
        private string lang300 = "";
        private string lang301 = "";
        private string lang302 = "";
        private string lang303 = "";
        private string lang304 = "";
        private string lang305 = "";
        private string lang306 = "";
        private string lang307 = "";
        private string lang308 = "";
        private string lang309 = "";
        private string lang310 = "";
        private string lang311 = "";
        private string lang312 = "";
        private string lang313 = "";
        private string lang314 = "";
        private string lang315 = "";
        private string lang316 = "";
        private string lang317 = "";
        private string lang318 = "";
        private string lang319 = "";
        private string lang320 = "";
        private string lang321 = "";
        private string lang322 = "";
        private string lang323 = "";
        private string lang324 = "";
        private string lang325 = "";
        private string lang326 = "";
        private string lang327 = "";
        private string lang328 = "";
        private string lang329 = "";
        private string lang330 = "";
        private string lang331 = "";
        private string lang332 = "";
        private string lang333 = "";
        private string lang334 = "";
        private string lang335 = "";
        private string lang336 = "";
        private string lang337 = "";
        private string lang338 = "";
        private string lang339 = "";
        private string lang340 = "";
        private string lang341 = "";
        private string lang342 = "";
        private string lang343 = "";
        private string lang344 = "";
        private string lang345 = "";
        private string lang346 = "";
        private string lang347 = "";
        private string lang348 = "";
        private string lang349 = "";
        private string lang350 = "";
        private string lang351 = "";
        private string lang352 = "";
        private string lang353 = "";
        private string lang354 = "";
        private string lang355 = "";
        private string lang356 = "";
        private string lang357 = "";
        private string lang358 = "";
        private string lang359 = "";
        private string lang360 = "";
        private string lang361 = "";
        private string lang362 = "";
        private string lang363 = "";
        private string lang364 = "";
        private string lang365 = "";
        private string lang366 = "";
        private string lang367 = "";
        private string lang368 = "";
        private string lang369 = "";
        private string lang370 = "";
        private string lang371 = "";
        private string lang372 = "";
        private string lang373 = "";
        private string lang374 = "";
        private string lang375 = "";
        private string lang376 = "";
        private string lang377 = "";
        private string lang378 = "";
        private string lang379 = "";
        private string lang380 = "";
        private string lang381 = "";
        private string lang382 = "";
        private string lang383 = "";
        private string lang384 = "";
        private string lang385 = "";
        private string lang386 = "";
        private string lang387 = "";
        private string lang388 = "";
        private string lang389 = "";
        private string lang390 = "";
        private string lang391 = "";
        private string lang392 = "";
        private string lang393 = "";
        private string lang394 = "";
        private string lang395 = "";
        private string lang396 = "";
        private string lang397 = "";
        private string lang398 = "";
        private string lang399 = "";
        private string lang400 = "";
        private string lang401 = "";
        private string lang402 = "";
        private string lang403 = "";
        private string lang404 = "";
        private string lang405 = "";
        private string lang406 = "";
        private string lang407 = "";
        private string lang408 = "";
        private string lang409 = "";
        private string lang410 = "";
        private string lang411 = "";
        private string lang412 = "";
        private string lang413 = "";
        private string lang414 = "";
        private string lang415 = "";
        private string lang416 = "";
        private string lang417 = "";
        private string lang418 = "";
        private string lang419 = "";
        private string lang420 = "";
        private string lang421 = "";
        private string lang422 = "";
        private string lang423 = "";
        private string lang424 = "";
        private string lang425 = "";
        private string lang426 = "";
        private string lang427 = "";
        private string lang428 = "";
        private string lang429 = "";
        private string lang430 = "";
        private string lang431 = "";
        private string lang432 = "";
        private string lang433 = "";
        private string lang434 = "";
        private string lang435 = "";
        private string lang436 = "";
        private string lang437 = "";
        private string lang438 = "";
        private string lang439 = "";
        private string lang440 = "";
        private string lang441 = "";
        private string lang442 = "";
        private string lang443 = "";
        private string lang444 = "";
        private string lang445 = "";
        private string lang446 = "";
        private string lang447 = "";
        private string lang448 = "";
        private string lang449 = "";
        private string lang450 = "";
        private string lang451 = "";
        private string lang452 = "";
        private string lang453 = "";
        private string lang454 = "";
        private string lang455 = "";
        private string lang456 = "";
        private string lang457 = "";
        private string lang458 = "";
        private string lang459 = "";
        private string lang460 = "";
        private string lang461 = "";
        private string lang462 = "";
        private string lang463 = "";
        private string lang464 = "";
        private string lang465 = "";
        private string lang466 = "";
        private string lang467 = "";
        private string lang468 = "";
        private string lang469 = "";
        private string lang470 = "";
        private string lang471 = "";
        private string lang472 = "";
        private string lang473 = "";
        private string lang474 = "";
        private string lang475 = "";
        private string lang476 = "";
        private string lang477 = "";
        private string lang478 = "";
        private string lang479 = "";
        private string lang480 = "";
        private string lang481 = "";
        private string lang482 = "";
        private string lang483 = "";
        private string lang484 = "";
        private string lang485 = "";
        private string lang486 = "";
        private string lang487 = "";
        private string lang488 = "";
        public int indexx = 0;
        public int as_combo = 0;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// InitializeComponent must run first because the list boxes it creates are set up right
		/// after it.
		/// </summary>
		public Form5()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // In OwnerDrawFixed mode the list box draws no item text itself, so listBox1_SetColor
            // is the only code that puts text on screen.
            listBox1.DrawMode = DrawMode.OwnerDrawFixed;
            listBox1.DrawItem += new DrawItemEventHandler(listBox1_SetColor);

            listBox2.DrawMode = DrawMode.OwnerDrawFixed;
            listBox2.DrawItem += new DrawItemEventHandler(listBox2_SetColor);
		}

        /// <summary>
        /// Paints one listBox1 item: white text, or red when the item contains lang385 or lang315.
        /// </summary>
        private void listBox1_SetColor(Object sender, DrawItemEventArgs e)
        {
            try
            {
                e.DrawBackground();
                System.Drawing.Brush myBrush = Brushes.White;
                // e.Index can point outside Items; that throws, and the empty catch then skips the
                // text, leaving only the background drawn above.
                string metin = ((ListBox)sender).Items[e.Index].ToString();
                // The checks run in order and the first match wins, although both matches give the
                // same red brush.
                if (metin.Contains(lang385))
                {
                    myBrush = System.Drawing.Brushes.Red;
                }
                else if (metin.Contains(lang315))
                {
                    myBrush = System.Drawing.Brushes.Red;
                }
                else
                {
                    myBrush = System.Drawing.Brushes.White;
                }
               
                // The text is drawn with the event's font and bounds, so rows keep the size the
                // list box expects.
                e.Graphics.DrawString(((ListBox)sender).Items[e.Index].ToString(), e.Font, myBrush, e.Bounds, StringFormat.GenericDefault);
                e.DrawFocusRectangle();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Paints one listBox2 item: red when it contains lang388, lang385 or lang315, otherwise
        /// green.
        /// </summary>
        private void listBox2_SetColor(Object sender, DrawItemEventArgs e)
        {
            try
            {
                e.DrawBackground();
                // Each branch below replaces this starting brush, so black is never used.
                System.Drawing.Brush myBrush = Brushes.Black;
                string metin = ((ListBox)sender).Items[e.Index].ToString();
                if (metin.Contains(lang388))
                {
                    myBrush = System.Drawing.Brushes.Red;
                }
                else if (metin.Contains(lang385))
                {
                    myBrush = System.Drawing.Brushes.Red;
                }
                else if (metin.Contains(lang315))
                {
                    myBrush = System.Drawing.Brushes.Red;
                }
                else
                {
                    myBrush = System.Drawing.Brushes.Green;
                }
                e.Graphics.DrawString(((ListBox)sender).Items[e.Index].ToString(), e.Font, myBrush, e.Bounds, StringFormat.GenericDefault);
                e.DrawFocusRectangle();
            }
            catch
            {
            }
        }

		// The two Add functions have been kept separated so that It can be extended to include other responce types.

		public void AddDiscoveryEntry (object o) // This function adds the entries received to the device files list.
		{
            string[] satirlar = ((string)o).Split('\n');
            string deger = satirlar[1].Trim();
            string adres = "";
            int i = 0;
            int satir, sayac;
            // The scan below leaves out the grid's last row.
            sayac = dataGridView1.RowCount - 1;

            // Any other first reply line leaves the grid and listView1 unchanged.
            if (deger == "PARITE")
            {
                for (satir = 0; satir < sayac; satir++)
                {
                    // A sender address already in column 0 ends the method, so repeated replies
                    // from one device add no second row.
                    adres = System.Convert.ToString(dataGridView1[0, satir].Value);
                    if (satirlar[0] == adres)
                        return;
                }
                deger = satirlar[2].Trim();
                int ofs = 1;
                deger = satirlar[8+ofs].Trim();
                // A text box holding only one or two spaces counts as empty, and empty means no
                // filter.
                if (textBox1.Text == " " || textBox1.Text == "  ") textBox1.Text = "";
                if (textBox1.Text != "" && textBox1.Text != deger) return;

                listView1.Items.Add(new ListViewItem(((string)o).Split('\n')));
                // The index is taken before Rows.Add, so the row written below is the one at
                // RowCount - 1 from before the add.
                i = dataGridView1.RowCount - 1;
                dataGridView1.Rows.Add(1);

                deger = satirlar[0].Trim();
                dataGridView1[0, i].Value = deger;
                if (ofs == 1)
                {
                    deger = satirlar[1 + ofs].Trim();
                    int port_no = 0;
                    // A port that is not a number reads as 0.
                    int.TryParse(deger, out port_no);
                    // Ports from 9747 to 9757 are kept. Example: "9750" stays 9750, while "80" or
                    // "abc" becomes "9747".
                    if (port_no<9747 || port_no>9757) deger = "9747"; else deger = System.Convert.ToString(port_no);
                    dataGridView1[1, i].Value = deger;
                }
                else
                {
                    dataGridView1[1, i].Value = 9747;
                }
                deger = satirlar[1 + 0].Trim();
                dataGridView1[2, i].Value = deger;
                deger = satirlar[2 + ofs].Trim();
                dataGridView1[3, i].Value = deger;
                deger = satirlar[3 + ofs].Trim() + " " + satirlar[4 + ofs].Trim();
                dataGridView1[4, i].Value = deger;
                deger = satirlar[5 + ofs].Trim();
                // Only the first character decides the status. An empty line 6 counts as not
                // ready.
                deger = (deger + " ").Substring(0, 1);
                // 'S' gives the checked image in column 5 and lang442 in column 7. Any other
                // character, including the padding space, gives the question image and lang443.
                char durum = System.Convert.ToChar(deger);
                if (durum == 'S')
                {
                    deger = lang442;
                    dataGridView1[5, i].Value = Properties.Resources.checked__1_;
                }
                else
                {
                    deger = lang443;
                    dataGridView1[5, i].Value = Properties.Resources.question;
                }
                dataGridView1[6, i].Value = "LAN";
                dataGridView1[7, i].Value = deger;
                deger = satirlar[6 + ofs].Trim();
                if (deger == "0")
                {
                    dataGridView1[8, i].Value = "H";
                }
                else
                {
                    dataGridView1[8, i].Value = "E";
                }
                deger = satirlar[7 + ofs].Trim();
                if (deger == "1")
                {
                    dataGridView1[9, i].Value = lang444;
                }
                else if (deger == "2")
                {
                    dataGridView1[9, i].Value = lang445;
                }
                else if (deger == "3")
                {
                    dataGridView1[9, i].Value = lang446;
                }
                else
                {
                    dataGridView1[9, i].Value = lang447;
                }
                deger = satirlar[8 + ofs].Trim();
                dataGridView1[10, i].Value = deger;
                deger = satirlar[9 + ofs].Trim();
                dataGridView1[11, i].Value = deger;

                string id_ad = "";
                using (SqlCeConnection conn1 = new SqlCeConnection(conString))
                {
                    conn1.Open();

                    // The comparison is by object reference, so only the very same image object
                    // placed in column 5 skips the check.
                    if (dataGridView1[5, i].Value == Properties.Resources.cancel)
                    {
                    }
                    else
                    {
                        id_ad = System.Convert.ToString(dataGridView1[4, i].Value);
                        int boslukyeri = id_ad.IndexOf(" ");
                        // The id is the text before the first space of column 4. ToInt16 below
                        // throws when that text is empty, is not a number, or does not fit -32768
                        // to 32767.
                        string panel_id = id_ad.Substring(0, boslukyeri);
                        // A row counts as known only when id_no, ip_no and tur all match. The
                        // query is parameterised, so the reply text is passed as values.
                        using (SqlCeCommand cmd = new SqlCeCommand("SELECT id_no,ip_no,tur FROM ipler where id_no=@id_no and ip_no=@ip_no and tur=@tur", conn1))
                        {
                            cmd.Parameters.AddWithValue("@id_no", System.Convert.ToInt16(panel_id));
                            cmd.Parameters.AddWithValue("@ip_no", System.Convert.ToString(dataGridView1[0, i].Value));
                            cmd.Parameters.AddWithValue("@tur", System.Convert.ToString(dataGridView1[9, i].Value));
                            // The loop only needs to know whether any row came back. Read errors
                            // are swallowed, and in that case bulundu stays 0 unless a row was
                            // read first.
                            SqlCeDataReader reader = cmd.ExecuteReader();
                            int bulundu = 0;
                            try
                            {
                                while (reader.Read())
                                {
                                    bulundu = 1;
                                }
                            }
                            catch { }
                            reader.Close();
                            // With no match, a message box shows the address followed by lang293.
                            // It blocks the UI thread until closed, which also holds the Invoke
                            // call in ReceiveCallback.
                            if (bulundu == 0)
                            {
                                MessageBox.Show(System.Convert.ToString(dataGridView1[0, i].Value)+" "+lang293); //Kontrol ediş
                            }
                        }
                    }
                    conn1.Close();
                }
            }
        }
        /// <summary>
        /// Runs the same ipler check as AddDiscoveryEntry on every grid row except the last, with
        /// one connection for the whole pass. It shows one message box for each row that has no
        /// match.
        /// </summary>
        private void liste_bak()
        {
            string id_ad = "";
            using (SqlCeConnection conn1 = new SqlCeConnection(conString))
            {
                conn1.Open();

                for (int i = 0; i < dataGridView1.RowCount - 1; i++)
                {
                    if (dataGridView1[5, i].Value == Properties.Resources.cancel)
                    {
                    }
                    else
                    {
                        id_ad = System.Convert.ToString(dataGridView1[4, i].Value);
                        int boslukyeri = id_ad.IndexOf(" ");
                        // IndexOf returns -1 when column 4 has no space, and Substring then
                        // throws. Nothing here catches that, so such a row ends the pass. Rows
                        // filled by AddDiscoveryEntry always contain the joining space.
                        string panel_id = id_ad.Substring(0, boslukyeri);
                        using (SqlCeCommand cmd = new SqlCeCommand("SELECT id_no,ip_no,tur FROM ipler where id_no=@id_no and ip_no=@ip_no and tur=@tur", conn1))
                        {
                            cmd.Parameters.AddWithValue("@id_no", System.Convert.ToInt16(panel_id));
                            cmd.Parameters.AddWithValue("@ip_no", System.Convert.ToString(dataGridView1[0, i].Value));
                            cmd.Parameters.AddWithValue("@tur", System.Convert.ToString(dataGridView1[9, i].Value));
                            SqlCeDataReader reader = cmd.ExecuteReader();
                            int bulundu = 0;
                            try
                            {
                                while (reader.Read())
                                {
                                    bulundu = 1;
                                }
                            }
                            catch { }
                            reader.Close();
                            if (bulundu == 0)
                            {
                                MessageBox.Show(System.Convert.ToString(dataGridView1[0, i].Value) + " " + lang293); //Kontrol ediş
                            }
                        }
                    }
                }
                conn1.Close();
            }
        }
        /// <summary>
        /// Takes one reply and uses it only if its sender is the address typed into the four octet
        /// boxes.
        /// </summary>
        public void AddDiscoveryEntry1111(object o) // This function adds the entries received to the device files list.
		{
            // The list is emptied each time a reply arrives, whether or not the sender matches.
            listView2.Items.Clear();
            string[] satirlar = ((string)o).Split('\n');
            string deger = satirlar[1].Trim();
            deger = satirlar[0].Trim();
            if (textBox5.Text + "." + textBox37.Text + "." + textBox38.Text + "." + textBox39.Text == deger)
            {
                deger = satirlar[1].Trim();
                textBox62.Text = deger.Substring(10);
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread for each datagram. Each call that gets past the guards
        /// reads one datagram and starts the next receive, so one chain keeps listening. A return
        /// before BeginReceive, or an exception, ends the chain.
        /// </summary>
        public void ReceiveCallback(IAsyncResult ar) // Response handler
        {
            // Returning here also skips EndReceive, so no more callbacks come from this receive.
            if (ilk > 1) return;
            // Once listView1 holds 100 items, later callbacks stop without re-arming.
            if (listView1.Items.Count < 100)
            {
                try
                {
                    UdpState uState = (UdpState)(ar.AsyncState);
                    // Above is the state object created in "ReceieveData()"
                    // function containing the UDPClient an the IPEndpoint
                    // "ref" means "pass by reference" - it is just a special C# keyword
                    string msg = System.Text.Encoding.ASCII.GetString(uState.UDPClient.EndReceive(ar, ref uState.EP));
                    msg = uState.EP.Address.ToString() + "\n" + msg.Replace("\r\n", "\n");
                    // The shared counter limits the chain. If it starts at 0, the first 100
                    // replies are passed on, and the 101st is read but dropped, with no further
                    // receive started.
                    form2.udpbekle++;
                    if (form2.udpbekle > 100) return;
                    // The next receive is started before the UI update, so a slow Invoke, or a
                    // message box it opens, does not stop datagrams from being queued.
                    uState.UDPClient.BeginReceive(new AsyncCallback(ReceiveCallback), uState);
                    // Update UI with received message
                    listView1.Invoke(new AddTolstDiscoveredDevices(this.AddDiscoveryEntry), msg);
                    // Above function adds the response received to the main thread's list.
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Handles exactly one datagram. It never calls BeginReceive again, so each receive started
        /// elsewhere gives at most one reply here.
        /// </summary>
        public void ReceiveCallback1(IAsyncResult ar) // Response handlern
        {
            // Returns without EndReceive while form2.iki is greater than 1.
            if (form2.iki > 1) return;
            if (listView2.Items.Count < 100)
            {
                try
                {
                    UdpState uState = (UdpState)(ar.AsyncState);
                    string msg = System.Text.Encoding.ASCII.GetString(uState.UDPClient.EndReceive(ar, ref uState.EP));
                    msg = uState.EP.Address.ToString() + "\n" + msg.Replace("\r\n", "\n");
                    // Invoke runs AddDiscoveryEntry1111 on the UI thread and waits for it.
                    // Exceptions it throws, such as the Substring one, come back here and are
                    // swallowed.
                    listView2.Invoke(new AddTolstDiscoveredDevices(this.AddDiscoveryEntry1111), msg);
                }
                catch (Exception)
                {
                }
            }

        }
	}
}
