/*
 * Drives Form5 through its controls, which are found by name. Each test opens the form from the
 * main form's buttonayar button, after optionally adding a panel row to ipler at a Cihaz port.
 * Results are checked in several ways: grid cells, the rchmesaj box, the collected Mesajlar list,
 * rows queried from the database, or the panel's own state, read back over TCP by Durum after a
 * command was sent. Discovery tests first point the application settings at loopback and at one
 * Cihaz's UDP port.
 */
using System;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using w_panel_opr;
using Xunit;

namespace tests
{
    public class AyarTests : Ui
    {
        /// <summary>
        /// Appended to a panel address to form the expected warning about a panel missing from
        /// ipler.
        /// </summary>
        const string Kayitsiz = " numaralı panel kayıtlı değil";

        /// <summary>Opens Form5 as Form2 does, the register holding the panel at the port when one is given.</summary>
        Form5 Ac(int port = 0)
        {
            if (port != 0) Calistir("INSERT INTO ipler VALUES (1,'127.0.0.1','Kartlı geçiş'," + port + ",'PANEL',4)");
            Tikla(Giris(), "buttonayar");
            // The form is looked up by name among the open forms, so the button click must already
            // have shown it.
            return (Form5)Application.OpenForms["Form5"];
        }

        /// <summary>Chooses the first panel of the list.</summary>
        static void Sec(Form5 form5)
        {
            DataGridView grid = Al<DataGridView>(form5, "dataGridView1");
            // Commands in the tests act on the current row, so this makes row 0 the target panel.
            grid.CurrentCell = grid[0, 0];
        }

        /// <summary>Discovery on the given UDP port of loopback, its warnings answered and kept.</summary>
        void Ara(Form5 form5, int udp)
        {
            // Settings.Default is one shared instance, so these values stay in place for later
            // code in the same test process.
            w_panel_opr.Properties.Settings.Default.yayin_adres = "127.0.0.1";
            w_panel_opr.Properties.Settings.Default.udp_port = udp;
            // The 500 pause sits inside the answered block, so discovery replies can arrive and
            // any warnings are answered before the grid is checked.
            Yanitla(() => { Al<Button>(form5, "button1").PerformClick(); Bekle(500); });
        }

        void Tus(Form5 form5, string kutu, char tus)
        {
            // Raises the key through the box's OnKeyPress, as typing would, and answers any
            // message it shows.
            Yanitla(() => Cagir(Al<TextBox>(form5, kutu), "OnKeyPress", new KeyPressEventArgs(tus)));
        }

        static string Mesaj(Form5 form5)
        {
            return Al<TextBox>(form5, "rchmesaj").Text;
        }

        /// <summary>What the stand-in holds (its command 4): work mode in 1, windows from 2, reader frame byte k in 21 + k.</summary>
        static byte[] Durum(Cihaz panel)
        {
            byte[] cevap = new byte[516];
            using (TcpClient tcp = new TcpClient("127.0.0.1", panel.Port))
            {
                // Sends the 9-byte command 4 request, then expects one full 516-byte reply.
                tcp.GetStream().Write(new byte[] { 4, 0, 0, 0, 0, 0, 0, 4, 9 }, 0, 9);
                // A single Read may return fewer bytes than asked for, so reading continues until
                // all 516 have been received.
                for (int n = 0; n < 516;) n += tcp.GetStream().Read(cevap, n, 516 - n);
            }
            return cevap;
        }

        [Fact]
        public void Kesif_kayitsiz_paneli_bir_kez_listeler_ve_uyarir_filtreye_uyar()
        {
            // The first port is the first free one at or above a random value from 10000 to 14999.
            // The second starts one above it, so the two never coincide.
            int udp1 = Cihaz.Bos(new Random().Next(10000, 15000)), udp2 = Cihaz.Bos(udp1 + 1);
            using (Cihaz kayitli = new Cihaz(udp: udp1))
            using (Cihaz yeni = new Cihaz(id: 2, udp: udp2, ip: "127.0.0.2"))
            {
                Form5 form5 = Ac(kayitli.Port);
                DataGridView grid = Al<DataGridView>(form5, "dataGridView1");
                Ara(form5, udp1);
                // With 9 in textBox1, discovery on yeni's port is expected to add nothing, so the
                // count stays at two.
                Al<TextBox>(form5, "textBox1").Text = "9";
                Ara(form5, udp2);
                Assert.Equal(2, grid.RowCount);
                Al<TextBox>(form5, "textBox1").Text = "";
                // Two discoveries of the same unregistered panel are expected to add one row and
                // raise one warning, not two.
                Ara(form5, udp2);
                Ara(form5, udp2);
                Assert.Equal(3, grid.RowCount);
                Assert.Equal("127.0.0.2", grid[0, 1].Value);
                // Column 4 shows the panel id and name joined by a space.
                Assert.Equal("2 PANEL", grid[4, 1].Value);
                Assert.Equal(new[] { "127.0.0.2" + Kayitsiz }, Mesajlar.ToArray());
            }
        }

        [Fact]
        public void Kayit_kontrolu_listedeki_kayitsiz_paneli_bildirir()
        {
            // Port 9747 only fills the ipler row; button2 works from the register and the list,
            // not from a live panel.
            Form5 form5 = Ac(9747);
            Tikla(form5, "button2");
            Assert.Empty(Mesajlar);
            // Changing tur makes the listed panel no longer match its register row, so the check
            // is expected to warn with its address.
            Calistir("UPDATE ipler SET tur='Turnike'");
            Tikla(form5, "button2");
            Assert.Equal(new[] { "127.0.0.1" + Kayitsiz }, Mesajlar.ToArray());
        }

        [Fact]
        public void Adresi_yazilan_panelin_bilgisi_gelir()
        {
            int udp = Cihaz.Bos(new Random().Next(10000, 15000));
            using (Cihaz panel = new Cihaz(udp: udp))
            {
                Form5 form5 = Ac();
                w_panel_opr.Properties.Settings.Default.udp_port = udp;
                string[] adres = { "127", "0", "0", "1" };
                string[] kutular = { "textBox5", "textBox37", "textBox38", "textBox39" };
                // The four boxes hold the octets of the address in order, here 127.0.0.1.
                for (int i = 0; i < 4; i++) Al<TextBox>(form5, kutular[i]).Text = adres[i];
                Tikla(form5, "button3");
                // The answer arrives asynchronously, so the box is polled up to 100 times at 20
                // apart, about two seconds in all.
                for (int i = 0; i < 100 && Al<TextBox>(form5, "textBox62").Text == ""; i++) Bekle(20);
                // The expected text joins id, name, type and the panel's TCP port.
                Assert.Equal("1 PANEL type 1 port " + panel.Port, Al<TextBox>(form5, "textBox62").Text);
            }
        }

        [Fact]
        public void Calisma_sekli_panele_gider()
        {
            using (Cihaz panel = new Cihaz())
            {
                Form5 form5 = Ac(panel.Port);
                Sec(form5);
                Yanitla(() => Al<RadioButton>(form5, "radioButton1").PerformClick());
                Assert.Equal("Çalışma şekli gönderildi", Mesaj(form5));
                // Byte 1 of the read-back state holds the work mode: 1 after radioButton1, 0 after
                // radioButton2.
                Assert.Equal(1, Durum(panel)[1]);
                Yanitla(() => Al<RadioButton>(form5, "radioButton2").PerformClick());
                Assert.Equal(0, Durum(panel)[1]);
            }
        }

        [Fact]
        public void Saat_araligi_panele_gider()
        {
            using (Cihaz panel = new Cihaz())
            {
                Form5 form5 = Ac(panel.Port);
                Sec(form5);
                Al<TextBox>(form5, "textBox14").Text = "08:30-17:45";
                // Only Enter sends the range; the typed text alone sends nothing.
                Tus(form5, "textBox14", '\r');
                Assert.Equal("Saat aralığı gönderildi", Mesaj(form5));
                // Bytes 6 to 9 are expected to hold the hours and minutes as plain numbers:
                // 08:30-17:45 gives 8, 30, 17, 45.
                Assert.Equal(new byte[] { 8, 30, 17, 45 }, Durum(panel).Skip(6).Take(4));
            }
        }

        [Fact]
        public void Okuyucu_ayarlari_panele_ve_okuyucu_tablosuna_gider()
        {
            using (Cihaz panel = new Cihaz())
            {
                Form5 form5 = Ac(panel.Port);
                Sec(form5);
                Al<CheckBox>(form5, "checkBox46").Checked = true;
                Al<CheckBox>(form5, "checkBox48").Checked = true;
                Al<ComboBox>(form5, "comboBox35").SelectedIndex = 0;
                Al<ComboBox>(form5, "comboBox37").SelectedIndex = 7;
                // Choosing index 7 in comboBox37 is expected to set comboBox36 to the matching Tip
                // 8 entry and to lock it.
                Assert.Equal("Tip 8", Al<ComboBox>(form5, "comboBox36").Text);
                Assert.False(Al<ComboBox>(form5, "comboBox36").Enabled);
                Al<TextBox>(form5, "textBox94").Text = "Kabin";
                // Index 2 of comboBox23 is expected to disable groupBox15 and groupBox19 and leave
                // groupBox12 usable.
                Al<ComboBox>(form5, "comboBox23").SelectedIndex = 2;
                Assert.False(Al<GroupBox>(form5, "groupBox15").Enabled);
                Assert.False(Al<GroupBox>(form5, "groupBox19").Enabled);
                Assert.True(Al<GroupBox>(form5, "groupBox12").Enabled);
                Tikla(form5, "shappedButton13");
                Assert.Equal("Okuyucu ayarları gönderildi", Mesaj(form5));
                byte[] durum = Durum(panel);
                // Reader frame bytes 2 to 5 sit at offsets 23 to 26 of the reply, because frame
                // byte k is at 21 + k.
                Assert.Equal(new byte[] { 129, 1, 8, 8 }, durum.Skip(23).Take(4));
                // Frame byte 13 and the fonk of reader 2 are both expected to be 3 after
                // comboBox23 is set to index 2.
                Assert.Equal(3, durum[21 + 13]);
                // Sending also writes reader rows: textBox94's text for reader 2 and a 1 for
                // reader 1.
                Assert.Equal("Kabin", Sorgu("SELECT tanim FROM reader WHERE r_termid=1 AND r_id=2 AND fonk=3"));
                Assert.Equal("1", Sorgu("SELECT tanim FROM reader WHERE r_termid=1 AND r_id=1 AND fonk=1"));
            }
        }

        [Fact]
        public void Kart_grubunun_asansor_katlari_gorunur()
        {
            Calistir("INSERT INTO terminal VALUES (5,'Asansör A',3),(6,'Asansör B',3),(7,'Kapı',1)");
            // The row lists terminal 6 and then terminal 5, with their 24-character strings in the
            // same order. Asansör B therefore gets 0100…01 and Asansör A gets 1010…0, and a 1 at
            // position k is expected as a ticked floor in row k.
            Calistir("INSERT INTO grup_okuyucu VALUES (2,1,6,5,0,0,'010000000000000000000001','101000000000000000000000','','')");
            Form5 form5 = Ac();
            DataGridView terminaller = Al<DataGridView>(form5, "dataGridView6"), gruplar = Al<DataGridView>(form5, "dataGridView5"), katlar = Al<DataGridView>(form5, "dataGridView4");
            terminaller[0, 0].Value = true;
            terminaller[0, 1].Value = true;
            Al<TextBox>(form5, "textBox29").Text = "2";
            gruplar.CurrentCell = gruplar[0, 0];
            Cagir(gruplar, "OnCellClick", new DataGridViewCellEventArgs(0, 0));
            // Column 0 plus one column for each ticked elevator terminal (5 and 6) makes 3;
            // terminal 7 has type 1 and is not ticked. The 24 rows match the string length.
            Assert.Equal(3, katlar.ColumnCount);
            Assert.Equal(24, katlar.RowCount);
            Assert.Equal("Asansör B", katlar.Columns[2].HeaderText);
            Assert.Equal(new object[] { true, false, true, false }, new[] { katlar[1, 0].Value, katlar[1, 1].Value, katlar[1, 2].Value, katlar[1, 23].Value });
            Assert.Equal(new object[] { false, true, true }, new[] { katlar[2, 0].Value, katlar[2, 1].Value, katlar[2, 23].Value });
        }

        [Fact]
        public void Terminaller_listelenir()
        {
            Calistir("INSERT INTO terminal VALUES (5,'Asansör A',3)");
            DataGridView grid = Al<DataGridView>(Ac(), "dataGridView6");
            Assert.Equal(1, grid.RowCount);
            // Column 1 holds the name, column 5 the id as a number, and column 8 the type as text.
            Assert.Equal(new object[] { "Asansör A", 5, "3" }, new[] { grid[1, 0].Value, grid[5, 0].Value, grid[8, 0].Value });
        }

        [Fact]
        public void Reddedilenler()
        {
            Form5 form5 = Ac();
            Yanitla(() => Al<RadioButton>(form5, "radioButton1").PerformClick());
            // ipler is empty here, so both sends get no answer. rchmesaj is cleared in between so
            // that the second message is seen anew.
            Assert.Equal("Panel cevap vermedi", Mesaj(form5));
            Al<TextBox>(form5, "rchmesaj").Text = "";
            Tikla(form5, "shappedButton13");
            Assert.Equal("Panel cevap vermedi", Mesaj(form5));

            // A letter is refused when it is typed; the one-digit hour in 8:30-17:45 is refused
            // when Enter is pressed.
            Tus(form5, "textBox13", 'a');
            Al<TextBox>(form5, "textBox13").Text = "8:30-17:45";
            Tus(form5, "textBox13", '\r');
            Assert.Equal(new[] { "Yalnızca rakam girilebilir", "Saat aralığı hatalı (SS:DD-SS:DD)" }, Mesajlar.ToArray());
            // The shape is right here but hour 24 is expected to be refused.
            Al<TextBox>(form5, "textBox13").Text = "08:30-24:00";

            Tus(form5, "textBox13", '\r');
            Assert.Equal("Saat aralığı hatalı (SS:DD-SS:DD)", Mesaj(form5));
            // A separator at a number position is refused the same way, and the next key is still checked.
            Al<TextBox>(form5, "rchmesaj").Text = "";
            Al<TextBox>(form5, "textBox13").Text = "08:3--17:45";
            Tus(form5, "textBox13", '\r');
            Assert.Equal("Saat aralığı hatalı (SS:DD-SS:DD)", Mesaj(form5));
            // The refused range leaves key checking in place, so a letter typed afterwards still
            // gets the digits-only warning.
            Tus(form5, "textBox13", 'a');
            Assert.Equal("Yalnızca rakam girilebilir", Mesajlar[Mesajlar.Count - 1]);
        }
    }
}
