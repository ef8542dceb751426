using System;
using System.Data.SqlServerCe;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace w_panel_opr
{
    public delegate void AddTolstDiscoveredDevices(object o);

    /// <summary>
    /// The UDP client and the endpoint that a discovery receive hands to its callback.
    /// </summary>
    public class UdpState
    {
        public UdpClient UDPClient;
        public IPEndPoint EP;
    }

    public partial class Form5 : System.Windows.Forms.Form
    {
        public Form2 form2;
        public string conString;
        public byte[] bytes = new byte[516];
        /// <summary>
        /// The UDP client of the details request (discovery keeps its own in GlobalUDP).
        /// </summary>
        UdpClient udpbilgi;

        private void Form5_Load(object sender, EventArgs e)
        {
            conString = form2.conString;
            lang293 = "numaralı panel kayıtlı değil";
            lang294 = "Veritabanı açılamadı";
            lang298 = "Hata";
            lang299 = "Yalnızca rakam girilebilir";
            lang315 = "HATA";
            lang334 = "Saat aralığı hatalı (SS:DD-SS:DD)";
            lang385 = "KAYITSIZ";
            lang388 = "YOK";
            lang392 = "Panel cevap vermedi";
            lang427 = "Çalışma şekli gönderildi";
            lang428 = "Saat aralığı gönderildi";
            lang434 = "Okuyucu ayarları gönderildi";
            lang442 = "Hazır";
            lang443 = "Bilinmiyor";
            lang444 = "Kartlı geçiş";
            lang445 = "Turnike";
            lang446 = "Asansör";
            lang447 = "Diğer";
            lang471 = "Giriş";
            lang472 = "Çıkış";
            lang473 = "Tip 1";
            lang474 = "Tip 2";
            lang475 = "Tip 3";
            lang476 = "Tip 4";
            lang477 = "Tip 5";
            lang478 = "Tip 6";
            lang479 = "Tip 7";
            lang480 = "Tip 8";
            lang481 = "Tip 6B";
            foreach (ComboBox c in new ComboBox[] { comboBox23, comboBox27, comboBox31, comboBox35, comboBox39, comboBox43, comboBox47, comboBox51 })
            {
                c.Items.AddRange(new object[] { lang471, lang472, lang446 });
            }
            foreach (ComboBox c in new ComboBox[] { comboBox16, comboBox25, comboBox29, comboBox33, comboBox37, comboBox41, comboBox45, comboBox49, comboBox53 })
            {
                c.Items.AddRange(new object[] { lang473, lang474, lang475, lang476, lang477, lang478, lang479, lang480 });
            }
            foreach (ComboBox c in new ComboBox[] { comboBox17, comboBox24, comboBox28, comboBox32, comboBox36, comboBox40, comboBox44, comboBox48, comboBox52 })
            {
                c.Items.AddRange(new object[] { lang473, lang474, lang475, lang476, lang477, lang481, lang479, lang480 });
            }
            // The elevator rule of the mode boxes applies from here on.
            as_combo = 1;
            ipler_oku();
            terminal_oku();
        }

        /// <summary>
        /// Hides the status text after 6 ticks.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            tools += 1;
            if (tools > 5)
            {
                rchmesaj.Text = "";
                rchmesaj.Visible = false;
                timer1.Enabled = false;
            }
        }

        /// <summary>
        /// Discovery: asks every panel on the settings' broadcast address to introduce itself;
        /// ReceiveCallback lists the answers. A new scan starts with a new client and counters.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            ilk = 0;
            form2.udpbekle = 0;
            try { GlobalUDP.UDPClient.Close(); } catch { }
            GlobalUDP.UDPClient = udp_sor("PARITE", Properties.Settings.Default.yayin_adres, new AsyncCallback(ReceiveCallback));
        }

        /// <summary>
        /// Checks the listed panels against the register again.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            liste_bak();
        }

        /// <summary>
        /// Asks the panel at the address typed in the four boxes for its details, which
        /// ReceiveCallback1 shows in textBox62.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            textBox62.Text = "";
            try { udpbilgi.Close(); } catch { }
            udpbilgi = udp_sor("INFO", textBox5.Text + "." + textBox37.Text + "." + textBox38.Text + "." + textBox39.Text, new AsyncCallback(ReceiveCallback1));
        }

        /// <summary>
        /// Opens a UDP client, arms its receive with a UdpState and sends the request to the
        /// address at the settings' UDP port. An address that cannot be reached (or typed wrong)
        /// sends nothing, so no answer comes.
        /// </summary>
        UdpClient udp_sor(string istek, string adres, AsyncCallback geri)
        {
            UdpClient udp = new UdpClient(0);
            udp.EnableBroadcast = true;
            UdpState uState = new UdpState();
            uState.UDPClient = udp;
            uState.EP = new IPEndPoint(IPAddress.Any, 0);
            udp.BeginReceive(geri, uState);
            byte[] b = Encoding.ASCII.GetBytes(istek);
            try { udp.Send(b, b.Length, adres, Properties.Settings.Default.udp_port); } catch (SocketException) { }
            return udp;
        }

        /// <summary>
        /// Cell of the panel chosen in dataGridView1 (0 address, 1 port, 3 id), "" when none is.
        /// </summary>
        string secili(int sutun)
        {
            if (dataGridView1.CurrentRow == null) return "";
            return Convert.ToString(dataGridView1[sutun, dataGridView1.CurrentRow.Index].Value);
        }

        /// <summary>
        /// Connects to the chosen panel, sends ethtx9 (1) or ethtx128 (3), reads the 516-byte
        /// reply into bytes and closes. With no panel or no answer, bytes stays cleared.
        /// </summary>
        void no(int tur)
        {
            Array.Clear(bytes, 0, bytes.Length);
            if (secili(0) == "") return;
            try
            {
                using (TcpClient tcp = new TcpClient())
                {
                    if (!tcp.ConnectAsync(secili(0), Convert.ToInt32(secili(1))).Wait(1000)) return;
                    NetworkStream stream = tcp.GetStream();
                    stream.ReadTimeout = 2000;
                    if (tur == 3) stream.Write(ethtx128, 0, ethtx128.Length);
                    else stream.Write(ethtx9, 0, ethtx9.Length);
                    for (int okunan = 0, n = 1; okunan < 516 && n > 0; okunan += n) n = stream.Read(bytes, okunan, 516 - okunan);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Lists the registered panels in dataGridView1 (address, port, id, "id name", type), each
        /// one not listed yet by its address, so that one can be chosen without a scan.
        /// </summary>
        void ipler_oku()
        {
            using (SqlCeConnection conn = new SqlCeConnection(conString))
            {
                conn.Open();
                using (SqlCeCommand cmd = new SqlCeCommand("SELECT id_no,ip_no,port,tanim,tur FROM ipler order by id_no", conn))
                {
                    SqlCeDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        bool listede = false;
                        for (int j = 0; j < dataGridView1.RowCount - 1; j++)
                            if (Convert.ToString(dataGridView1[0, j].Value) == Convert.ToString(reader[1])) listede = true;
                        if (listede) continue;
                        int i = dataGridView1.Rows.Add();
                        dataGridView1[0, i].Value = reader[1];
                        dataGridView1[1, i].Value = reader[2];
                        dataGridView1[3, i].Value = reader[0];
                        dataGridView1[4, i].Value = reader[0] + " " + reader[3];
                        dataGridView1[9, i].Value = reader[4];
                    }
                }
            }
        }

        /// <summary>
        /// Lists the terminals in dataGridView6: name in column 1, id in 5, type code in 8.
        /// </summary>
        void terminal_oku()
        {
            dataGridView6.Rows.Clear();
            using (SqlCeConnection conn = new SqlCeConnection(conString))
            {
                conn.Open();
                using (SqlCeCommand cmd = new SqlCeCommand("SELECT term_id,tanim,tur FROM terminal order by term_id", conn))
                {
                    SqlCeDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        dataGridView6.Rows.Add(false, reader[1], null, null, null, reader[0], null, null, Convert.ToString(reader[2]));
                    }
                }
            }
        }

        /// <summary>
        /// Sets up dataGridView4 for kart_grubu_detay_asansor_oku: 24 floor rows and one column
        /// for each of the first four elevators (type 3) ticked in dataGridView6, in grid order.
        /// </summary>
        void as_getir()
        {
            dataGridView4.Rows.Clear();
            dataGridView4.Columns.Clear();
            dataGridView4.Columns.Add("kat", "Kat");
            for (int i = 0; i < dataGridView6.RowCount && dataGridView4.ColumnCount < 5; i++)
            {
                if (Convert.ToBoolean(dataGridView6[0, i].Value) == true && Convert.ToString(dataGridView6[8, i].Value) == "3")
                {
                    DataGridViewCheckBoxColumn asansor = new DataGridViewCheckBoxColumn();
                    asansor.HeaderText = Convert.ToString(dataGridView6[1, i].Value);
                    dataGridView4.Columns.Add(asansor);
                }
            }
            for (int kat = 1; kat <= 24; kat++) dataGridView4.Rows.Add(Convert.ToString(kat));
        }

        /// <summary>
        /// Lists the reader groups that grup_okuyucu holds for the card group in textBox29.
        /// </summary>
        private void textBox29_TextChanged(object sender, EventArgs e)
        {
            dataGridView5.Rows.Clear();
            int kart_grup;
            if (!int.TryParse(textBox29.Text, out kart_grup)) return;
            using (SqlCeConnection conn = new SqlCeConnection(conString))
            {
                conn.Open();
                using (SqlCeCommand cmd = new SqlCeCommand("SELECT okuyucu_grup FROM grup_okuyucu where kart_grup=@kart_grup order by okuyucu_grup", conn))
                {
                    cmd.Parameters.AddWithValue("@kart_grup", kart_grup);
                    SqlCeDataReader reader = cmd.ExecuteReader();
                    while (reader.Read()) dataGridView5.Rows.Add(reader[0]);
                }
            }
        }

        /// <summary>
        /// Choosing a reader group shows the card group's elevator floors for it.
        /// </summary>
        private void dataGridView5_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView5.CurrentRow != null) kart_grubu_detay_asansor_oku();
        }

        /// <summary>
        /// Stores the eight readers of the chosen panel in reader: the name from its text box and
        /// the function from its mode box (1 entry, 2 exit, 3 elevator, 0 none), in frame order.
        /// A reader whose box is empty keeps its row as it is.
        /// </summary>
        void reader_yaz_8()
        {
            if (secili(3) == "") return;
            TextBox[] adlar = { textBox97, textBox94, textBox95, textBox96, textBox101, textBox100, textBox99, textBox98 };
            ComboBox[] fonk = { comboBox35, comboBox23, comboBox27, comboBox31, comboBox51, comboBox47, comboBox43, comboBox39 };
            using (SqlCeConnection conn = new SqlCeConnection(conString))
            {
                conn.Open();
                for (int i = 0; i < 8; i++)
                {
                    if (adlar[i].Text == "") continue;
                    // An update, and an insert where the reader has no row yet.
                    foreach (string sql in new string[] { "UPDATE reader SET tanim=@tanim,fonk=@fonk WHERE r_termid=@r_termid and r_id=@r_id", "INSERT INTO reader (r_termid,r_id,tanim,fonk) VALUES (@r_termid,@r_id,@tanim,@fonk)" })
                    {
                        using (SqlCeCommand cmd = new SqlCeCommand(sql, conn))
                        {
                            cmd.Parameters.AddWithValue("@r_termid", Convert.ToInt32(secili(3)));
                            cmd.Parameters.AddWithValue("@r_id", i + 1);
                            cmd.Parameters.AddWithValue("@tanim", adlar[i].Text);
                            cmd.Parameters.AddWithValue("@fonk", fonk[i].Items.IndexOf(fonk[i].Text) + 1);
                            if (cmd.ExecuteNonQuery() > 0) break;
                        }
                    }
                }
            }
        }
    }
}
