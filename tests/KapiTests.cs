/*
 * Tests the online door view of Form2 against Cihaz panels. Hazirla registers one panel,
 * optionally names readers 1, 2, 5 and 6, opens the view, selects the panel through a cell click
 * and stops timer11. The door buttons then act on the panel, and the tests check the status
 * pictures, the kapi_ac and kapi_kilit rows and the collected messages. Sakla followed by a call
 * to acik_oku shows that a picture is set again from the panel's reply and is not left over from
 * an earlier step.
 */
using System.Windows.Forms;
using w_panel_opr;
using Xunit;

namespace tests
{
    public class KapiTests : Ui
    {
        Form2 Hazirla(int port, int kapi_sayisi = 4, bool adli = true)
        {
            // The last value is kapi_sayisi, the number of doors the view is expected to offer for
            // the panel.
            Calistir("INSERT INTO ipler VALUES (1,'127.0.0.1','Kartlı geçiş'," + port + ",'PANEL'," + kapi_sayisi + ")");
            if (adli) Calistir("INSERT INTO reader VALUES (1,1,'Giriş',1),(1,2,'Çıkış',2),(1,5,'Depo',1),(1,6,'Arka',1)");
            Form2 form2 = Giris();
            Tikla(form2, "buttononline");
            DataGridView grid = Al<DataGridView>(form2, "dataGridView28");
            // OnCellClick is protected, so it is called by reflection to select the panel in row 0
            // as a click would.
            typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(1, 0) });
            // timer11 is stopped so the door pictures change only through the calls the test
            // makes.
            Al<Timer>(form2, "timer11").Enabled = false;
            return form2;
        }

        static bool Gorunur(Form2 form2, string ad)
        {
            return Al<PictureBox>(form2, ad).Visible;
        }

        static void Sakla(Form2 form2, params string[] adlar)
        {
            // Hides the given pictures so that a following acik_oku must show them again for a
            // check to pass.
            foreach (string ad in adlar) Al<PictureBox>(form2, ad).Visible = false;
        }

        [Fact]
        public void Panel_secilince_adres_panel_ve_kapi_adlari_dolar()
        {
            using (Cihaz panel = new Cihaz())
            {
                Form2 form2 = Hazirla(panel.Port);
                Assert.True(Al<System.Windows.Forms.Panel>(form2, "panelonline").Visible);
                Assert.Equal("127.0.0.1", Al<TextBox>(form2, "textBox40").Text);
                Assert.Equal("1 PANEL", Al<Label>(form2, "label75").Text);
                Assert.Equal("1 Giriş", Al<Label>(form2, "label34").Text);
                // Reader 3 has no row in reader, so its label keeps the number followed by an
                // empty name.
                Assert.Equal("3 ", Al<Label>(form2, "label36").Text);
                Assert.Equal("5 Depo", Al<Label>(form2, "label115").Text);
            }
        }

        [Fact]
        public void Kapi_acilir_role_acik_gorunur_ve_kaydi_yazilir()
        {
            // A port above 32767 is an ordinary TCP port.
            using (Cihaz panel = new Cihaz(ilk: 40000))
            {
                Form2 form2 = Hazirla(panel.Port);
                Tikla(form2, "button19");
                Assert.True(Gorunur(form2, "pictureBox24"));
                // Opening the door writes a kapi_ac row with the reader, its name and the user
                // admin.
                Assert.Equal("1", Sorgu("SELECT okuyucu_id FROM kapi_ac WHERE panel_id=1 AND okuyucu_adi='Giriş' AND kullanici='admin'").ToString());
                Sakla(form2, "pictureBox24");
                // The panel still reports door 1 open, so polling shows pictureBox24 again and
                // leaves pictureBox25 hidden.
                Cagir(form2, "acik_oku");
                Assert.True(Gorunur(form2, "pictureBox24"));
                Assert.False(Gorunur(form2, "pictureBox25"));
            }
        }

        [Fact]
        public void Kapi_kilitlenir_sonra_kilidi_acilir()
        {
            using (Cihaz panel = new Cihaz())
            {
                Form2 form2 = Hazirla(panel.Port);
                // The first press locks the door and the second unlocks it, and each writes one
                // kapi_kilit row.
                Tikla(form2, "button40");
                Assert.True(Gorunur(form2, "pictureBox68"));
                Tikla(form2, "button40");
                Assert.True(Gorunur(form2, "pictureBox23"));
                Assert.False(Gorunur(form2, "pictureBox68"));
                Assert.Equal(2L, System.Convert.ToInt64(Sorgu("SELECT count(*) FROM kapi_kilit WHERE okuyucu_id=1")));
            }
        }

        [Fact]
        public void Tum_kapilar_dakikalarca_acilir_ve_sonlanir()
        {
            using (Cihaz panel = new Cihaz())
            {
                // A second panel that does not answer is reported, and the others still get the command.
                Calistir("INSERT INTO ipler VALUES (2,'127.0.0.2','Kartlı geçiş'," + panel.Port + ",'OLU',8)");
                Form2 form2 = Hazirla(panel.Port, 8);
                // A letter in the minutes box stops the command with a single message before any
                // panel is contacted.
                Al<TextBox>(form2, "textBox137").Text = "c";
                Tikla(form2, "button44");
                Assert.Equal(new[] { "Yalnızca rakam girilebilir" }, Mesajlar.ToArray());
                Al<TextBox>(form2, "textBox137").Text = "5";
                Tikla(form2, "button44");
                // The unanswered panel is reported and the command still runs for the first panel;
                // the button then switches to ending the opening and the timer starts.
                Assert.StartsWith("Panel 127.0.0.2 cevap vermiyor", Mesajlar[Mesajlar.Count - 1]);
                Assert.Equal("TÜM KAPILARI KAPAT", Al<Button>(form2, "button44").Text);
                Assert.True(Al<Timer>(form2, "timer11").Enabled);
                Al<Timer>(form2, "timer11").Enabled = false;
                // With 8 doors, reader 5 is opened too and gets a kapi_ac row.
                Assert.NotNull(Sorgu("SELECT okuyucu_adi FROM kapi_ac WHERE okuyucu_id=5"));
                Cagir(form2, "acik_oku");
                Assert.True(Gorunur(form2, "pictureBox24"));
                Assert.True(Gorunur(form2, "pictureBox77"));
                Assert.False(Gorunur(form2, "pictureBox75"));
                // A second press ends the opening, restores the label and closes the doors, so
                // polling leaves pictureBox24 hidden.
                Tikla(form2, "button44");
                Assert.Equal("TÜM KAPILARI AÇ", Al<Button>(form2, "button44").Text);
                Sakla(form2, "pictureBox24");
                Cagir(form2, "acik_oku");
                Assert.False(Gorunur(form2, "pictureBox24"));
            }
        }

        [Fact]
        public void Reddedilenler()
        {
            Form2 form2 = Giris();
            Tikla(form2, "buttononline");
            Tikla(form2, "button19");
            Assert.Equal(new[] { "Panel seçilmedi" }, Mesajlar.ToArray());
            form2.Close();
            using (Cihaz panel = new Cihaz())
            {
                // Readers are left unnamed here, so the door command is refused before it is sent.
                form2 = Hazirla(panel.Port, 4, false);
                Tikla(form2, "button19");
                Assert.Equal("Kapı tanımlı değil", Mesajlar[Mesajlar.Count - 1]);
                form2.Close();
            }
            // After the using block the Cihaz process is killed, so the stored port no longer
            // answers.
            Calistir("INSERT INTO reader VALUES (1,1,'Giriş',1),(1,5,'Depo',1)");
            Calistir("UPDATE ipler SET kapi_sayisi=8");
            form2 = Giris();
            Tikla(form2, "buttononline");
            DataGridView grid = Al<DataGridView>(form2, "dataGridView28");
            typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(1, 0) });
            // A panel that does not answer leaves the door polling on.
            foreach (string dugme in new[] { "button19", "button40", "button50" })
            {
                Al<Timer>(form2, "timer11").Enabled = false;
                // Each of the three commands is expected to report that the panel does not answer
                // and to switch timer11 back on.
                Tikla(form2, dugme);
                Assert.StartsWith("Panel 127.0.0.1 cevap vermiyor", Mesajlar[Mesajlar.Count - 1]);
                Assert.True(Al<Timer>(form2, "timer11").Enabled);
            }
            Al<Timer>(form2, "timer11").Enabled = false;
            TextBox dakika = Al<TextBox>(form2, "textBox137");
            // 201 is over the 200-minute limit and is refused on key release.
            dakika.Text = "201";
            Yanitla(() => Cagir(form2, "textBox137_KeyUp", null, new KeyEventArgs(Keys.D1)));
            Assert.Equal("En fazla 200 dakika girilebilir", Mesajlar[Mesajlar.Count - 1]);
            dakika.Text = "a";
            Yanitla(() => Cagir(form2, "textBox137_KeyUp", null, new KeyEventArgs(Keys.A)));
            Assert.Equal("Yalnızca rakam girilebilir", Mesajlar[Mesajlar.Count - 1]);
            // A non-digit entry is cleared from the box as well as refused.
            Assert.Equal("", dakika.Text);
        }
    }
}
