/*
 * Sets up Form2 when it loads. Form2_Load takes the connection string, allocates the panel TCP
 * slots and frame buffers, sizes the list boxes and assigns the fixed Turkish texts, then loads
 * users and panels. The menu buttons switch screens through panel_goster, and some of them also
 * reload their data. no is the single request and reply step with a panel. Callers must pick nbag
 * and fill ethtx9 or ethtx511 before calling, then read bytes afterwards.
 */
using System;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Net.Sockets;
using System.Windows.Forms;

namespace w_panel_opr
{
    /// <summary>
    /// Form2's start: its fields, the texts of the Turkish interface, the panel lists and the
    /// exchange of one frame with a panel.
    /// </summary>
    public partial class Form2 : Form
    {
        public Form1 form1;
        public string baglantı1;
        public string dilsecimi;
        /// <summary>
        /// A fixed en-GB culture, so text parsed or formatted with it does not follow the machine's
        /// regional settings.
        /// </summary>
        System.IFormatProvider culture = new System.Globalization.CultureInfo("en-GB", true);
        public byte[] data = new byte[3040000];
        public int datau = 0;
        public byte datasayisi = 0;
        public byte chksum = 0;
        public byte datasum = 0;
        public string kahveid = "";
        public int pilk = 0;
        public int tools1 = 0;
        public int transferhata = 0;
        public int yuzde = 0;
        public int yuzdes = 0;
        public int udpbekle = 0;
        public int iki = 0;
        /// <summary>
        /// Number of whole listBox6 rows that fit, set in Form2_Load.
        /// </summary>
        private int visibleItems6;
        string lang13, lang14, lang27, lang41, lang42, lang44, lang45, lang46, lang47, lang48, lang49, lang50;
        string lang92, lang93, lang94, lang95, lang96, lang97, lang104, lang107, lang108, lang110;
        string lang120, lang121, lang122, lang126, lang127, lang155, lang156, lang167, lang168, lang187, lang188;

        public Form2()
        {
            InitializeComponent();
        }

        private void Form2_Load(object sender, EventArgs e)
        {
            // The connection string is read once here. baglantı1 exposes the same value publicly.
            conString = Program.baglanti();
            baglantı1 = conString;
            dilsecimi = Properties.Settings.Default.dil;
            // 99 slots, indexes 0..98. no uses tcpClient[nbag], so nbag must fall in that range
            // and point to a connected slot, or the call ends in its catch.
            tcpClient = new TcpClient[99];
            // 516 matches the reply length that no reads. ethtx9 and ethtx511 are always sent
            // whole, so their lengths are the frame sizes.
            bytes = new byte[516];
            ethtx9 = new byte[9];
            ethtx511 = new byte[511];
            // Integer division counts only whole rows. For example, a height of 95 with an
            // ItemHeight of 13 gives 7.
            visibleItems = listBox1.ClientSize.Height / listBox1.ItemHeight;
            visibleItems6 = listBox6.ClientSize.Height / listBox6.ItemHeight;
            visibleItems8 = listBox8.ClientSize.Height / listBox8.ItemHeight;
            // These texts are always Turkish, whatever value dilsecimi holds.
            lang4 = "Bağlantı hatası";
            lang8 = "Yalnızca rakam girilebilir";
            lang9 = "Hata";
            lang13 = "Seçili kullanıcı silinsin mi?";
            lang14 = "Kullanıcı sil";
            lang17 = "Kart numarası 0 olamaz";
            lang18 = "Kart numarası 4294967294'ten büyük olamaz";
            lang27 = "Yalnızca rakam girilebilir";
            lang31 = "Kart grubu seçilmedi";
            lang32 = "Panel";
            lang33 = "cevap vermiyor";
            lang41 = "Bu ekran yalnızca admin kullanıcısına açıktır";
            lang42 = "Kullanıcı adı ve şifre boş olamaz";
            lang44 = "admin kullanıcısı silinemez";
            lang45 = "Panel seçilmedi";
            lang46 = "Yalnızca bir panel seçiniz";
            lang47 = "Paneldeki kayıtlar indirilsin mi?";
            lang48 = "Data indir";
            lang49 = "Paneldeki kayıtlar silinsin mi?";
            lang50 = "Data sil";
            lang51 = "Panel seçilmedi";
            lang52 = "Kapı tanımlı değil";
            lang68 = "Kart zaten kayıtlı:";
            lang92 = "Tüm kapılar";
            lang93 = "dakika açılsın mı?";
            lang94 = "Tüm kapıları aç";
            lang95 = "Tüm kapıları açma sona ersin mi?";
            lang96 = "Tüm kapıları aç";
            lang97 = "En fazla 200 dakika girilebilir";
            lang103 = "Kod hatalı";
            lang104 = "Panel";
            lang107 = "Kayıtlar indirildi";
            lang108 = "Kayıtlar indiriliyor";
            lang110 = "Panelde kayıt yok";
            lang111 = "Aktarım hatası";
            lang120 = "Kullanıcılar kaydedildi";
            lang121 = "Paneldeki kayıtlar silindi";
            lang122 = "Kayıtlar veritabanına kaydedildi";
            lang123 = "Kapı açıldı";
            lang124 = "Kapı kilidi açıldı";
            lang125 = "Kapı kilitlendi";
            lang126 = "dakika açık";
            lang127 = "Tüm kapılar kapandı";
            lang133 = "Kartları girip aktarınız";
            lang134 = "kart kaydedildi";
            lang138 = "bağlantı kurulamadı";
            lang143 = "Panel listesi boş";
            lang153 = "silindi";
            lang154 = "silinemedi";
            lang155 = "Kayıtlar veritabanına aktarılıyor";
            lang156 = "Lütfen bekleyiniz";
            lang165 = "Geçiş";
            lang166 = "kart";
            lang167 = "Giriş";
            lang168 = "Çıkış";
            lang170 = "TÜM KAPILARI KAPAT";
            lang171 = "TÜM KAPILARI AÇ";
            lang187 = "Tüm kapılar";
            lang188 = "dakika";
            // The lists load last, once conString is set, because both read the database.
            kullanici_oku();
            ipleri_oku();
        }

        /// <summary>
        /// Shows one screen and marks its menu button, as buttonkullanici_Click does.
        /// </summary>
        void panel_goster(Panel panel, Button button)
        {
            // Exactly the matching panel becomes visible. A panel not in this array would leave
            // all eight hidden.
            foreach (Panel p in new Panel[] { panelilk, paneltanitim, panelkullanici, panelonline, panelkart, panelziyaretci, paneldataindir, panelrapor })
            {
                p.Visible = p == panel;
            }
            foreach (Button b in new Button[] { buttononline, buttonkartlar, buttonislem, buttonrapor, buttondataindir, buttontanitim, buttonkullanici, buttonayar, buttonziyaretci })
            {
                // The chosen menu button gets the Window colour and the others WindowText. Buttons
                // outside the array keep their colour.
                b.ForeColor = b == button ? SystemColors.Window : SystemColors.WindowText;
            }
            // The info area, progress bar and status text are shown with every screen.
            panelinfo.Visible = true;
            progressBar1.Visible = true;
            rchmesaj.Visible = true;
            picboxinfo.Visible = true;
        }

        private void buttononline_Click(object sender, EventArgs e)
        {
            panel_goster(panelonline, buttononline);
        }

        private void buttonkartlar_Click(object sender, EventArgs e)
        {
            panel_goster(panelkart, buttonkartlar);
            kartlar_oku();
        }

        private void buttonziyaretci_Click(object sender, EventArgs e)
        {
            panel_goster(panelziyaretci, buttonziyaretci);
        }

        private void buttondataindir_Click(object sender, EventArgs e)
        {
            panel_goster(paneldataindir, buttondataindir);
        }

        private void buttonrapor_Click(object sender, EventArgs e)
        {
            panel_goster(panelrapor, buttonrapor);
            // The report filters are re-read from the database on each visit.
            rapor_filtre_oku();
        }

        /// <summary>
        /// Fills the three panel grids from ipler: dataGridView1 (tick, address, port, id, name,
        /// type), dataGridView28 (id, address, port, name, type, doors) and dataGridView4 (id in
        /// 0, name in 4, address in 5, port in 14).
        /// </summary>
        void ipleri_oku()
        {
            dataGridView1.Rows.Clear();
            dataGridView28.Rows.Clear();
            dataGridView4.Rows.Clear();
            using (SqlCeConnection conn = new SqlCeConnection(conString))
            {
                conn.Open();
                // One query fills all three grids from the same row, so row j is the same panel in
                // each grid, ordered by id_no.
                using (SqlCeCommand cmd = new SqlCeCommand("SELECT id_no,ip_no,port,tanim,tur,kapi_sayisi FROM ipler order by id_no", conn))
                {
                    SqlCeDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        // The first column false starts every panel unticked.
                        dataGridView1.Rows.Add(false, reader[1], reader[2], reader[0], reader[3], reader[4]);
                        // Convert.ToString turns a NULL kapi_sayisi into an empty string.
                        dataGridView28.Rows.Add(reader[0], reader[1], reader[2], reader[3], reader[4], Convert.ToString(reader[5]));
                        // Rows.Add() with no values returns the new row's index. Only columns 0,
                        // 4, 5 and 14 are set, and the rest stay empty.
                        int j = dataGridView4.Rows.Add();
                        dataGridView4[0, j].Value = reader[0];
                        dataGridView4[4, j].Value = reader[3];
                        dataGridView4[5, j].Value = reader[1];
                        dataGridView4[14, j].Value = reader[2];
                    }
                }
                conn.Close();
            }
        }

        /// <summary>
        /// Sends one frame over tcpClient[nbag] (1: ethtx9, 7: ethtx511) and reads the panel's
        /// 516-byte reply into bytes. With no reply, bytes stays cleared.
        /// </summary>
        public void no(int tur)
        {
            // Cleared first, so a failed exchange never leaves an earlier reply in bytes.
            Array.Clear(bytes, 0, bytes.Length);
            try
            {
                NetworkStream stream = tcpClient[nbag].GetStream();
                // After 2000 ms with no data, Read throws. The catch ends the call and bytes holds
                // whatever arrived before that.
                stream.ReadTimeout = 2000;
                // Type 7 sends the 511-byte frame. Every other value sends the 9-byte frame.
                if (tur == 7) stream.Write(ethtx511, 0, ethtx511.Length);
                else stream.Write(ethtx9, 0, ethtx9.Length);
                int okunan = 0;
                // One Read may return fewer bytes than asked, so it loops. For example, 300 then
                // 216 fills all 516.
                while (okunan < 516)
                {
                    int n = stream.Read(bytes, okunan, 516 - okunan);
                    // A return of 0 means the panel closed the connection, and the loop stops
                    // short.
                    if (n == 0) break;
                    okunan += n;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Hides the status text after 6 ticks, as timer17_Tick does, for timer1 and timer24.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // tools is not reset here. Whoever enables the timer must zero it first, or the text
            // hides on the first tick.
            tools += 1;
            if (tools > 5)
            {
                rchmesaj.Text = "";
                rchmesaj.Visible = false;
                ((Timer)sender).Enabled = false;
            }
        }

        public class Message
        {
            /// <summary>
            /// Any exception from Console.Beep is swallowed, so a beep never stops the caller.
            /// </summary>
            public static void Beep(int frequency, int duration)
            {
                try
                {
                    Console.Beep(frequency, duration);
                }
                catch
                {
                }
            }
        }
    }

    /// <summary>
    /// The UDP client of the discovery that Form5 starts; Form2 closes it.
    /// </summary>
    public static class GlobalUDP
    {
        /// <summary>
        /// A static field shared across forms. It stays null until assigned.
        /// </summary>
        public static UdpClient UDPClient;
    }
}
