/*
 * Builds a report of how many pass records each card has in a date range and a time-of-day window,
 * all read from form2, and lists card number, ad and soyad, and the count in dataGridView21. Each
 * check-box grid on form2 (linked cards, kart_grup values, bolum values, terminals, doors) becomes
 * a switch plus a fixed number of IN-list slots, because the SQL text names every slot. Doors are
 * first looked up in the kapi table on the same open connection and turned into entry and exit
 * (terminal, reader) pairs. The summed counts go to the total label, and an empty result clears
 * the grid and shows a message instead. The method writes default times back into form2's time
 * boxes, and it needs form2, conString and enGB to be set before it runs.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using Microsoft.Win32;
using System.Management;
using System.Drawing.Imaging;
using System.Globalization; 
namespace w_panel_opr
{
    public partial class Form7 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Supplies every input of the report: the two date pickers, the two time boxes and the
        /// filter grids. It is read without a null check, so it must be assigned before
        /// hareket_icmal_kartoku runs.
        /// </summary>
        public Form2 form2;
        /// <summary>
        /// Connection string for the SQL Server Compact database holding kart_hareket, kart_ekler
        /// and kapi. Each run opens its own connection from it.
        /// </summary>
        public string conString;
        /// <summary>
        /// Result grid. Each returned card gets one row: column 0 the card number, column 1 ad and
        /// soyad joined by one space, column 2 the pass count.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView21;
        /// <summary>
        /// Report title. Each run rewrites it with the date range and the time window.
        /// </summary>
        private System.Windows.Forms.Label label133;
        /// <summary>
        /// Shows lang254 followed by the total of all counts.
        /// </summary>
        private System.Windows.Forms.Label label39;
        /// <summary>
        /// Message box, shown only when a run returns no rows. Its text is lang255.
        /// </summary>
        private System.Windows.Forms.TextBox rchmesaj;
        /// <summary>
        /// Enabled in the same step that makes rchmesaj visible for an empty result.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Set to 0 by a run that finds no passes. Any other result leaves it unchanged.
        /// </summary>
        public int tools;
        /// <summary>
        /// Localized texts: lang247 starts the title, lang254 labels the total and lang255 is the
        /// empty-result message.
        /// </summary>
        private string lang247;
        private string lang254;
        private string lang255;
        /// <summary>
        /// Culture used to parse the two time boxes into DateTime values. The parsed values are
        /// only compared with each other, so only their time of day matters.
        /// </summary>
        private CultureInfo enGB;
        /// <summary>
        /// Runs the whole report in one pass on one connection. It reads and normalizes the time
        /// window, collects each filter from the form2 grids, resolves doors through kapi, then
        /// runs the grouped count query and fills dataGridView21. Time text that cannot be parsed,
        /// or a grid value that is not numeric where a number is converted, throws out of the
        /// method, and the using block then disposes the connection.
        /// </summary>
        private void hareket_icmal_kartoku()
        {
            using (SqlCeConnection con = new SqlCeConnection(this.conString))
            {
                // The connection stays open for all the kapi lookups and for the main query.
                con.Open();
                // Full date-time bounds. The query compares them with k.tarih, both ends
                // inclusive, apart from the time-of-day window.
                System.DateTime bastarih = form2.dateTimePicker3.Value;
                System.DateTime bittarih = form2.dateTimePicker4.Value;
                // Empty time boxes default to the whole day. The default is written back into
                // form2, so the title built below shows it too.
                if (form2.textBox10.Text == "")
                    form2.textBox10.Text = "00:00";
                if (form2.textBox11.Text == "")
                    form2.textBox11.Text = "23:59";
                // saat1 to saat4 become two windows, @sa1 to @sa2 and @sa3 to @sa4. Normally both
                // equal the entered range, so the OR between them in the query adds nothing.
                string saat1 = form2.textBox10.Text;
                string saat2 = form2.textBox11.Text;
                string saat3 = form2.textBox10.Text;
                string saat4 = form2.textBox11.Text;
                System.DateTime bas_saat, bit_saat;
                // Both texts parse onto the same calendar date, so this comparison is a comparison
                // of times of day only.
                bas_saat = System.Convert.ToDateTime(form2.textBox10.Text, enGB);
                bit_saat = System.Convert.ToDateTime(form2.textBox11.Text, enGB);
                // An end before the start means the window wraps past midnight, so it is split in
                // two. For 22:00 and 06:00: @sa1 to @sa2 is 22:00 to 23:59 and @sa3 to @sa4 is
                // 00:00 to 06:00. A pass at 23:30 or at 05:00 matches, and one at 12:00 matches
                // neither half.
                if (bit_saat < bas_saat)
                {
                    saat2 = "23:59";
                    saat3 = "00:00";
                }
                // k_kredi sums the per-card counts of the single query. toplam_kredi takes that
                // sum after the read loop, and it drives both the total label and the empty check.
                Int64 k_kredi = 0;
                Int64 toplam_kredi = 0;
                double k_müsteh = 0;
                double toplam_müsteh = 0;
                int satir = 0;
                string yemek_kod = "00000";
                switch (form2.textBox32.Text)
                {
                    case ("1"):
                        yemek_kod = "0";
                        break;
                    case ("2"):
                        yemek_kod = "00";
                        break;
                    case ("3"):
                        yemek_kod = "000";
                        break;
                    case ("4"):
                        yemek_kod = "0000";
                        break;
                    case ("5"):
                        yemek_kod = "00000";
                        break;
                    case ("6"):
                        yemek_kod = "000000";
                        break;
                    case ("7"):
                        yemek_kod = "0000000";
                        break;
                    case ("8"):
                        yemek_kod = "00000000";
                        break;
                    case ("9"):
                        yemek_kod = "000000000";
                        break;
                    case ("10"):
                        yemek_kod = "0000000000";
                        break;
                    case ("11"):
                        yemek_kod = "00000000000";
                        break;
                    case ("12"):
                        yemek_kod = "000000000000";
                        break;
                    case ("13"):
                        yemek_kod = "0000000000000";
                        break;
                }
                // This is a presence map indexed by terminal id, 0 to 255 as a pass record carries
                // it: a '1' at index n means terminal n is checked.
                char[] secili_terminal = new string('0', 256).ToCharArray();

                int terminal_filtre = 0;
                int giris_rd = 0;
                int g_kapi = 0;
                int cikis_id = 0;
                int cikis_rd = 0;
                int giris_id = 0;
                k_kredi = 0;
                k_müsteh = 0;
                // kart_filtre and kart_grup hold the last checked value of their grid, not a
                // count. Staying 0 keeps that filter off. If the last checked value is itself 0,
                // the filter is off too, even when earlier rows are checked.
                Int64 kart_filtre = 0;
                Int64 kart_grup = 0;
                string bolum = "";
                // id1 to id25 receive the checked terminal numbers in ascending order and feed
                // @id1 to @id25. Slots beyond the number of checked terminals keep 0.
                int id1 = 0, id2 = 0, id3 = 0, id4 = 0, id5 = 0, id6 = 0, id7 = 0, id8 = 0, id9 = 0, id10 = 0, id11 = 0, id12 = 0, id13 = 0, id14 = 0, id15 = 0, id16 = 0, id17 = 0, id18 = 0, id19 = 0, id20 = 0, id21 = 0, id22 = 0, id23 = 0, id24 = 0, id25 = 0;
                int a = 0;
                // KAPI_ID[i] and KAPI_RD[i] together form pair N = i + 1, bound to @k_idN and
                // @k_rdN. Pairs that are not filled stay (0, 0).
                var KAPI_ID = new int[50];
                var KAPI_RD = new int[50];
                for (int j = 0; j < 50; j++)
                {
                    KAPI_ID[j] = 0;
                    KAPI_RD[j] = 0;
                }
                // Ten slots each: k_blm feeds @k_grup1..10, blm feeds @k_blm1..10 as text, and
                // k_kart feeds @k_kart1..10. Slots that are not filled keep 0, or "0" for blm.
                var k_blm = new int[10];
                var blm = new string[10];
                var k_kart = new Int64[10];
                for (int j = 0; j < 10; j++)
                {
                    k_blm[j] = 0;
                    k_kart[j] = 0;
                    blm[j] = "0";
                }
                a = 0;
                // terminal_filtre is the on/off switch (@k_id) for the terminal filter: 1 when any row
                // is checked, terminal 0 included, and 0 when nothing is checked.
                for (int j = 0; j < form2.dataGridView9.RowCount; ++j)
                {
                    if (Convert.ToBoolean(form2.dataGridView9[0, j].Value) && form2.dataGridView9[1, j].Value != null)
                    {
                        terminal_filtre = 1;
                    }
                }
                // The map and the ids are filled only when the filter is on. Otherwise every id
                // stays 0 and @k_id = 0 skips the IN list.
                if (terminal_filtre != 0)
                {
                    for (int j = 0; j < form2.dataGridView9.RowCount; ++j)
                    {
                        if (Convert.ToBoolean(form2.dataGridView9[0, j].Value))
                        {
                            // A terminal number indexes the 256-entry map directly, so a value
                            // outside 0 to 255 throws IndexOutOfRangeException. Setting a cell
                            // twice changes nothing, so duplicate rows fold into one terminal.
                            int terminal_no = System.Convert.ToInt32(form2.dataGridView9[1, j].Value);
                            secili_terminal[terminal_no] = '1';
                        }
                    }

                    // d1 counts set cells while the scan moves upward, so id1 gets the lowest
                    // checked terminal. Example: checked rows 7, 3 and 7 set cells 3 and 7, which
                    // gives id1 = 3 and id2 = 7. From the 26th set cell on, no branch matches, and
                    // that terminal stays out of the IN list.
                    int d1 = 0;
                    for (int j = 0; j < secili_terminal.Length; j++)
                    {
                        if (secili_terminal[j] == '1')
                        {
                            d1++;
                            if (d1 == 1)
                                id1 = j;
                            else if (d1 == 2)
                                id2 = j;
                            else if (d1 == 3)
                                id3 = j;
                            else if (d1 == 4)
                                id4 = j;
                            else if (d1 == 5)
                                id5 = j;
                            else if (d1 == 6)
                                id6 = j;
                            else if (d1 == 7)
                                id7 = j;
                            else if (d1 == 8)
                                id8 = j;
                            else if (d1 == 9)
                                id9 = j;
                            else if (d1 == 10)
                                id10 = j;
                            else if (d1 == 11)
                                id11 = j;
                            else if (d1 == 12)
                                id12 = j;
                            else if (d1 == 13)
                                id13 = j;
                            else if (d1 == 14)
                                id14 = j;
                            else if (d1 == 15)
                                id15 = j;
                            else if (d1 == 16)
                                id16 = j;
                            else if (d1 == 17)
                                id17 = j;
                            else if (d1 == 18)
                                id18 = j;
                            else if (d1 == 19)
                                id19 = j;
                            else if (d1 == 20)
                                id20 = j;
                            else if (d1 == 21)
                                id21 = j;
                            else if (d1 == 22)
                                id22 = j;
                            else if (d1 == 23)
                                id23 = j;
                            else if (d1 == 24)
                                id24 = j;
                            else if (d1 == 25)
                                id25 = j;
                        }
                    }
                }

                a = 0;
                // This grid supplies the linked-card filter. kart_filtre ends up as the last
                // checked value and becomes the @kartno switch. Only the first 10 checked values
                // reach @k_kart1..10. Later ones still update the switch, but they are not part of
                // the IN list.
                for (int j = 0; j < form2.dataGridView10.RowCount; ++j)
                {
                    if (Convert.ToBoolean(form2.dataGridView10[0, j].Value) && form2.dataGridView10[1, j].Value != null)
                    {
                        kart_filtre = System.Convert.ToInt64(form2.dataGridView10[1, j].Value);
                        if (a > 9)
                        {
                        }
                        else
                            k_kart[a] = System.Convert.ToInt64(form2.dataGridView10[1, j].Value);
                        a++;
                    }
                }
                a = 0;
                // Handled like the card grid. kart_grup keeps the last checked value as the
                // @k_kart_grup switch, and the first ten checked values go into k_blm for
                // @k_grup1..10. Those ten are converted with ToInt32, so a value beyond the Int32
                // range throws even though kart_grup is Int64.
                for (int j = 0; j < form2.dataGridView11.RowCount; ++j)
                {
                    if (Convert.ToBoolean(form2.dataGridView11[0, j].Value) && form2.dataGridView11[1, j].Value != null)
                    {
                        kart_grup = System.Convert.ToInt64(form2.dataGridView11[1, j].Value);
                        if (a > 9)
                        {
                        }
                        else
                            k_blm[a] = System.Convert.ToInt32(form2.dataGridView11[1, j].Value);
                        a++;
                    }
                }

                //bölümler
                a = 0;
                // k_blm_sayi becomes 1 at the first checked row of dataGridView12 and is the
                // @k_blmsay switch. Unlike the other grids, its values stay text, and the first
                // ten fill blm.
                int k_blm_sayi = 0;
                for (int j = 0; j < form2.dataGridView12.RowCount; ++j)
                {
                    if (Convert.ToBoolean(form2.dataGridView12[0, j].Value) && form2.dataGridView12[1, j].Value != null)
                    {
                        k_blm_sayi = 1;
                        bolum = System.Convert.ToString(form2.dataGridView12[1, j].Value);
                        if (a > 9)
                        {
                        }
                        else
                            blm[a] = System.Convert.ToString(form2.dataGridView12[1, j].Value);
                        a++;
                    }
                }



                //kapýlar
                int b = 0;
                // Each checked door contributes two (terminal, reader) pairs: the entry pair, then
                // the exit pair. A matching kapi row therefore uses two of the 50 slots, which
                // gives room for 25 pairs of entry and exit; later doors are dropped, as terminals
                // past the 25th are. g_kapi, the last checked door, is
                // the @k_kapi switch. Door number 0 leaves the door filter off.
                for (int j = 0; j < form2.dataGridView8.RowCount; ++j)
                {
                    if (Convert.ToBoolean(form2.dataGridView8[0, j].Value) && form2.dataGridView8[1, j].Value != null)
                    {
                        // ToInt16 limits door numbers to the Int16 range. A larger value throws
                        // OverflowException before any lookup.
                        g_kapi = System.Convert.ToInt16(form2.dataGridView8[1, j].Value);
                        // A new command is made for each checked door, on the connection that is
                        // already open. A door with several kapi rows adds one entry pair and one
                        // exit pair per row.
                        using (SqlCeCommand cmd1 = new SqlCeCommand("SELECT giris_id,giris_rd,cikis_id,cikis_rd FROM kapi where kapi = @kapi ", con))
                        {
                            cmd1.Parameters.AddWithValue("@kapi", g_kapi);
                            using (SqlCeDataReader reader1 = cmd1.ExecuteReader())
                            while (b < 50 && reader1.Read())
                            {
                                giris_id = System.Convert.ToInt16(reader1[0].ToString());
                                giris_rd = System.Convert.ToInt16(reader1[1].ToString());
                                cikis_id = System.Convert.ToInt16(reader1[2].ToString());
                                cikis_rd = System.Convert.ToInt16(reader1[3].ToString());
                                KAPI_ID[b] = System.Convert.ToInt16(reader1[0].ToString());
                                KAPI_RD[b] = System.Convert.ToInt16(reader1[1].ToString());
                                b = b + 1;
                                KAPI_ID[b] = System.Convert.ToInt16(reader1[2].ToString());

                                KAPI_RD[b] = System.Convert.ToInt16(reader1[3].ToString());
                                b = b + 1;

                            }
                        }
                    }
                }

                // Day, month, hour and minute are padded to two digits, so day 5 and month 3 give
                // 05/03. "00" only sets a minimum width, so a four-digit year prints in full. The
                // raw time box texts follow after the range.
                label133.Text = lang247 + " (" + bastarih.Day.ToString("00") + "/" + bastarih.Month.ToString("00") + "/" + bastarih.Year.ToString("00") + " " + bastarih.Hour.ToString("00") + ":" + bastarih.Minute.ToString("00") + " - " + bittarih.Day.ToString("00") + "/" + bittarih.Month.ToString("00") + "/" + bittarih.Year.ToString("00") + " " + bittarih.Hour.ToString("00") + ":" + bittarih.Minute.ToString("00") + ")   " + form2.textBox10.Text + "-" + form2.textBox11.Text;
                // Counts pass records per card number, ad and soyad, for kartno > 0 and inside the
                // date bounds. CONVERT style 108 gives hh:mi:ss, and NVARCHAR(5) keeps hh:mi, so
                // the window is a text comparison: an end of 23:59 still takes a pass at 23:59:59,
                // and the box text must be zero-padded, since "9:00" sorts after "10:00". Each
                // filter has the form (switch = 0 or match), so a zero switch turns it off
                // whatever its slots hold. A pass satisfies the door part when its term_id and
                // reader_id equal any one stored pair.
                using (SqlCeCommand cmd = new SqlCeCommand("SELECT k.kartno,k.ad,k.soyad,count(k.tarih) from kart_hareket k where k.kartno > 0 and k.tarih >= @tarih1 and k.tarih <= @tarih2 and (((CONVERT(NVARCHAR(5),k.tarih, 108))>=@sa1 and (CONVERT(NVARCHAR(5),k.tarih, 108))<=@sa2) or ((CONVERT(NVARCHAR(5),k.tarih, 108))>=@sa3 and (CONVERT(NVARCHAR(5),k.tarih, 108))<=@sa4)) and (@kartno=0 or k.kartno in (select kartno from kart_ekler where ana_kartno in (@k_kart1,@k_kart2,@k_kart3,@k_kart4,@k_kart5,@k_kart6,@k_kart7,@k_kart8,@k_kart9,@k_kart10))) and  (@k_kart_grup=0 or k.kart_grup in (@k_grup1,@k_grup2,@k_grup3,@k_grup4,@k_grup5,@k_grup6,@k_grup7,@k_grup8,@k_grup9,@k_grup10))  and (@k_blmsay=0 or k.bolum  in (@k_blm1,@k_blm2,@k_blm3,@k_blm4,@k_blm5,@k_blm6,@k_blm7,@k_blm8,@k_blm9,@k_blm10)) and (@k_id=0 or term_id in (@id1,@id2,@id3,@id4,@id5,@id6,@id7,@id8,@id9,@id10,@id11,@id12,@id13,@id14,@id15,@id16,@id17,@id18,@id19,@id20,@id21,@id22,@id23,@id24,@id25)) and (@k_kapi=0 or (@k_id1=term_id and @k_rd1=reader_id) or (@k_id2=term_id and @k_rd2=reader_id) or (@k_id3=term_id and @k_rd3=reader_id) or (@k_id4=term_id and @k_rd4=reader_id) or (@k_id5=term_id and @k_rd5=reader_id)or (@k_id6=term_id and @k_rd6=reader_id) or (@k_id7=term_id and @k_rd7=reader_id) or (@k_id8=term_id and @k_rd8=reader_id) or (@k_id9=term_id and @k_rd9=reader_id) or (@k_id10=term_id and @k_rd10=reader_id) or (@k_id11=term_id and @k_rd11=reader_id) or (@k_id12=term_id and @k_rd12=reader_id) or (@k_id13=term_id and @k_rd13=reader_id) or (@k_id14=term_id and @k_rd14=reader_id) or (@k_id15=term_id and @k_rd15=reader_id) or (@k_id16=term_id and @k_rd16=reader_id)or (@k_id17=term_id and @k_rd17=reader_id)or (@k_id18=term_id and @k_rd18=reader_id)or (@k_id19=term_id and @k_rd19=reader_id)or (@k_id20=term_id and @k_rd20=reader_id)or (@k_id21=term_id and @k_rd21=reader_id)or (@k_id22=term_id and @k_rd22=reader_id)or (@k_id23=term_id and @k_rd23=reader_id)or (@k_id24=term_id and @k_rd24=reader_id)or (@k_id25=term_id and @k_rd25=reader_id)or (@k_id26=term_id and @k_rd26=reader_id)or (@k_id27=term_id and @k_rd27=reader_id)or (@k_id28=term_id and @k_rd28=reader_id)or (@k_id29=term_id and @k_rd29=reader_id)or (@k_id30=term_id and @k_rd30=reader_id)or (@k_id31=term_id and @k_rd31=reader_id)or (@k_id32=term_id and @k_rd32=reader_id)or (@k_id33=term_id and @k_rd33=reader_id)or (@k_id34=term_id and @k_rd34=reader_id)or (@k_id35=term_id and @k_rd35=reader_id)or (@k_id36=term_id and @k_rd36=reader_id)or (@k_id37=term_id and @k_rd37=reader_id)or (@k_id38=term_id and @k_rd38=reader_id)or (@k_id39=term_id and @k_rd39=reader_id)or (@k_id40=term_id and @k_rd40=reader_id)or (@k_id41=term_id and @k_rd41=reader_id)or (@k_id42=term_id and @k_rd42=reader_id)or (@k_id43=term_id and @k_rd43=reader_id)or (@k_id44=term_id and @k_rd44=reader_id)or (@k_id45=term_id and @k_rd45=reader_id)or (@k_id46=term_id and @k_rd46=reader_id)or (@k_id47=term_id and @k_rd47=reader_id)or (@k_id48=term_id and @k_rd48=reader_id)or (@k_id49=term_id and @k_rd49=reader_id)or (@k_id50=term_id and @k_rd50=reader_id))  group by k.kartno,k.ad,k.soyad ", con))
                {
                    // @kartno is only the on/off switch. The match itself goes through kart_ekler
                    // and keeps cards whose ana_kartno is one of @k_kart1..10.
                    cmd.Parameters.AddWithValue("@kartno", kart_filtre);
                    cmd.Parameters.AddWithValue("@tarih1", bastarih);
                    cmd.Parameters.AddWithValue("@tarih2", bittarih);
                    cmd.Parameters.AddWithValue("@k_id", terminal_filtre);
                    cmd.Parameters.AddWithValue("@k_kart_grup", kart_grup);
                    cmd.Parameters.AddWithValue("@k_kapi", g_kapi);
                    cmd.Parameters.AddWithValue("@k_kapino", g_kapi);
                    cmd.Parameters.AddWithValue("@k_girisid", giris_id);
                    cmd.Parameters.AddWithValue("@k_girisrd", giris_rd);
                    cmd.Parameters.AddWithValue("@k_cikisid", cikis_id);
                    cmd.Parameters.AddWithValue("@k_cikisrd", cikis_rd);
                    // Compared with the hh:mi text of k.tarih, both ends inclusive.
                    cmd.Parameters.AddWithValue("@sa1", saat1);
                    cmd.Parameters.AddWithValue("@sa2", saat2);
                    cmd.Parameters.AddWithValue("@sa3", saat3);
                    cmd.Parameters.AddWithValue("@sa4", saat4);
                    // All 25 terminal slots are bound every time, because the SQL names each of
                    // them.
                    cmd.Parameters.AddWithValue("@id1", id1);
                    cmd.Parameters.AddWithValue("@id2", id2);
                    cmd.Parameters.AddWithValue("@id3", id3);
                    cmd.Parameters.AddWithValue("@id4", id4);
                    cmd.Parameters.AddWithValue("@id5", id5);
                    cmd.Parameters.AddWithValue("@id6", id6);
                    cmd.Parameters.AddWithValue("@id7", id7);
                    cmd.Parameters.AddWithValue("@id8", id8);
                    cmd.Parameters.AddWithValue("@id9", id9);
                    cmd.Parameters.AddWithValue("@id10", id10);
                    cmd.Parameters.AddWithValue("@id11", id11);
                    cmd.Parameters.AddWithValue("@id12", id12);
                    cmd.Parameters.AddWithValue("@id13", id13);
                    cmd.Parameters.AddWithValue("@id14", id14);
                    cmd.Parameters.AddWithValue("@id15", id15);
                    cmd.Parameters.AddWithValue("@id16", id16);
                    cmd.Parameters.AddWithValue("@id17", id17);
                    cmd.Parameters.AddWithValue("@id18", id18);
                    cmd.Parameters.AddWithValue("@id19", id19);
                    cmd.Parameters.AddWithValue("@id20", id20);
                    cmd.Parameters.AddWithValue("@id21", id21);
                    cmd.Parameters.AddWithValue("@id22", id22);
                    cmd.Parameters.AddWithValue("@id23", id23);
                    cmd.Parameters.AddWithValue("@id24", id24);
                    cmd.Parameters.AddWithValue("@id25", id25);
                    // Pair N takes KAPI_ID[N-1] and KAPI_RD[N-1]. Slots 0, 2, 4 and so on hold
                    // entry pairs, and slots 1, 3, 5 and so on hold the exit pairs of the same
                    // kapi rows.
                    cmd.Parameters.AddWithValue("@k_id1", KAPI_ID[0]);
                    cmd.Parameters.AddWithValue("@k_rd1", KAPI_RD[0]);
                    cmd.Parameters.AddWithValue("@k_id2", KAPI_ID[1]);
                    cmd.Parameters.AddWithValue("@k_rd2", KAPI_RD[1]);
                    cmd.Parameters.AddWithValue("@k_id3", KAPI_ID[2]);
                    cmd.Parameters.AddWithValue("@k_rd3", KAPI_RD[2]);
                    cmd.Parameters.AddWithValue("@k_id4", KAPI_ID[3]);
                    cmd.Parameters.AddWithValue("@k_rd4", KAPI_RD[3]);
                    cmd.Parameters.AddWithValue("@k_id5", KAPI_ID[4]);
                    cmd.Parameters.AddWithValue("@k_rd5", KAPI_RD[4]);
                    cmd.Parameters.AddWithValue("@k_id6", KAPI_ID[5]);
                    cmd.Parameters.AddWithValue("@k_rd6", KAPI_RD[5]);
                    cmd.Parameters.AddWithValue("@k_id7", KAPI_ID[6]);
                    cmd.Parameters.AddWithValue("@k_rd7", KAPI_RD[6]);
                    cmd.Parameters.AddWithValue("@k_id8", KAPI_ID[7]);
                    cmd.Parameters.AddWithValue("@k_rd8", KAPI_RD[7]);
                    cmd.Parameters.AddWithValue("@k_id9", KAPI_ID[8]);
                    cmd.Parameters.AddWithValue("@k_rd9", KAPI_RD[8]);
                    cmd.Parameters.AddWithValue("@k_id10", KAPI_ID[9]);
                    cmd.Parameters.AddWithValue("@k_rd10", KAPI_RD[9]);
                    cmd.Parameters.AddWithValue("@k_id11", KAPI_ID[10]);
                    cmd.Parameters.AddWithValue("@k_rd11", KAPI_RD[10]);
                    cmd.Parameters.AddWithValue("@k_id12", KAPI_ID[11]);
                    cmd.Parameters.AddWithValue("@k_rd12", KAPI_RD[11]);
                    cmd.Parameters.AddWithValue("@k_id13", KAPI_ID[12]);
                    cmd.Parameters.AddWithValue("@k_rd13", KAPI_RD[12]);
                    cmd.Parameters.AddWithValue("@k_id14", KAPI_ID[13]);
                    cmd.Parameters.AddWithValue("@k_rd14", KAPI_RD[13]);
                    cmd.Parameters.AddWithValue("@k_id15", KAPI_ID[14]);
                    cmd.Parameters.AddWithValue("@k_rd15", KAPI_RD[14]);
                    cmd.Parameters.AddWithValue("@k_id16", KAPI_ID[15]);
                    cmd.Parameters.AddWithValue("@k_rd16", KAPI_RD[15]);
                    cmd.Parameters.AddWithValue("@k_id17", KAPI_ID[16]);
                    cmd.Parameters.AddWithValue("@k_rd17", KAPI_RD[16]);
                    cmd.Parameters.AddWithValue("@k_id18", KAPI_ID[17]);
                    cmd.Parameters.AddWithValue("@k_rd18", KAPI_RD[17]);
                    cmd.Parameters.AddWithValue("@k_id19", KAPI_ID[18]);
                    cmd.Parameters.AddWithValue("@k_rd19", KAPI_RD[18]);
                    cmd.Parameters.AddWithValue("@k_id20", KAPI_ID[19]);
                    cmd.Parameters.AddWithValue("@k_rd20", KAPI_RD[19]);
                    cmd.Parameters.AddWithValue("@k_id21", KAPI_ID[20]);
                    cmd.Parameters.AddWithValue("@k_rd21", KAPI_RD[20]);
                    cmd.Parameters.AddWithValue("@k_id22", KAPI_ID[21]);
                    cmd.Parameters.AddWithValue("@k_rd22", KAPI_RD[21]);
                    cmd.Parameters.AddWithValue("@k_id23", KAPI_ID[22]);
                    cmd.Parameters.AddWithValue("@k_rd23", KAPI_RD[22]);
                    cmd.Parameters.AddWithValue("@k_id24", KAPI_ID[23]);
                    cmd.Parameters.AddWithValue("@k_rd24", KAPI_RD[23]);
                    cmd.Parameters.AddWithValue("@k_id25", KAPI_ID[24]);
                    cmd.Parameters.AddWithValue("@k_rd25", KAPI_RD[24]);
                    cmd.Parameters.AddWithValue("@k_id26", KAPI_ID[25]);
                    cmd.Parameters.AddWithValue("@k_rd26", KAPI_RD[25]);
                    cmd.Parameters.AddWithValue("@k_id27", KAPI_ID[26]);
                    cmd.Parameters.AddWithValue("@k_rd27", KAPI_RD[26]);
                    cmd.Parameters.AddWithValue("@k_id28", KAPI_ID[27]);
                    cmd.Parameters.AddWithValue("@k_rd28", KAPI_RD[27]);
                    cmd.Parameters.AddWithValue("@k_id29", KAPI_ID[28]);
                    cmd.Parameters.AddWithValue("@k_rd29", KAPI_RD[28]);
                    cmd.Parameters.AddWithValue("@k_id30", KAPI_ID[29]);
                    cmd.Parameters.AddWithValue("@k_rd30", KAPI_RD[29]);
                    cmd.Parameters.AddWithValue("@k_id31", KAPI_ID[30]);
                    cmd.Parameters.AddWithValue("@k_rd31", KAPI_RD[30]);
                    cmd.Parameters.AddWithValue("@k_id32", KAPI_ID[31]);
                    cmd.Parameters.AddWithValue("@k_rd32", KAPI_RD[31]);
                    cmd.Parameters.AddWithValue("@k_id33", KAPI_ID[32]);
                    cmd.Parameters.AddWithValue("@k_rd33", KAPI_RD[32]);
                    cmd.Parameters.AddWithValue("@k_id34", KAPI_ID[33]);
                    cmd.Parameters.AddWithValue("@k_rd34", KAPI_RD[33]);
                    cmd.Parameters.AddWithValue("@k_id35", KAPI_ID[34]);
                    cmd.Parameters.AddWithValue("@k_rd35", KAPI_RD[34]);
                    cmd.Parameters.AddWithValue("@k_id36", KAPI_ID[35]);
                    cmd.Parameters.AddWithValue("@k_rd36", KAPI_RD[35]);
                    cmd.Parameters.AddWithValue("@k_id37", KAPI_ID[36]);
                    cmd.Parameters.AddWithValue("@k_rd37", KAPI_RD[36]);
                    cmd.Parameters.AddWithValue("@k_id38", KAPI_ID[37]);
                    cmd.Parameters.AddWithValue("@k_rd38", KAPI_RD[37]);
                    cmd.Parameters.AddWithValue("@k_id39", KAPI_ID[38]);
                    cmd.Parameters.AddWithValue("@k_rd39", KAPI_RD[38]);
                    cmd.Parameters.AddWithValue("@k_id40", KAPI_ID[39]);
                    cmd.Parameters.AddWithValue("@k_rd40", KAPI_RD[39]);
                    cmd.Parameters.AddWithValue("@k_id41", KAPI_ID[40]);
                    cmd.Parameters.AddWithValue("@k_rd41", KAPI_RD[40]);
                    cmd.Parameters.AddWithValue("@k_id42", KAPI_ID[41]);
                    cmd.Parameters.AddWithValue("@k_rd42", KAPI_RD[41]);
                    cmd.Parameters.AddWithValue("@k_id43", KAPI_ID[42]);
                    cmd.Parameters.AddWithValue("@k_rd43", KAPI_RD[42]);
                    cmd.Parameters.AddWithValue("@k_id44", KAPI_ID[43]);
                    cmd.Parameters.AddWithValue("@k_rd44", KAPI_RD[43]);
                    cmd.Parameters.AddWithValue("@k_id45", KAPI_ID[44]);
                    cmd.Parameters.AddWithValue("@k_rd45", KAPI_RD[44]);
                    cmd.Parameters.AddWithValue("@k_id46", KAPI_ID[45]);
                    cmd.Parameters.AddWithValue("@k_rd46", KAPI_RD[45]);
                    cmd.Parameters.AddWithValue("@k_id47", KAPI_ID[46]);
                    cmd.Parameters.AddWithValue("@k_rd47", KAPI_RD[46]);
                    cmd.Parameters.AddWithValue("@k_id48", KAPI_ID[47]);
                    cmd.Parameters.AddWithValue("@k_rd48", KAPI_RD[47]);
                    cmd.Parameters.AddWithValue("@k_id49", KAPI_ID[48]);
                    cmd.Parameters.AddWithValue("@k_rd49", KAPI_RD[48]);
                    cmd.Parameters.AddWithValue("@k_id50", KAPI_ID[49]);
                    cmd.Parameters.AddWithValue("@k_rd50", KAPI_RD[49]);
                    // Main card numbers for the kart_ekler subquery, in the order the rows were
                    // checked.
                    cmd.Parameters.AddWithValue("@k_kart1", k_kart[0]);
                    cmd.Parameters.AddWithValue("@k_kart2", k_kart[1]);
                    cmd.Parameters.AddWithValue("@k_kart3", k_kart[2]);
                    cmd.Parameters.AddWithValue("@k_kart4", k_kart[3]);
                    cmd.Parameters.AddWithValue("@k_kart5", k_kart[4]);
                    cmd.Parameters.AddWithValue("@k_kart6", k_kart[5]);
                    cmd.Parameters.AddWithValue("@k_kart7", k_kart[6]);
                    cmd.Parameters.AddWithValue("@k_kart8", k_kart[7]);
                    cmd.Parameters.AddWithValue("@k_kart9", k_kart[8]);
                    cmd.Parameters.AddWithValue("@k_kart10", k_kart[9]);
                    // Matched against k.kart_grup only while @k_kart_grup is not 0.
                    cmd.Parameters.AddWithValue("@k_grup1", k_blm[0]);
                    cmd.Parameters.AddWithValue("@k_grup2", k_blm[1]);
                    cmd.Parameters.AddWithValue("@k_grup3", k_blm[2]);
                    cmd.Parameters.AddWithValue("@k_grup4", k_blm[3]);
                    cmd.Parameters.AddWithValue("@k_grup5", k_blm[4]);
                    cmd.Parameters.AddWithValue("@k_grup6", k_blm[5]);
                    cmd.Parameters.AddWithValue("@k_grup7", k_blm[6]);
                    cmd.Parameters.AddWithValue("@k_grup8", k_blm[7]);
                    cmd.Parameters.AddWithValue("@k_grup9", k_blm[8]);
                    cmd.Parameters.AddWithValue("@k_grup10", k_blm[9]);
                    // Matched against k.bolum only while k_blm_sayi is 1.
                    cmd.Parameters.AddWithValue("@k_blmsay", k_blm_sayi);
                    cmd.Parameters.AddWithValue("@k_blm1", blm[0]);
                    cmd.Parameters.AddWithValue("@k_blm2", blm[1]);
                    cmd.Parameters.AddWithValue("@k_blm3", blm[2]);
                    cmd.Parameters.AddWithValue("@k_blm4", blm[3]);
                    cmd.Parameters.AddWithValue("@k_blm5", blm[4]);
                    cmd.Parameters.AddWithValue("@k_blm6", blm[5]);
                    cmd.Parameters.AddWithValue("@k_blm7", blm[6]);
                    cmd.Parameters.AddWithValue("@k_blm8", blm[7]);
                    cmd.Parameters.AddWithValue("@k_blm9", blm[8]);
                    cmd.Parameters.AddWithValue("@k_blm10", blm[9]);

                    // satir starts at 0 and is used as the row index right after Rows.Add. This
                    // assumes dataGridView21 is empty when the method starts. Leftover rows would
                    // make each new value overwrite an earlier row.
                    using (SqlCeDataReader reader = cmd.ExecuteReader())
                    while (reader.Read())
                    {
                        dataGridView21.Rows.Add();
                        // reader[0] is the card number and reader[3] the count; reader[1] and
                        // reader[2] are ad and soyad.
                        dataGridView21[0, satir].Value = reader[0];
                        dataGridView21[1, satir].Value = System.Convert.ToString(reader[1]) + " " + System.Convert.ToString(reader[2]);
                        dataGridView21[2, satir].Value = reader[3];
                        // Example: two cards with counts 4 and 6 make k_kredi 10, and the total
                        // label then shows 10.
                        k_kredi += System.Convert.ToInt64(reader[3]);
                        satir++;
                    }
                    // Added once after the loop, because k_kredi already holds the sum of all
                    // rows.
                    toplam_kredi += (k_kredi);
                    toplam_müsteh += (k_müsteh);
                }
                // Closed before the labels are set. The using block would also dispose it.
                con.Close();
                // Shown on every run, including when the total is 0.
                label39.Text = (lang254 + " : " + toplam_kredi);
                // Each returned group counts at least one record with a non-null tarih, so a total
                // of 0 happens only when the query returned no rows at all.
                if (toplam_kredi == 0)
                {
                    // This run added no rows, so clearing only removes rows left from before. The
                    // message then replaces the empty grid, with timer1 started and tools reset.
                    dataGridView21.Rows.Clear();
                    rchmesaj.Text = lang255;
                    this.timer1.Enabled = true;
                    this.rchmesaj.Visible = true;
                    this.tools = 0;
                }
            }
        }
    }
}
