/*
 * Builds a per-card report of total time spent inside, for the date range, terminals, doors, card
 * groups, sections and cards picked on form2. kontgun_oku_toplam first turns the grid selections
 * into a terminal list, a list of terminal and reader pairs from the kapi table, and on/off
 * switches for the other filters. It then reads the matching kart_hareket passes, sorted by card
 * and time, and drops rows that fail the group, section or card checks. For each card, it pairs
 * each entry with the exit that follows it and adds up the spans. It writes one row per card into
 * dataGridView6 and shows the number of rows in label39, or a message when there are none.
 */
using System;
using System.Windows.Forms;
using System.Management;
using System.Data.SqlServerCe;

namespace w_panel_opr
{
    public partial class Form7 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Walks the pass records in kartno then tarih order and keeps a small state machine per
        /// card. When kartno changes, the finished card's row is written to dataGridView6 and the
        /// state is reset. The last card is written after the reader ends. Nothing is returned; the
        /// results are dataGridView6, label39 and, when nothing is found, the message controls.
        /// </summary>
        private void kontgun_oku_toplam()
        {
            // One connection serves both the kapi lookups and the main pass query, and the using
            // block disposes it on any exception thrown by the grid reads or conversions.
            using (SqlCeConnection con = new SqlCeConnection(conString))
            {
                con.Open();

                // Both bounds are inclusive in the query and carry whatever time of day the
                // pickers hold, so the time part decides whether passes on the edge days are
                // counted.
                DateTime bastarih = form2.dateTimePicker3.Value;
                DateTime bittarih = form2.dateTimePicker4.Value;
                String k_bas_tar = "";
                String k_bs_tr = "";
                // satir is the grid row index for the next card row, counted from zero.
                int satir = 0;
                Double top_satir99 = 0;
                int c_start_hour = 0;
                int c_end_hour = 0;
                // Subtracting equal times gives a zero TimeSpan. toplam_sure accumulates a card's total,
                // and sure holds one entry-to-exit span.
                TimeSpan sure = Convert.ToDateTime("00:00", enGB) -
                               Convert.ToDateTime("00:00", enGB);

                TimeSpan toplam_sure = Convert.ToDateTime("00:00", enGB) -
                               Convert.ToDateTime("00:00", enGB);

                DateTime bitis = Convert.ToDateTime("00:00", enGB);
                DateTime bitis_1 = Convert.ToDateTime("00:00", enGB);
                DateTime gir_tarih = Convert.ToDateTime("00:00", enGB);
                DateTime cik_tarih = Convert.ToDateTime("00:00", enGB);

                // c_durum is the pass kind the pairing expects next: 1 means an entry (gir_cik 1)
                // and 2 means an exit (gir_cik 2). A card always starts by expecting an entry.
                int c_durum = 1;
                switch (form2.textBox32.Text)
                {
                    case "1":
                        k_bs_tr = "0";
                        break;
                    case "2":
                        k_bs_tr = "00";
                        break;
                    case "3":
                        k_bs_tr = "000";
                        break;
                    case "4":
                        k_bs_tr = "0000";
                        break;
                    case "5":
                        k_bs_tr = "00000";
                        break;
                    case "6":
                        k_bs_tr = "000000";
                        break;
                    case "7":
                        k_bs_tr = "0000000";
                        break;
                    case "8":
                        k_bs_tr = "00000000";
                        break;
                    case "9":
                        k_bs_tr = "000000000";
                        break;
                    case "10":
                        k_bs_tr = "0000000000";
                        break;
                    case "11":
                        k_bs_tr = "00000000000";
                        break;
                    case "12":
                        k_bs_tr = "000000000000";
                        break;
                    case "13":
                        k_bs_tr = "0000000000000";
                        break;
                }

                // One character per terminal number from 0 to 255, the byte a pass record carries.
                // A '1' marks a checked terminal.
                char[] secili_terminal = new string('0', 256).ToCharArray();
                satir = 0;
                // kayit_sayisi counts the card rows written to dataGridView6 and becomes the total
                // shown in label39.
                Double kayit_sayisi = 0;

                // 0 leaves the terminal clause of the query off; any other value turns it on.
                int terminal_filtre = 0;
                Int64 k_number1 = 0;
                Int64 k_number = 0;
                string k_number_2 = "";
                Int64 kart_filtre = 0;
                Int64 t_k_number1 = 0;
                string r_ad = "";
                int r_durum = 0;
                int r_saat1 = 0;
                // ilk_satir_okundu is 0 until the first row that passes every filter has loaded
                // the current-card state.
                int ilk_satir_okundu = 0;
                int term_id = 0;
                int term_id2 = 0;
                int term_id3 = 0;
                int term_id4 = 0;
                int term_id5 = 0;
                int term_id6 = 0;
                int term_id7 = 0;
                int term_id8 = 0;
                int term_id9 = 0;
                int term_id10 = 0;
                int term_id11 = 0;
                int term_id12 = 0;
                int term_id13 = 0;
                int term_id14 = 0;
                int term_id15 = 0;
                int term_id16 = 0;
                int term_id17 = 0;
                int term_id18 = 0;
                int term_id19 = 0;
                int term_id20 = 0;
                int term_id21 = 0;
                int term_id22 = 0;
                int term_id23 = 0;
                int term_id24 = 0;
                int term_id25 = 0;

                string r_bolum = "";

                int g_kapi = 0;

                int giris_id = 0;
                int giris_rd = 0;
                int cikis_id = 0;
                int cikis_rd = 0;

                // temp_id and temp_rd hold matching terminal and reader numbers at the same index
                // and feed the @k_idN and @k_rdN pairs. Slots the kapi rows don't fill stay 0.
                int[] temp_id = new int[50];
                int[] temp_rd = new int[50];

                for (int k = 0; k < 50; k++)
                {
                    temp_id[k] = 0;
                    temp_rd[k] = 0;
                }

                // terminal_filtre only switches the terminal clause on (1, some row checked, terminal 0
                // included) or off (0).
                for (int i = 0; i < form2.dataGridView9.RowCount; i++)
                {
                    if (Convert.ToBoolean(form2.dataGridView9[0, i].Value) && form2.dataGridView9[1, i].Value != null)
                    {
                        terminal_filtre = 1;
                    }
                }

                // The second pass sets a '1' for each checked row. It runs only when the first
                // pass found a checked terminal with a value.
                if (terminal_filtre != 0)
                {
                    for (int i = 0; i < form2.dataGridView9.RowCount; i++)
                    {
                        if (Convert.ToBoolean(form2.dataGridView9[0, i].Value))
                        {
                            g_kapi = Convert.ToInt32(form2.dataGridView9[1, i].Value);
                            // The terminal number is used directly as an index into secili_terminal. A
                            // terminal checked twice is counted once.
                            secili_terminal[g_kapi] = '1';
                        }
                    }

                    // The scan goes from index 0 upward, so the ids are filled in ascending
                    // terminal order no matter which grid rows were checked. For example, with
                    // terminals 7, 3 and 12 checked, term_id is 3, term_id2 is 7, term_id3 is 12
                    // and term_id4 to term_id25 stay 0. Terminals after the 25th are counted in
                    // toplam1 but match no case.
                    int toplam1 = 0;
                    for (int k = 0; k < secili_terminal.Length; k++)
                    {
                        if (secili_terminal[k] == '1')
                        {
                            toplam1++;
                            switch (toplam1)
                            {
                                case 1:
                                    term_id = k;
                                    break;
                                case 2:
                                    term_id2 = k;
                                    break;
                                case 3:
                                    term_id3 = k;
                                    break;
                                case 4:
                                    term_id4 = k;
                                    break;
                                case 5:
                                    term_id5 = k;
                                    break;
                                case 6:
                                    term_id6 = k;
                                    break;
                                case 7:
                                    term_id7 = k;
                                    break;
                                case 8:
                                    term_id8 = k;
                                    break;
                                case 9:
                                    term_id9 = k;
                                    break;
                                case 10:
                                    term_id10 = k;
                                    break;
                                case 11:
                                    term_id11 = k;
                                    break;
                                case 12:
                                    term_id12 = k;
                                    break;
                                case 13:
                                    term_id13 = k;
                                    break;
                                case 14:
                                    term_id14 = k;
                                    break;
                                case 15:
                                    term_id15 = k;
                                    break;
                                case 16:
                                    term_id16 = k;
                                    break;
                                case 17:
                                    term_id17 = k;
                                    break;
                                case 18:
                                    term_id18 = k;
                                    break;
                                case 19:
                                    term_id19 = k;
                                    break;
                                case 20:
                                    term_id20 = k;
                                    break;
                                case 21:
                                    term_id21 = k;
                                    break;
                                case 22:
                                    term_id22 = k;
                                    break;
                                case 23:
                                    term_id23 = k;
                                    break;
                                case 24:
                                    term_id24 = k;
                                    break;
                                case 25:
                                    term_id25 = k;
                                    break;
                            }
                        }
                    }
                }

                // Only the first checked card is read: setting i to RowCount ends the loop.
                // kart_filtre works only as a switch, and the card matching itself is done per row
                // against dataGridView33 further down.
                for (int i = 0; i < form2.dataGridView10.RowCount; i++)
                {
                    if (Convert.ToBoolean(form2.dataGridView10[0, i].Value) && form2.dataGridView10[1, i].Value != null)
                    {
                        kart_filtre = Convert.ToInt64(form2.dataGridView10[1, i].Value);
                        i = form2.dataGridView10.RowCount;
                    }
                }

                // kart_ek_oku runs before the query only when a card is checked, and the per-row
                // card check below reads dataGridView33.
                if (kart_filtre != 0)
                {
                    kart_ek_oku();
                }

                // The last checked group value is kept, and it is used only to turn on the per-row
                // group check. A checked value of 0 leaves the check off.
                for (int i = 0; i < form2.dataGridView11.RowCount; i++)
                {
                    if (Convert.ToBoolean(form2.dataGridView11[0, i].Value) && form2.dataGridView11[1, i].Value != null)
                    {
                        t_k_number1 = Convert.ToInt64(form2.dataGridView11[1, i].Value);
                    }
                }

                // As with the groups, the last checked section is kept and serves only as a
                // switch: the per-row check runs when this string is not empty.
                for (int i = 0; i < form2.dataGridView12.RowCount; i++)
                {
                    if (Convert.ToBoolean(form2.dataGridView12[0, i].Value) && form2.dataGridView12[1, i].Value != null)
                    {
                        k_number_2 = Convert.ToString(form2.dataGridView12[1, i].Value);
                    }
                }

                int temp_for_k = 0;
                // The terminal loop above also set g_kapi, which is the door clause's switch.
                g_kapi = 0;

                // Each kapi row yields two (terminal, reader) pairs, the entry side and then the
                // exit side, so the 50 slots hold at most 25 kapi rows; later ones are dropped, as
                // terminals past the 25th are.
                for (int i = 0; i < form2.dataGridView8.RowCount; i++)
                {
                    // g_kapi ends up as the last checked door number, so the door clause is on
                    // only when that number is nonzero.
                    if (Convert.ToBoolean(form2.dataGridView8[0, i].Value) && form2.dataGridView8[1, i].Value != null)
                    {
                        g_kapi = Convert.ToInt16(form2.dataGridView8[1, i].Value);
                        // A door number can match several kapi rows, and each row found adds its
                        // entry pair and its exit pair to the slots.
                        using (var cmd10 = new SqlCeCommand("SELECT giris_id,giris_rd,cikis_id,cikis_rd FROM kapi where kapi = @kapi  ", con))
                        {
                            cmd10.Parameters.AddWithValue("@kapi", g_kapi);
                            using (SqlCeDataReader r10 = cmd10.ExecuteReader())
                            while (temp_for_k < 50 && r10.Read())
                            {
                                giris_id = Convert.ToInt16(r10[0].ToString());
                                giris_rd = Convert.ToInt16(r10[1].ToString());
                                cikis_id = Convert.ToInt16(r10[2].ToString());
                                cikis_rd = Convert.ToInt16(r10[3].ToString());

                                temp_id[temp_for_k] = Convert.ToInt16(r10[0].ToString());
                                temp_rd[temp_for_k] = Convert.ToInt16(r10[1].ToString());
                                temp_for_k++;

                                temp_id[temp_for_k] = Convert.ToInt16(r10[2].ToString());
                                temp_rd[temp_for_k] = Convert.ToInt16(r10[3].ToString());
                                temp_for_k++;
                            }
                        }
                    }
                }

                // These lines restore the starting state right before the reader loop: no card
                // totals, no open entry, and an entry expected next.
                satir = 0;
                kayit_sayisi = 0;
                gir_tarih = Convert.ToDateTime("00:00", enGB);
                cik_tarih = Convert.ToDateTime("00:00", enGB);
                c_durum = 1;
                sure = Convert.ToDateTime("00:00", enGB) - Convert.ToDateTime("00:00", enGB);
                toplam_sure = Convert.ToDateTime("00:00", enGB) - Convert.ToDateTime("00:00", enGB);

                // The terminal clause passes every row when @k_id is 0, and otherwise needs
                // term_id in the list. The door clause passes every row when @k_kapi is 0, and
                // otherwise needs term_id and reader_id to match one stored pair. Only entry and
                // exit passes are read. The order by kartno, tarih keeps each card's passes
                // together and in time order, which the kartno-change grouping and the entry/exit
                // pairing below depend on.
                using (var cmd11 = new SqlCeCommand("SELECT kartno,ad,soyad,tarih,sicil,bolum,saat_ucret,reader_tanim,gir_cik,kart_grup,gir_cik FROM kart_hareket " +
                                                        " where kartno > 0 and tarih >= @tarih1 and tarih <= @tarih2 " +
                                                        "and (@k_id=0 or term_id in (@id1,@id2,@id3,@id4,@id5,@id6,@id7,@id8,@id9,@id10,@id11,@id12,@id13,@id14,@id15,@id16,@id17,@id18,@id19,@id20,@id21,@id22,@id23,@id24,@id25)) " +
                                                        "and (@k_kapi=0 or (@k_id1=term_id and @k_rd1=reader_id) or (@k_id2=term_id and @k_rd2=reader_id) or (@k_id3=term_id and @k_rd3=reader_id) or (@k_id4=term_id and @k_rd4=reader_id) or (@k_id5=term_id and @k_rd5=reader_id)or (@k_id6=term_id and @k_rd6=reader_id) or (@k_id7=term_id and @k_rd7=reader_id) or (@k_id8=term_id and @k_rd8=reader_id) or (@k_id9=term_id and @k_rd9=reader_id) or (@k_id10=term_id and @k_rd10=reader_id) or (@k_id11=term_id and @k_rd11=reader_id) or (@k_id12=term_id and @k_rd12=reader_id) or (@k_id13=term_id and @k_rd13=reader_id) or (@k_id14=term_id and @k_rd14=reader_id) or (@k_id15=term_id and @k_rd15=reader_id) or (@k_id16=term_id and @k_rd16=reader_id)or (@k_id17=term_id and @k_rd17=reader_id)or (@k_id18=term_id and @k_rd18=reader_id)or (@k_id19=term_id and @k_rd19=reader_id)or (@k_id20=term_id and @k_rd20=reader_id)or (@k_id21=term_id and @k_rd21=reader_id)or (@k_id22=term_id and @k_rd22=reader_id)or (@k_id23=term_id and @k_rd23=reader_id)or (@k_id24=term_id and @k_rd24=reader_id)or (@k_id25=term_id and @k_rd25=reader_id)or (@k_id26=term_id and @k_rd26=reader_id)or (@k_id27=term_id and @k_rd27=reader_id)or (@k_id28=term_id and @k_rd28=reader_id)or (@k_id29=term_id and @k_rd29=reader_id)or (@k_id30=term_id and @k_rd30=reader_id)or (@k_id31=term_id and @k_rd31=reader_id)or (@k_id32=term_id and @k_rd32=reader_id)or (@k_id33=term_id and @k_rd33=reader_id)or (@k_id34=term_id and @k_rd34=reader_id)or (@k_id35=term_id and @k_rd35=reader_id)or (@k_id36=term_id and @k_rd36=reader_id)or (@k_id37=term_id and @k_rd37=reader_id)or (@k_id38=term_id and @k_rd38=reader_id)or (@k_id39=term_id and @k_rd39=reader_id)or (@k_id40=term_id and @k_rd40=reader_id)or (@k_id41=term_id and @k_rd41=reader_id)or (@k_id42=term_id and @k_rd42=reader_id)or (@k_id43=term_id and @k_rd43=reader_id)or (@k_id44=term_id and @k_rd44=reader_id)or (@k_id45=term_id and @k_rd45=reader_id)or (@k_id46=term_id and @k_rd46=reader_id)or (@k_id47=term_id and @k_rd47=reader_id)or (@k_id48=term_id and @k_rd48=reader_id)or (@k_id49=term_id and @k_rd49=reader_id)or (@k_id50=term_id and @k_rd50=reader_id)) " +
                                                       "and (gir_cik=1 or gir_cik=2) order by kartno,tarih", con))
                {
                    cmd11.Parameters.AddWithValue("@kartno", kart_filtre);
                    cmd11.Parameters.AddWithValue("@tarih1", bastarih);
                    cmd11.Parameters.AddWithValue("@tarih2", bittarih);
                    // @k_id carries terminal_filtre as the on/off switch of the terminal clause.
                    // @id1 to @id25 carry the ascending terminal ids.
                    cmd11.Parameters.AddWithValue("@k_id", terminal_filtre);
                    cmd11.Parameters.AddWithValue("@id1", term_id);
                    cmd11.Parameters.AddWithValue("@id2", term_id2);
                    cmd11.Parameters.AddWithValue("@id3", term_id3);
                    cmd11.Parameters.AddWithValue("@id4", term_id4);
                    cmd11.Parameters.AddWithValue("@id5", term_id5);
                    cmd11.Parameters.AddWithValue("@id6", term_id6);
                    cmd11.Parameters.AddWithValue("@id7", term_id7);
                    cmd11.Parameters.AddWithValue("@id8", term_id8);
                    cmd11.Parameters.AddWithValue("@id9", term_id9);
                    cmd11.Parameters.AddWithValue("@id10", term_id10);
                    cmd11.Parameters.AddWithValue("@id11", term_id11);
                    cmd11.Parameters.AddWithValue("@id12", term_id12);
                    cmd11.Parameters.AddWithValue("@id13", term_id13);
                    cmd11.Parameters.AddWithValue("@id14", term_id14);
                    cmd11.Parameters.AddWithValue("@id15", term_id15);
                    cmd11.Parameters.AddWithValue("@id16", term_id16);
                    cmd11.Parameters.AddWithValue("@id17", term_id17);
                    cmd11.Parameters.AddWithValue("@id18", term_id18);
                    cmd11.Parameters.AddWithValue("@id19", term_id19);
                    cmd11.Parameters.AddWithValue("@id20", term_id20);
                    cmd11.Parameters.AddWithValue("@id21", term_id21);
                    cmd11.Parameters.AddWithValue("@id22", term_id22);
                    cmd11.Parameters.AddWithValue("@id23", term_id23);
                    cmd11.Parameters.AddWithValue("@id24", term_id24);
                    cmd11.Parameters.AddWithValue("@id25", term_id25);
                    cmd11.Parameters.AddWithValue("@k_bolum", k_number_2);
                    cmd11.Parameters.AddWithValue("@kart_grup", t_k_number1);
                    // @k_kapi switches the door clause. @k_idN and @k_rdN come from slot N-1, in
                    // the order the kapi loop filled them: entry pair, then exit pair, for each
                    // door row.
                    cmd11.Parameters.AddWithValue("@k_kapi", g_kapi);
                    cmd11.Parameters.AddWithValue("@k_id1", temp_id[0]);
                    cmd11.Parameters.AddWithValue("@k_rd1", temp_rd[0]);
                    cmd11.Parameters.AddWithValue("@k_id2", temp_id[1]);
                    cmd11.Parameters.AddWithValue("@k_rd2", temp_rd[1]);
                    cmd11.Parameters.AddWithValue("@k_id3", temp_id[2]);
                    cmd11.Parameters.AddWithValue("@k_rd3", temp_rd[2]);
                    cmd11.Parameters.AddWithValue("@k_id4", temp_id[3]);
                    cmd11.Parameters.AddWithValue("@k_rd4", temp_rd[3]);
                    cmd11.Parameters.AddWithValue("@k_id5", temp_id[4]);
                    cmd11.Parameters.AddWithValue("@k_rd5", temp_rd[4]);
                    cmd11.Parameters.AddWithValue("@k_id6", temp_id[5]);
                    cmd11.Parameters.AddWithValue("@k_rd6", temp_rd[5]);
                    cmd11.Parameters.AddWithValue("@k_id7", temp_id[6]);
                    cmd11.Parameters.AddWithValue("@k_rd7", temp_rd[6]);
                    cmd11.Parameters.AddWithValue("@k_id8", temp_id[7]);
                    cmd11.Parameters.AddWithValue("@k_rd8", temp_rd[7]);
                    cmd11.Parameters.AddWithValue("@k_id9", temp_id[8]);
                    cmd11.Parameters.AddWithValue("@k_rd9", temp_rd[8]);
                    cmd11.Parameters.AddWithValue("@k_id10", temp_id[9]);
                    cmd11.Parameters.AddWithValue("@k_rd10", temp_rd[9]);
                    cmd11.Parameters.AddWithValue("@k_id11", temp_id[10]);
                    cmd11.Parameters.AddWithValue("@k_rd11", temp_rd[10]);
                    cmd11.Parameters.AddWithValue("@k_id12", temp_id[11]);
                    cmd11.Parameters.AddWithValue("@k_rd12", temp_rd[11]);
                    cmd11.Parameters.AddWithValue("@k_id13", temp_id[12]);
                    cmd11.Parameters.AddWithValue("@k_rd13", temp_rd[12]);
                    cmd11.Parameters.AddWithValue("@k_id14", temp_id[13]);
                    cmd11.Parameters.AddWithValue("@k_rd14", temp_rd[13]);
                    cmd11.Parameters.AddWithValue("@k_id15", temp_id[14]);
                    cmd11.Parameters.AddWithValue("@k_rd15", temp_rd[14]);
                    cmd11.Parameters.AddWithValue("@k_id16", temp_id[15]);
                    cmd11.Parameters.AddWithValue("@k_rd16", temp_rd[15]);
                    cmd11.Parameters.AddWithValue("@k_id17", temp_id[16]);
                    cmd11.Parameters.AddWithValue("@k_rd17", temp_rd[16]);
                    cmd11.Parameters.AddWithValue("@k_id18", temp_id[17]);
                    cmd11.Parameters.AddWithValue("@k_rd18", temp_rd[17]);
                    cmd11.Parameters.AddWithValue("@k_id19", temp_id[18]);
                    cmd11.Parameters.AddWithValue("@k_rd19", temp_rd[18]);
                    cmd11.Parameters.AddWithValue("@k_id20", temp_id[19]);
                    cmd11.Parameters.AddWithValue("@k_rd20", temp_rd[19]);
                    cmd11.Parameters.AddWithValue("@k_id21", temp_id[20]);
                    cmd11.Parameters.AddWithValue("@k_rd21", temp_rd[20]);
                    cmd11.Parameters.AddWithValue("@k_id22", temp_id[21]);
                    cmd11.Parameters.AddWithValue("@k_rd22", temp_rd[21]);
                    cmd11.Parameters.AddWithValue("@k_id23", temp_id[22]);
                    cmd11.Parameters.AddWithValue("@k_rd23", temp_rd[22]);
                    cmd11.Parameters.AddWithValue("@k_id24", temp_id[23]);
                    cmd11.Parameters.AddWithValue("@k_rd24", temp_rd[23]);
                    cmd11.Parameters.AddWithValue("@k_id25", temp_id[24]);
                    cmd11.Parameters.AddWithValue("@k_rd25", temp_rd[24]);
                    cmd11.Parameters.AddWithValue("@k_id26", temp_id[25]);
                    cmd11.Parameters.AddWithValue("@k_rd26", temp_rd[25]);
                    cmd11.Parameters.AddWithValue("@k_id27", temp_id[26]);
                    cmd11.Parameters.AddWithValue("@k_rd27", temp_rd[26]);
                    cmd11.Parameters.AddWithValue("@k_id28", temp_id[27]);
                    cmd11.Parameters.AddWithValue("@k_rd28", temp_rd[27]);
                    cmd11.Parameters.AddWithValue("@k_id29", temp_id[28]);
                    cmd11.Parameters.AddWithValue("@k_rd29", temp_rd[28]);
                    cmd11.Parameters.AddWithValue("@k_id30", temp_id[29]);
                    cmd11.Parameters.AddWithValue("@k_rd30", temp_rd[29]);
                    cmd11.Parameters.AddWithValue("@k_id31", temp_id[30]);
                    cmd11.Parameters.AddWithValue("@k_rd31", temp_rd[30]);
                    cmd11.Parameters.AddWithValue("@k_id32", temp_id[31]);
                    cmd11.Parameters.AddWithValue("@k_rd32", temp_rd[31]);
                    cmd11.Parameters.AddWithValue("@k_id33", temp_id[32]);
                    cmd11.Parameters.AddWithValue("@k_rd33", temp_rd[32]);
                    cmd11.Parameters.AddWithValue("@k_id34", temp_id[33]);
                    cmd11.Parameters.AddWithValue("@k_rd34", temp_rd[33]);
                    cmd11.Parameters.AddWithValue("@k_id35", temp_id[34]);
                    cmd11.Parameters.AddWithValue("@k_rd35", temp_rd[34]);
                    cmd11.Parameters.AddWithValue("@k_id36", temp_id[35]);
                    cmd11.Parameters.AddWithValue("@k_rd36", temp_rd[35]);
                    cmd11.Parameters.AddWithValue("@k_id37", temp_id[36]);
                    cmd11.Parameters.AddWithValue("@k_rd37", temp_rd[36]);
                    cmd11.Parameters.AddWithValue("@k_id38", temp_id[37]);
                    cmd11.Parameters.AddWithValue("@k_rd38", temp_rd[37]);
                    cmd11.Parameters.AddWithValue("@k_id39", temp_id[38]);
                    cmd11.Parameters.AddWithValue("@k_rd39", temp_rd[38]);
                    cmd11.Parameters.AddWithValue("@k_id40", temp_id[39]);
                    cmd11.Parameters.AddWithValue("@k_rd40", temp_rd[39]);
                    cmd11.Parameters.AddWithValue("@k_id41", temp_id[40]);
                    cmd11.Parameters.AddWithValue("@k_rd41", temp_rd[40]);
                    cmd11.Parameters.AddWithValue("@k_id42", temp_id[41]);
                    cmd11.Parameters.AddWithValue("@k_rd42", temp_rd[41]);
                    cmd11.Parameters.AddWithValue("@k_id43", temp_id[42]);
                    cmd11.Parameters.AddWithValue("@k_rd43", temp_rd[42]);
                    cmd11.Parameters.AddWithValue("@k_id44", temp_id[43]);
                    cmd11.Parameters.AddWithValue("@k_rd44", temp_rd[43]);
                    cmd11.Parameters.AddWithValue("@k_id45", temp_id[44]);
                    cmd11.Parameters.AddWithValue("@k_rd45", temp_rd[44]);
                    cmd11.Parameters.AddWithValue("@k_id46", temp_id[45]);
                    cmd11.Parameters.AddWithValue("@k_rd46", temp_rd[45]);
                    cmd11.Parameters.AddWithValue("@k_id47", temp_id[46]);
                    cmd11.Parameters.AddWithValue("@k_rd47", temp_rd[46]);
                    cmd11.Parameters.AddWithValue("@k_id48", temp_id[47]);
                    cmd11.Parameters.AddWithValue("@k_rd48", temp_rd[47]);
                    cmd11.Parameters.AddWithValue("@k_id49", temp_id[48]);
                    cmd11.Parameters.AddWithValue("@k_rd49", temp_rd[48]);
                    cmd11.Parameters.AddWithValue("@k_id50", temp_id[49]);
                    cmd11.Parameters.AddWithValue("@k_rd50", temp_rd[49]);
                    // Each row is checked in C# against the group, section and card lists. A row
                    // that fails one check is skipped with continue before it can touch the
                    // pairing state or the card grouping.
                    using (SqlCeDataReader r11 = cmd11.ExecuteReader())
                    while (r11.Read())
                    {

                        // temp_for_k is no longer a slot counter here. It is reused as a found
                        // flag: 1 means some checked entry matched this row.
                        temp_for_k = 0;

                        // Group check: the row's kart_grup (column 9) must equal the value of some
                        // checked dataGridView11 row. The search stops at the first match.
                        if (t_k_number1 != 0)
                        {
                            for (int i = 0; i < form2.dataGridView11.RowCount; i++)
                            {
                                if (Convert.ToBoolean(form2.dataGridView11[0, i].Value) && form2.dataGridView11[1, i].Value != null && Convert.ToInt64(form2.dataGridView11[1, i].Value) == Convert.ToInt64(r11[9].ToString()))
                                {
                                    temp_for_k = 1;
                                    i = form2.dataGridView11.RowCount;
                                }
                            }
                            if (temp_for_k != 1) continue;
                        }

                        temp_for_k = 0;
                        // Section check: the row's bolum (column 5) must equal some checked
                        // dataGridView12 value as an exact string.
                        if (k_number_2 != "")
                        {
                            r_bolum = Convert.ToString(r11[5]);
                            for (int i = 0; i < form2.dataGridView12.RowCount; i++)
                            {
                                if (Convert.ToBoolean(form2.dataGridView12[0, i].Value) && form2.dataGridView12[1, i].Value != null && Convert.ToString(form2.dataGridView12[1, i].Value) == r_bolum)
                                {
                                    temp_for_k = 1;
                                    i = form2.dataGridView12.RowCount;
                                }
                            }
                            if (temp_for_k != 1) continue;
                        }

                        temp_for_k = 0;
                        // Card check: the row's kartno must equal column 2 of a checked
                        // dataGridView33 row whose column 1 has a value.
                        if (kart_filtre != 0)
                        {
                            for (int i = 0; i < form2.dataGridView33.RowCount; i++)
                            {
                                if (Convert.ToBoolean(form2.dataGridView33[0, i].Value) && form2.dataGridView33[1, i].Value != null && Convert.ToInt64(form2.dataGridView33[2, i].Value) == Convert.ToInt64(r11[0].ToString()))
                                {
                                    temp_for_k = 1;
                                    i = form2.dataGridView33.RowCount;
                                }
                            }
                            if (temp_for_k != 1) continue;
                        }

                        // kartno is above 0 because of the query, so k_number is never 0. This is
                        // why k_number1 == 0 later means no row was ever accepted.
                        k_number = Convert.ToInt64(r11[0].ToString());
                        // Runs only for the first row that passes the filters. ilk_satir_okundu is never
                        // cleared within a call, so every later card starts at the kartno change
                        // below.
                        if (ilk_satir_okundu == 0)
                        {
                            // Loading k_number1 from this row makes the kartno-change test below
                            // false for the same row, so no empty card row is written before the
                            // first real card.
                            ilk_satir_okundu = 1;
                            satir = 0;
                            k_number1 = k_number;
                            bitis = Convert.ToDateTime(r11[3]);
                            // The name column is ad and soyad joined by one space. k_bs_tr takes
                            // the bolum field and k_bas_tar takes the sicil field, and these fill
                            // grid columns 2 and 3.
                            r_ad = r11[1] + " " + r11[2];
                            k_bas_tar = Convert.ToString(r11[4]);
                            k_bs_tr = Convert.ToString(r11[5]);
                            r_saat1 = 0;


                        }
                        // A new kartno means the previous card's rows are finished. Its row is
                        // written first, and only then are the totals and state reset for the new
                        // card. satir is the index of the row just added, and it lines up only
                        // while dataGridView6 starts with no rows.
                        if (k_number1 != k_number)
                        {
                            // The row written here belongs to the previous card, which is still
                            // held in r_ad, k_number1, k_bs_tr, k_bas_tar, toplam_sure and
                            // r_saat1. It must be written before the reset below.
                            dataGridView6.Rows.Add();
                            dataGridView6[0, satir].Value = r_ad;
                            dataGridView6[1, satir].Value = k_number1.ToString();
                            dataGridView6[2, satir].Value = k_bs_tr;
                            dataGridView6[3, satir].Value = k_bas_tar;
                            // "*****" replaces the total for any card that had a pass out of
                            // order. Otherwise the total is the summed TimeSpan: for example 8
                            // hours 30 minutes prints as 08:30:00, and 26 hours prints as
                            // 1.02:00:00.
                            if (r_saat1 == 1)
                                dataGridView6[4, satir].Value = "*****";
                            else
                                dataGridView6[4, satir].Value = toplam_sure.ToString();

                            satir++;
                            // kayit_sayisi counts the card rows written from this reader.
                            kayit_sayisi = kayit_sayisi + 1;
                            gir_tarih = Convert.ToDateTime("00:00", enGB);
                            cik_tarih = Convert.ToDateTime("00:00", enGB);
                            sure = Convert.ToDateTime("00:00", enGB) - Convert.ToDateTime("00:00", enGB);
                            toplam_sure = Convert.ToDateTime("00:00", enGB) - Convert.ToDateTime("00:00", enGB);
                            // The new card again expects an entry first. An entry left open on the
                            // previous card is dropped and does not carry over.
                            c_durum = 1;
                            r_saat1 = 0;
                            k_number1 = k_number;
                            bitis = Convert.ToDateTime(r11[3]);
                            r_ad = r11[1] + " " + r11[2];
                            k_bs_tr = Convert.ToString(r11[5]);
                            k_bas_tar = Convert.ToString(r11[4]);
                        }

                        bitis_1 = Convert.ToDateTime(r11[3]);
                        // A gir_cik value that cannot be converted gives 0. This never equals
                        // c_durum (1 or 2), so it is treated like an out-of-order pass.
                        try
                        {
                            r_durum = Convert.ToInt16(r11[10]);
                        }
                        catch
                        {
                            r_durum = 0;
                        }
                        // Only a pass of the expected kind moves the state forward: an entry opens
                        // a span and an exit closes it. For example, passes at 08:00 in, 12:00
                        // out, 13:00 in and 17:30 out give 4:00 plus 4:30, a total of 08:30:00.
                        if (c_durum == r_durum)
                        {
                            if (c_durum == 1)
                            {
                                c_start_hour = Convert.ToDateTime(r11[3]).Hour;
                                gir_tarih = Convert.ToDateTime(c_start_hour.ToString("00") + ':' + Convert.ToDateTime(r11[3]).Minute.ToString("00"));
                                // The full date and time is kept, so a span can cross midnight.
                                // Entering at 22:00 and leaving at 06:00 the next day gives
                                // 08:00:00.
                                gir_tarih = Convert.ToDateTime(r11[3]);
                                c_durum = 2;
                            }
                            else if (c_durum == 2)
                            {


                                c_end_hour = Convert.ToDateTime(r11[3]).Hour;
                                cik_tarih = Convert.ToDateTime(c_end_hour.ToString("00") + ':' + Convert.ToDateTime(r11[3]).Minute.ToString("00"));
                                cik_tarih = Convert.ToDateTime(r11[3]);


                                // cik_tarih is later than or equal to gir_tarih, because the rows
                                // come sorted by tarih within a card.
                                sure = cik_tarih - gir_tarih;

                                toplam_sure = toplam_sure + sure;

                                // Returning to 1 makes the next counted pass an entry again. A
                                // card whose last counted pass is an entry ends with that span
                                // left open: it adds nothing to the total and does not set
                                // r_saat1.
                                c_durum = 1;
                            }

                        }
                        else
                        {
                            // The unexpected pass is ignored and c_durum stays as it was, so later
                            // passes still pair up. For example, passes at 08:00 in, 08:02 in and
                            // 12:00 out still add 08:00 to 12:00 internally, but the card shows
                            // "*****".
                            r_saat1 = 1;
                        }
                    }

                    // The last card never meets a kartno change inside the loop, so it is written
                    // here. k_number1 stays 0 when no row passed the filters, and then no row is
                    // added.
                    if (k_number1 != 0)
                    {
                        dataGridView6.Rows.Add();
                        dataGridView6[0, satir].Value = r_ad;
                        dataGridView6[1, satir].Value = k_number1.ToString();
                        dataGridView6[2, satir].Value = k_bs_tr;
                        dataGridView6[3, satir].Value = k_bas_tar;
                        if (r_saat1 == 1)
                            dataGridView6[4, satir].Value = "*****";
                        else
                            dataGridView6[4, satir].Value = toplam_sure.ToString();
                        satir++;
                        kayit_sayisi = kayit_sayisi + 1;
                    }
                    // top_satir99 starts at 0 and is added to once, so it equals the number of
                    // card rows written by this call.
                    top_satir99 = top_satir99 + kayit_sayisi;
                }
                con.Close();
                // The count is shown after lang265, for example "… : 3" when three cards were
                // listed.
                label39.Text = lang265 + " : " + top_satir99;
                // When no card row was written, the grid is cleared, lang255 is shown in rchmesaj,
                // timer1 is started and tools is set to 0.
                if (top_satir99 == 0)
                {
                    dataGridView6.Rows.Clear();
                    rchmesaj.Text = lang255;
                    timer1.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                }
            }
        }
    }
}
