using System;
using System.Net;
using System.Net.Sockets;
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

        void no(int tur)
        {
        }

        void ipler_oku()
        {
        }

        void terminal_oku()
        {
        }

        void as_getir()
        {
        }

        void reader_yaz_8()
        {
        }
    }
}
