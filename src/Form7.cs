/*
 * Prepares the report window when it loads. First it sets column captions, button texts and report
 * title strings, either from built-in Turkish literals or from column 2 of form2.dataGridView32,
 * and then lets non-empty form2.textBox149 to textBox152 replace certain captions. It then copies
 * form2.baglantı1 into conString and picks one report by comparing form2.button6.Text exactly
 * against a fixed list of captions. The chosen branch empties one grid, builds a title in label133
 * from a lang field and form2's date pickers, and sets textBox23, label27 and, in many branches,
 * label38. It then shows that one grid, hides the other fourteen, and calls a reader method last.
 * Captions are settled before the dispatch, and each branch finishes its labels and visibility
 * before its reader runs.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlServerCe;


namespace w_panel_opr
{
    public partial class Form7 : Form
    {
        /// <summary>
        /// Load handler that reads form2's state once, at load time: dilsecimi, button6.Text,
        /// dateTimePicker3 and dateTimePicker4, textBox10 and textBox11, textBox149 to textBox152,
        /// and baglantı1. Work is split into three stages that must stay in this order: language
        /// captions, custom-name overrides, then the report dispatch. Each later stage overwrites
        /// values written by the stage before it.
        /// </summary>
        private void Form7_Load(object sender, EventArgs e)
        {

            // The language test is an exact string comparison. Any other value, including null,
            // takes the else path, which reads its text from form2.dataGridView32. The Turkish
            // path sets only the lang fields and, for one report, two dataGridView17 captions. The
            // window title, the other grid captions and the button texts keep whatever they held
            // before this method ran.
            if (form2.dilsecimi == "TÜRKÇE")
            {
                // The lang fields hold report titles and message texts. In the dispatch below each
                // title field is placed at the start of label133, for example lang238 in the
                // PERSONEL KART LİSTESİ branch and lang240 in the HAREKET RAPORU branch.
                lang238 = "PERSONEL KART LİSTESİ";
                lang239 = "EK KART LİSTESİ";
                lang240 = "HAREKET RAPORU";
                lang241 = "GİRİŞ KONTROL RAPORU";
                lang242 = "GÜNLÜK GİRİŞ-ÇIKIŞ RAPORU";
                lang243 = "TOPLAM SÜRELİ GİRİŞ-ÇIKIŞ RAPORU";
                lang244 = "SAAT ARALIĞI HAREKET RAPORU";
                lang245 = "PARA-KONTÖR-TARİH GİRİŞ RAPORU";
                lang246 = "Dönem";
                lang247 = "TOPLAM GEÇİŞ RAPORU";
                lang248 = "ZİYARETÇİ RAPORU";
                lang249 = "MANUEL KAPI AÇMA RAPORU";
                lang250 = "MANUEL KAPI KİLİTLEME RAPORU";
                lang251 = "ZİYARETÇİ HAREKET RAPORU";
                lang252 = "KAPI GEÇİŞ RAPORU";
                lang253 = "SAAT ARALIĞI GEÇİŞ RAPORU";
                lang254 = "Geçiş Sayısı";
                lang255 = "Panel ID, Kartlar ve Tarih Aralığını kontrol ediniz";
                lang256 = "Manuel Kapı Açma İşlemi";
                lang257 = "Manuel Kapı Kilitleme İşlemi";
                lang258 = "Ziyaretçi İşlemi";
                lang259 = "Personel Kart Sayısı";
                lang260 = "Ek Kart Sayısı";
                lang261 = "EK KART";
                lang262 = "ŞİFRE";
                lang263 = "BUTON";
                lang264 = "KART";
                lang265 = "Kayıt Sayısı";
                lang266 = "Tarih";
                lang267 = "SON GEÇİŞ RAPORU";
                lang268 = "KALAN TARİH RAPORU";
                lang269 = "ÇIKIŞ KONTROL RAPORU";
                lang270 = "İÇERDEKİLER RAPORU";
                lang271 = "DIŞARDAKİLER RAPORU";
                // dataGridView17 is shared by the GİRİŞ KONTROL and ÇIKIŞ KONTROL reports. Only
                // for ÇIKIŞ KONTROL are the captions of columns 3 and 4 replaced here. For GİRİŞ
                // KONTROL in Turkish they keep the captions the columns already carry.
                if (form2.button6.Text == "ÇIKIŞ KONTROL RAPORU GÖRÜNTÜLE")
                {
                    // Column 3 gets the exit-date caption and column 4 the entry-date caption,
                    // which is the reverse of the order label27 lists for this grid further down.
                    dataGridView17.Columns[3].HeaderText = "ÇIKIŞ TARİHİ";
                    dataGridView17.Columns[4].HeaderText = "GİRİŞ TARİHİ";
                }
            }
            else
            {
                // Every translated text is column 2 of form2.dataGridView32 at a fixed row index.
                // Convert.ToString turns a null cell value into an empty string, so an empty cell
                // gives a blank caption. The indexer still throws if the grid has fewer than 633
                // rows (the highest index used is 632) or fewer than three columns.
                this.Text = Convert.ToString(form2.dataGridView32[2, 11].Value);
                // Row indices are reused wherever the same caption appears. Rows 17 and 18 feed
                // columns 0 and 1 here and also build the joined name caption of several grids
                // below. Changing the text in one row therefore changes every caption in this
                // method that reads that row.
                dataGridView14.Columns[0].HeaderText = Convert.ToString(form2.dataGridView32[2, 17].Value);
                dataGridView14.Columns[1].HeaderText = Convert.ToString(form2.dataGridView32[2, 18].Value);
                dataGridView14.Columns[2].HeaderText = Convert.ToString(form2.dataGridView32[2, 15].Value);
                dataGridView14.Columns[3].HeaderText = Convert.ToString(form2.dataGridView32[2, 16].Value);
                dataGridView14.Columns[4].HeaderText = Convert.ToString(form2.dataGridView32[2, 40].Value);
                dataGridView14.Columns[5].HeaderText = Convert.ToString(form2.dataGridView32[2, 56].Value);
                dataGridView15.Columns[0].HeaderText = Convert.ToString(form2.dataGridView32[2, 43].Value);
                // A single column can carry a joined caption: row 17 and row 18 with one space
                // between them. Cells holding A and B give "A B". The custom-name blocks further
                // down rebuild exactly these joined captions.
                dataGridView15.Columns[1].HeaderText = Convert.ToString(form2.dataGridView32[2, 17].Value) + " " + Convert.ToString(form2.dataGridView32[2, 18].Value);
                dataGridView15.Columns[2].HeaderText = Convert.ToString(form2.dataGridView32[2, 15].Value);
                dataGridView15.Columns[3].HeaderText = Convert.ToString(form2.dataGridView32[2, 16].Value);
                dataGridView15.Columns[4].HeaderText = Convert.ToString(form2.dataGridView32[2, 20].Value);
                // Row 285 is read only here, for the last of the six captions of dataGridView15.
                dataGridView15.Columns[5].HeaderText = Convert.ToString(form2.dataGridView32[2, 285].Value);
                dataGridView17.Columns[0].HeaderText = Convert.ToString(form2.dataGridView32[2, 17].Value) + " " + Convert.ToString(form2.dataGridView32[2, 18].Value);
                dataGridView17.Columns[1].HeaderText = Convert.ToString(form2.dataGridView32[2, 15].Value);
                dataGridView17.Columns[2].HeaderText = Convert.ToString(form2.dataGridView32[2, 16].Value);
                // Columns 3 and 4 of dataGridView17 first get rows 286 and 287. For the ÇIKIŞ
                // KONTROL report the block just below swaps them, so it has to stay after these
                // two lines.
                dataGridView17.Columns[3].HeaderText = Convert.ToString(form2.dataGridView32[2, 286].Value); 
                dataGridView17.Columns[4].HeaderText = Convert.ToString(form2.dataGridView32[2, 287].Value);
                dataGridView17.Columns[5].HeaderText = Convert.ToString(form2.dataGridView32[2, 206].Value);
                // The swap is done after the default assignment so that it overrides it. Column 3
                // ends with row 287 and column 4 with row 286, the reverse of every other grid
                // that uses these two rows.
                if (form2.button6.Text == "ÇIKIŞ KONTROL RAPORU GÖRÜNTÜLE")
                {
                    dataGridView17.Columns[3].HeaderText = Convert.ToString(form2.dataGridView32[2, 287].Value); 
                    dataGridView17.Columns[4].HeaderText = Convert.ToString(form2.dataGridView32[2, 286].Value);
                }
                // dataGridView19 carries seven captions, with rows 286 and 287 on columns 4 and 5.
                // No report swaps these.
                dataGridView19.Columns[0].HeaderText = Convert.ToString(form2.dataGridView32[2, 17].Value) + " " + Convert.ToString(form2.dataGridView32[2, 18].Value);
                dataGridView19.Columns[1].HeaderText = Convert.ToString(form2.dataGridView32[2, 15].Value);
                dataGridView19.Columns[2].HeaderText = Convert.ToString(form2.dataGridView32[2, 40].Value);
                dataGridView19.Columns[3].HeaderText = Convert.ToString(form2.dataGridView32[2, 16].Value);
                dataGridView19.Columns[4].HeaderText = Convert.ToString(form2.dataGridView32[2, 286].Value);
                dataGridView19.Columns[5].HeaderText = Convert.ToString(form2.dataGridView32[2, 287].Value);
                dataGridView19.Columns[6].HeaderText = Convert.ToString(form2.dataGridView32[2, 206].Value);
                // dataGridView20, dataGridView21 and dataGridView22 each get only two or three
                // captions here. Each puts row 87, the same row lang254 reads, on the last column
                // it sets.
                dataGridView20.Columns[0].HeaderText = Convert.ToString(form2.dataGridView32[2, 40].Value);
                dataGridView20.Columns[1].HeaderText = Convert.ToString(form2.dataGridView32[2, 87].Value);
                dataGridView21.Columns[0].HeaderText = Convert.ToString(form2.dataGridView32[2, 15].Value);
                dataGridView21.Columns[1].HeaderText = Convert.ToString(form2.dataGridView32[2, 17].Value) + " " + Convert.ToString(form2.dataGridView32[2, 18].Value);
                dataGridView21.Columns[2].HeaderText = Convert.ToString(form2.dataGridView32[2, 87].Value);
                dataGridView22.Columns[0].HeaderText = Convert.ToString(form2.dataGridView32[2, 56].Value);
                dataGridView22.Columns[1].HeaderText = Convert.ToString(form2.dataGridView32[2, 87].Value);
                // dataGridView23 gets eight captions. Rows 288 and 289 sit on columns 5 and 6, as
                // on columns 2 and 3 of dataGridView7. Row 0 is the last caption here, as it is
                // for dataGridView1 and dataGridView2.
                dataGridView23.Columns[0].HeaderText = Convert.ToString(form2.dataGridView32[2, 43].Value);
                dataGridView23.Columns[1].HeaderText = Convert.ToString(form2.dataGridView32[2, 15].Value);
                dataGridView23.Columns[2].HeaderText = Convert.ToString(form2.dataGridView32[2, 17].Value) + " " + Convert.ToString(form2.dataGridView32[2, 18].Value);
                dataGridView23.Columns[3].HeaderText = Convert.ToString(form2.dataGridView32[2, 49].Value);
                dataGridView23.Columns[4].HeaderText = Convert.ToString(form2.dataGridView32[2, 50].Value);
                dataGridView23.Columns[5].HeaderText = Convert.ToString(form2.dataGridView32[2, 288].Value); 
                dataGridView23.Columns[6].HeaderText = Convert.ToString(form2.dataGridView32[2, 289].Value);
                dataGridView23.Columns[7].HeaderText = Convert.ToString(form2.dataGridView32[2, 0].Value);
                // dataGridView1 gets ten separate captions. Unlike the other grids, first and last
                // name stay in two columns (rows 17 and 18), so the joined-caption overrides below
                // do not touch it.
                dataGridView1.Columns[0].HeaderText = Convert.ToString(form2.dataGridView32[2, 286].Value);
                dataGridView1.Columns[1].HeaderText = Convert.ToString(form2.dataGridView32[2, 287].Value);
                dataGridView1.Columns[2].HeaderText = Convert.ToString(form2.dataGridView32[2, 17].Value);
                dataGridView1.Columns[3].HeaderText = Convert.ToString(form2.dataGridView32[2, 18].Value);
                dataGridView1.Columns[4].HeaderText = Convert.ToString(form2.dataGridView32[2, 16].Value);
                dataGridView1.Columns[5].HeaderText = Convert.ToString(form2.dataGridView32[2, 64].Value);
                dataGridView1.Columns[6].HeaderText = Convert.ToString(form2.dataGridView32[2, 41].Value);
                dataGridView1.Columns[7].HeaderText = Convert.ToString(form2.dataGridView32[2, 65].Value);
                dataGridView1.Columns[8].HeaderText = Convert.ToString(form2.dataGridView32[2, 67].Value);
                dataGridView1.Columns[9].HeaderText = Convert.ToString(form2.dataGridView32[2, 0].Value);
                // dataGridView2 receives five captions. Rows 81, 290 and 227 are read only here.
                dataGridView2.Columns[0].HeaderText = Convert.ToString(form2.dataGridView32[2, 43].Value);
                dataGridView2.Columns[1].HeaderText = Convert.ToString(form2.dataGridView32[2, 81].Value);
                dataGridView2.Columns[2].HeaderText = Convert.ToString(form2.dataGridView32[2, 290].Value);
                dataGridView2.Columns[3].HeaderText = Convert.ToString(form2.dataGridView32[2, 227].Value);
                dataGridView2.Columns[4].HeaderText = Convert.ToString(form2.dataGridView32[2, 0].Value);
                // dataGridView3 and dataGridView4 share their first four captions (rows 43, 17,
                // 18, 15). dataGridView4 then puts row 278 before row 20, so its row-20 caption
                // sits one column further right.
                dataGridView3.Columns[0].HeaderText = Convert.ToString(form2.dataGridView32[2, 43].Value);
                dataGridView3.Columns[1].HeaderText = Convert.ToString(form2.dataGridView32[2, 17].Value);
                dataGridView3.Columns[2].HeaderText = Convert.ToString(form2.dataGridView32[2, 18].Value);
                dataGridView3.Columns[3].HeaderText = Convert.ToString(form2.dataGridView32[2, 15].Value);
                dataGridView3.Columns[4].HeaderText = Convert.ToString(form2.dataGridView32[2, 20].Value);
                dataGridView4.Columns[0].HeaderText = Convert.ToString(form2.dataGridView32[2, 43].Value);
                dataGridView4.Columns[1].HeaderText = Convert.ToString(form2.dataGridView32[2, 17].Value);
                dataGridView4.Columns[2].HeaderText = Convert.ToString(form2.dataGridView32[2, 18].Value);
                dataGridView4.Columns[3].HeaderText = Convert.ToString(form2.dataGridView32[2, 15].Value);
                dataGridView4.Columns[4].HeaderText = Convert.ToString(form2.dataGridView32[2, 278].Value);
                dataGridView4.Columns[5].HeaderText = Convert.ToString(form2.dataGridView32[2, 20].Value);
                // Column 0 of dataGridView5 reads row 613, the same row lang261 reads below.
                dataGridView5.Columns[0].HeaderText = Convert.ToString(form2.dataGridView32[2, 613].Value);
                dataGridView5.Columns[1].HeaderText = Convert.ToString(form2.dataGridView32[2, 17].Value) + " " + Convert.ToString(form2.dataGridView32[2, 18].Value);
                dataGridView5.Columns[2].HeaderText = Convert.ToString(form2.dataGridView32[2, 16].Value);
                dataGridView5.Columns[3].HeaderText = Convert.ToString(form2.dataGridView32[2, 291].Value);
                // Column 4 repeats the joined name caption of column 1. The custom-name blocks
                // below also write both columns, so the two stay equal.
                dataGridView5.Columns[4].HeaderText = Convert.ToString(form2.dataGridView32[2, 17].Value) + " " + Convert.ToString(form2.dataGridView32[2, 18].Value);
                dataGridView5.Columns[5].HeaderText = Convert.ToString(form2.dataGridView32[2, 40].Value);
                dataGridView5.Columns[6].HeaderText = Convert.ToString(form2.dataGridView32[2, 56].Value);
                // dataGridView6 uses the same caption set as the first columns of dataGridView19,
                // minus its two date columns. Its last caption comes from row 206.
                dataGridView6.Columns[0].HeaderText = Convert.ToString(form2.dataGridView32[2, 17].Value) + " " + Convert.ToString(form2.dataGridView32[2, 18].Value);
                dataGridView6.Columns[1].HeaderText = Convert.ToString(form2.dataGridView32[2, 15].Value);
                dataGridView6.Columns[2].HeaderText = Convert.ToString(form2.dataGridView32[2, 40].Value);
                dataGridView6.Columns[3].HeaderText = Convert.ToString(form2.dataGridView32[2, 16].Value);
                dataGridView6.Columns[4].HeaderText = Convert.ToString(form2.dataGridView32[2, 206].Value);
                // The last caption of dataGridView7 reads row 48, which is also the first half of
                // lang268 below.
                dataGridView7.Columns[0].HeaderText = Convert.ToString(form2.dataGridView32[2, 17].Value) + " " + Convert.ToString(form2.dataGridView32[2, 18].Value);
                dataGridView7.Columns[1].HeaderText = Convert.ToString(form2.dataGridView32[2, 15].Value);
                dataGridView7.Columns[2].HeaderText = Convert.ToString(form2.dataGridView32[2, 288].Value);
                dataGridView7.Columns[3].HeaderText = Convert.ToString(form2.dataGridView32[2, 289].Value);
                dataGridView7.Columns[4].HeaderText = Convert.ToString(form2.dataGridView32[2, 48].Value);
                // Only these three buttons are relabelled, and only in this path. In the Turkish
                // path they keep their current text.
                button7.Text = Convert.ToString(form2.dataGridView32[2, 292].Value);
                button25.Text = Convert.ToString(form2.dataGridView32[2, 293].Value);
                button26.Text = Convert.ToString(form2.dataGridView32[2, 294].Value);
                // Title texts come from the same grid as the captions. Several fields share a row
                // with a caption: lang246 and lang266 both read row 43, the first caption of
                // dataGridView15.
                lang238 = Convert.ToString(form2.dataGridView32[2, 108].Value);
                lang239 = Convert.ToString(form2.dataGridView32[2, 109].Value);
                lang240 = Convert.ToString(form2.dataGridView32[2, 111].Value);
                // lang241 and lang269 are each two rows joined by one space, and both use row 113
                // as the second part. Row 233 text P and row 113 text Q give "P Q" for lang241.
                lang241 = Convert.ToString(form2.dataGridView32[2, 233].Value) + " " + Convert.ToString(form2.dataGridView32[2, 113].Value);
                lang242 = Convert.ToString(form2.dataGridView32[2, 115].Value);
                lang243 = Convert.ToString(form2.dataGridView32[2, 116].Value);
                lang244 = Convert.ToString(form2.dataGridView32[2, 112].Value);
                lang245 = Convert.ToString(form2.dataGridView32[2, 117].Value);
                lang246 = Convert.ToString(form2.dataGridView32[2, 43].Value); 
                lang247 = Convert.ToString(form2.dataGridView32[2, 118].Value);
                lang248 = Convert.ToString(form2.dataGridView32[2, 128].Value);
                lang249 = Convert.ToString(form2.dataGridView32[2, 124].Value);
                lang250 = Convert.ToString(form2.dataGridView32[2, 125].Value);
                lang251 = Convert.ToString(form2.dataGridView32[2, 127].Value);
                lang252 = Convert.ToString(form2.dataGridView32[2, 123].Value);
                lang253 = Convert.ToString(form2.dataGridView32[2, 112].Value);
                lang254 = Convert.ToString(form2.dataGridView32[2, 87].Value);
                // lang255 to lang259 read the consecutive rows 608 to 612, and lang261 reads row
                // 613.
                lang255 = Convert.ToString(form2.dataGridView32[2, 608].Value);
                lang256 = Convert.ToString(form2.dataGridView32[2, 609].Value);
                lang257 = Convert.ToString(form2.dataGridView32[2, 610].Value);
                lang258 = Convert.ToString(form2.dataGridView32[2, 611].Value);
                lang259 = Convert.ToString(form2.dataGridView32[2, 612].Value);
                lang260 = Convert.ToString(form2.dataGridView32[2, 612].Value);
                lang261 = Convert.ToString(form2.dataGridView32[2, 613].Value);
                lang262 = Convert.ToString(form2.dataGridView32[2, 188].Value);
                lang263 = Convert.ToString(form2.dataGridView32[2, 236].Value);
                lang264 = Convert.ToString(form2.dataGridView32[2, 614].Value);
                lang265 = Convert.ToString(form2.dataGridView32[2, 35].Value);
                lang266 = Convert.ToString(form2.dataGridView32[2, 43].Value);
                lang267 = Convert.ToString(form2.dataGridView32[2, 632].Value);
                // lang268 joins row 48 and row 11. Row 11 is also the text written to this.Text at
                // the top of this path.
                lang268 = Convert.ToString(form2.dataGridView32[2, 48].Value) + " " + Convert.ToString(form2.dataGridView32[2, 11].Value);
                lang269 = Convert.ToString(form2.dataGridView32[2, 234].Value) + " " + Convert.ToString(form2.dataGridView32[2, 113].Value);
                // These two titles are fixed English literals, not grid lookups. They therefore
                // show the same text for every non-Turkish language setting.
                lang270 = "INSIDE REPORT";
                lang271 = "OUTSIDE REPORT";
            }

            // This block runs after both language paths, so a non-empty custom name overrides
            // Turkish and translated captions alike. A null Text passes the first test but fails
            // the second, so neither empty nor null text replaces anything.
            if (form2.textBox149.Text != "" && form2.textBox149.Text != null)
            {
                // These four columns are every place above where row 17 alone (not joined with row
                // 18) is used as a caption.
                dataGridView14.Columns[0].HeaderText = form2.textBox149.Text;
                dataGridView1.Columns[2].HeaderText = form2.textBox149.Text;
                dataGridView3.Columns[1].HeaderText = form2.textBox149.Text;
                dataGridView4.Columns[1].HeaderText = form2.textBox149.Text;
                // Joined name captions need two parts. If textBox150 is also filled, both parts
                // are custom; otherwise the second part falls back to a default chosen by
                // language.
                if (form2.textBox150.Text != "" && form2.textBox150.Text != null)
                {
                    // With textBox149 = X and textBox150 = Y, each of these nine captions becomes
                    // "X Y", in the same first-then-second order as the row 17 plus row 18
                    // default.
                    dataGridView15.Columns[1].HeaderText = form2.textBox149.Text + " " + form2.textBox150.Text;
                    dataGridView17.Columns[0].HeaderText = form2.textBox149.Text + " " + form2.textBox150.Text;
                    dataGridView19.Columns[0].HeaderText = form2.textBox149.Text + " " + form2.textBox150.Text;
                    dataGridView21.Columns[1].HeaderText = form2.textBox149.Text + " " + form2.textBox150.Text;
                    dataGridView23.Columns[2].HeaderText = form2.textBox149.Text + " " + form2.textBox150.Text;
                    dataGridView5.Columns[1].HeaderText = form2.textBox149.Text + " " + form2.textBox150.Text;
                    dataGridView5.Columns[4].HeaderText = form2.textBox149.Text + " " + form2.textBox150.Text;
                    dataGridView6.Columns[0].HeaderText = form2.textBox149.Text + " " + form2.textBox150.Text;
                    dataGridView7.Columns[0].HeaderText = form2.textBox149.Text + " " + form2.textBox150.Text;
                }
                else
                {
                    // The fallback is picked by the same exact TÜRKÇE comparison as at the top of
                    // the method.
                    if (form2.dilsecimi == "TÜRKÇE")
                    {
                        // The fixed word SOYAD is the second part, so textBox149 = X gives "X
                        // SOYAD" on all nine joined columns.
                        dataGridView15.Columns[1].HeaderText = form2.textBox149.Text + " SOYAD";
                        dataGridView17.Columns[0].HeaderText = form2.textBox149.Text + " SOYAD";
                        dataGridView19.Columns[0].HeaderText = form2.textBox149.Text + " SOYAD";
                        dataGridView21.Columns[1].HeaderText = form2.textBox149.Text + " SOYAD";
                        dataGridView23.Columns[2].HeaderText = form2.textBox149.Text + " SOYAD";
                        dataGridView5.Columns[1].HeaderText = form2.textBox149.Text + " SOYAD";
                        dataGridView5.Columns[4].HeaderText = form2.textBox149.Text + " SOYAD";
                        dataGridView6.Columns[0].HeaderText = form2.textBox149.Text + " SOYAD";
                        dataGridView7.Columns[0].HeaderText = form2.textBox149.Text + " SOYAD";
                    }
                    else
                    {
                        // The fallback second part is row 18, the same row used for the default
                        // joined caption. Only the first half of the caption changes: X and a row
                        // 18 text B give "X B".
                        dataGridView15.Columns[1].HeaderText = form2.textBox149.Text + " " + Convert.ToString(form2.dataGridView32[2, 18].Value);
                        dataGridView17.Columns[0].HeaderText = form2.textBox149.Text + " " + Convert.ToString(form2.dataGridView32[2, 18].Value);
                        dataGridView19.Columns[0].HeaderText = form2.textBox149.Text + " " + Convert.ToString(form2.dataGridView32[2, 18].Value);
                        dataGridView21.Columns[1].HeaderText = form2.textBox149.Text + " " + Convert.ToString(form2.dataGridView32[2, 18].Value); 
                        dataGridView23.Columns[2].HeaderText = form2.textBox149.Text + " " + Convert.ToString(form2.dataGridView32[2, 18].Value);
                        dataGridView5.Columns[1].HeaderText = form2.textBox149.Text + " " + Convert.ToString(form2.dataGridView32[2, 18].Value);
                        dataGridView5.Columns[4].HeaderText = form2.textBox149.Text + " " + Convert.ToString(form2.dataGridView32[2, 18].Value);
                        dataGridView6.Columns[0].HeaderText = form2.textBox149.Text + " " + Convert.ToString(form2.dataGridView32[2, 18].Value);
                        dataGridView7.Columns[0].HeaderText = form2.textBox149.Text + " " + Convert.ToString(form2.dataGridView32[2, 18].Value);
                    }
                }
            }

            // This block mirrors the one above for textBox150. When both boxes are filled it
            // writes the joined captions a second time in the same "149 150" order, so both blocks
            // leave identical text.
            if (form2.textBox150.Text != "" && form2.textBox150.Text != null)
            {
                // These four columns are every place above where row 18 alone is used as a
                // caption.
                dataGridView14.Columns[1].HeaderText = form2.textBox150.Text;
                dataGridView1.Columns[3].HeaderText = form2.textBox150.Text;
                dataGridView3.Columns[2].HeaderText = form2.textBox150.Text;
                dataGridView4.Columns[2].HeaderText = form2.textBox150.Text;
                // The joined captions are only written here when textBox149 is filled too;
                // otherwise the fallback below supplies the first part.
                if (form2.textBox149.Text != "" && form2.textBox149.Text != null)
                {
                    // These values are identical to the ones the textBox149 block wrote, so the
                    // later write does not change the outcome.
                    dataGridView15.Columns[1].HeaderText = form2.textBox149.Text + " " + form2.textBox150.Text;
                    dataGridView17.Columns[0].HeaderText = form2.textBox149.Text + " " + form2.textBox150.Text;
                    dataGridView19.Columns[0].HeaderText = form2.textBox149.Text + " " + form2.textBox150.Text;
                    dataGridView21.Columns[1].HeaderText = form2.textBox149.Text + " " + form2.textBox150.Text;
                    dataGridView23.Columns[2].HeaderText = form2.textBox149.Text + " " + form2.textBox150.Text;
                    dataGridView5.Columns[1].HeaderText = form2.textBox149.Text + " " + form2.textBox150.Text;
                    dataGridView5.Columns[4].HeaderText = form2.textBox149.Text + " " + form2.textBox150.Text;
                    dataGridView6.Columns[0].HeaderText = form2.textBox149.Text + " " + form2.textBox150.Text;
                    dataGridView7.Columns[0].HeaderText = form2.textBox149.Text + " " + form2.textBox150.Text;
                }
                else
                {
                    // Only textBox150 is filled here, so the first part of the joined caption
                    // falls back by language.
                    if (form2.dilsecimi == "TÜRKÇE")
                    {
                        // The fixed word AD comes first, so textBox150 = Y gives "AD Y".
                        dataGridView15.Columns[1].HeaderText = "AD " + form2.textBox150.Text;
                        dataGridView17.Columns[0].HeaderText = "AD " + form2.textBox150.Text;
                        dataGridView19.Columns[0].HeaderText = "AD " + form2.textBox150.Text;
                        dataGridView21.Columns[1].HeaderText = "AD " + form2.textBox150.Text;
                        dataGridView23.Columns[2].HeaderText = "AD " + form2.textBox150.Text;
                        dataGridView5.Columns[1].HeaderText = "AD " + form2.textBox150.Text;
                        dataGridView5.Columns[4].HeaderText = "AD " + form2.textBox150.Text;
                        dataGridView6.Columns[0].HeaderText = "AD " + form2.textBox150.Text;
                        dataGridView7.Columns[0].HeaderText = "AD " + form2.textBox150.Text;
                    }
                    else
                    {
                        // Row 17 supplies the first part, keeping the translated first half and
                        // replacing only the second. A row 17 text A and Y give "A Y".
                        dataGridView15.Columns[1].HeaderText = Convert.ToString(form2.dataGridView32[2, 17].Value) + " " + form2.textBox150.Text;
                        dataGridView17.Columns[0].HeaderText = Convert.ToString(form2.dataGridView32[2, 17].Value) + " " + form2.textBox150.Text;
                        dataGridView19.Columns[0].HeaderText = Convert.ToString(form2.dataGridView32[2, 17].Value) + " " + form2.textBox150.Text;
                        dataGridView21.Columns[1].HeaderText = Convert.ToString(form2.dataGridView32[2, 17].Value) + " " + form2.textBox150.Text;
                        dataGridView23.Columns[2].HeaderText = Convert.ToString(form2.dataGridView32[2, 17].Value) + " " + form2.textBox150.Text;
                        dataGridView5.Columns[1].HeaderText = Convert.ToString(form2.dataGridView32[2, 17].Value) + " " + form2.textBox150.Text;
                        dataGridView5.Columns[4].HeaderText = Convert.ToString(form2.dataGridView32[2, 17].Value) + " " + form2.textBox150.Text;
                        dataGridView6.Columns[0].HeaderText = Convert.ToString(form2.dataGridView32[2, 17].Value) + " " + form2.textBox150.Text;
                        dataGridView7.Columns[0].HeaderText = Convert.ToString(form2.dataGridView32[2, 17].Value) + " " + form2.textBox150.Text;
                    }
                }
            }

            // textBox151 replaces five captions. Each of them is one the non-Turkish path filled
            // from row 16; columns not listed here keep the text set above.
            if (form2.textBox151.Text != "" && form2.textBox151.Text != null)
            {
                // Like the other overrides, this is written after the language path and so takes
                // precedence over it.
                dataGridView14.Columns[3].HeaderText = form2.textBox151.Text;
                dataGridView15.Columns[3].HeaderText = form2.textBox151.Text;
                dataGridView17.Columns[2].HeaderText = form2.textBox151.Text;
                dataGridView1.Columns[4].HeaderText = form2.textBox151.Text;
                dataGridView5.Columns[2].HeaderText = form2.textBox151.Text;
            }

            // textBox152 replaces five captions, and together they are every caption the
            // non-Turkish path filled from row 40.
            if (form2.textBox152.Text != "" && form2.textBox152.Text != null)
            {
                // Column 4 of dataGridView14 held row 40 in the non-Turkish path; a filled
                // textBox152 takes its place.
                dataGridView14.Columns[4].HeaderText = form2.textBox152.Text;
                dataGridView19.Columns[2].HeaderText = form2.textBox152.Text;
                dataGridView20.Columns[0].HeaderText = form2.textBox152.Text;
                dataGridView5.Columns[5].HeaderText = form2.textBox152.Text;
                dataGridView6.Columns[2].HeaderText = form2.textBox152.Text;
            }

            // The connection string is copied before the dispatch, so whichever reader a branch
            // calls runs after conString holds form2.baglantı1.
            conString = form2.baglantı1;

            // Each comparison is exact and case-sensitive, including the trailing GÖRÜNTÜLE and
            // any parenthesised suffix. The first match runs and the rest are skipped. If nothing
            // matches, no grid is cleared, shown or read, and visibility stays as it was.
            if (form2.button6.Text == "PERSONEL KART LİSTESİ GÖRÜNTÜLE")
            {
                // The target grid is emptied before anything else in the branch, so its reader is
                // called on a grid with no rows.
                dataGridView14.Rows.Clear();
                // label39 is emptied in every branch before the reader is called.
                label39.Text = "";

                // label133 holds the report title. The two card lists add no date range, unlike
                // most other reports.
                label133.Text = lang238;
                // In this method textBox23 follows the visible grid. 1 goes with dataGridView14,
                // 13 with dataGridView5, 2 with dataGridView15, 3 with 17, 4 with 19, 14 with 6, 7
                // with 22, 5 with 20, 8 with 23, 16 with 7, 6 with 21, 9 with 1, 10 with 2, 11
                // with 3 and 12 with 4. The SON GEÇİŞ branch is the one exception: it uses 15.
                textBox23.Text = "1";

                // label27 is a fixed, space-padded Turkish heading line. It is set the same way
                // whatever dilsecimi holds.
                label27.Text = "     AD                                           SOYAD                                     KART                   KOD                       BÖLÜM                                   GEÇİŞ GRUP   ";

                // Every branch writes Visible for all fifteen grids, one true and fourteen false.
                // The result therefore does not depend on which report was on screen before.
                dataGridView14.Visible = true;
                dataGridView15.Visible = false;
                dataGridView17.Visible = false;
                dataGridView19.Visible = false;
                dataGridView20.Visible = false;
                dataGridView21.Visible = false;
                dataGridView22.Visible = false;
                dataGridView23.Visible = false;
                dataGridView1.Visible = false;
                dataGridView2.Visible = false;
                dataGridView3.Visible = false;
                dataGridView4.Visible = false;
                dataGridView5.Visible = false;
                dataGridView6.Visible = false;
                dataGridView7.Visible = false;

                // The reader is called last, after the grid is empty, visible and captioned.
                kartrapor_oku();
            }
            else if (form2.button6.Text == "EK KART LİSTESİ GÖRÜNTÜLE")
            {
                // The EK KART list uses dataGridView5, the one grid whose column 0 caption reads
                // row 613.
                dataGridView5.Rows.Clear();
                label39.Text = "";

                // lang239 is the title, with no date range, the same as the personnel list.
                label133.Text = lang239;
                // Code 13 is used only here and pairs with dataGridView5.
                textBox23.Text = "13";

                label27.Text = "     AD                                           SOYAD                                     KART                   KOD                       BÖLÜM                                   GEÇİŞ GRUP   ";

                // dataGridView5 is shown and dataGridView14, used by the personnel list, is hidden
                // with the rest.
                dataGridView5.Visible = true;
                dataGridView14.Visible = false;
                dataGridView15.Visible = false;
                dataGridView17.Visible = false;
                dataGridView19.Visible = false;
                dataGridView20.Visible = false;
                dataGridView21.Visible = false;
                dataGridView22.Visible = false;
                dataGridView23.Visible = false;
                dataGridView1.Visible = false;
                dataGridView2.Visible = false;
                dataGridView3.Visible = false;
                dataGridView4.Visible = false;
                dataGridView6.Visible = false;
                dataGridView7.Visible = false;

                // The extra-card reader is called last, as in every branch.
                ekkartrapor_oku();
            }
            else if (form2.button6.Text == "HAREKET RAPORU GÖRÜNTÜLE")
            {
                // dataGridView15 is shared by five reports in this dispatch: HAREKET, SON GEÇİŞ,
                // SAAT ARALIĞI HAREKET, İÇERDEKİLER and DIŞARDAKİLER.
                dataGridView15.Rows.Clear();
                label39.Text = "";


                // The range comes from form2.dateTimePicker3 and dateTimePicker4. In this method
                // both values are used only to build the title text.
                DateTime tarih1 = form2.dateTimePicker3.Value;
                DateTime tarih2 = form2.dateTimePicker4.Value;
                textBox23.Text = "2";
                // Each part is formatted with "00", which pads to at least two digits: day 5,
                // month 3, hour 9 and minute 7 become 05, 03, 09 and 07, while a four-digit year
                // stays four digits. A range from 05/03 09:07 to 06/03 18:30 of one year reads as
                // lang240 followed by "(05/03/<year> 09:07 - 06/03/<year> 18:30)".
                label133.Text = lang240 + " (" + tarih1.Day.ToString("00") + "/" + tarih1.Month.ToString("00") + "/" + tarih1.Year.ToString("00") + " " + tarih1.Hour.ToString("00") + ":" + tarih1.Minute.ToString("00") + " - " + tarih2.Day.ToString("00") + "/" + tarih2.Month.ToString("00") + "/" + tarih2.Year.ToString("00") + " " + tarih2.Hour.ToString("00") + ":" + tarih2.Minute.ToString("00") + ")";
                label27.Text = "         TARİH                                AD-SOYAD                                     KART                 KOD                  OKUYUCU         ";
                dataGridView15.Visible = true;
                // label38 tells apart the reports that share dataGridView15: 1 here, 3 for SON
                // GEÇİŞ, 2 for SAAT ARALIĞI HAREKET, 4 for İÇERDEKİLER and 5 for DIŞARDAKİLER.
                label38.Text = "1";
                dataGridView14.Visible = false;
                dataGridView17.Visible = false;
                dataGridView19.Visible = false;
                dataGridView20.Visible = false;
                dataGridView21.Visible = false;
                dataGridView22.Visible = false;
                dataGridView23.Visible = false;
                dataGridView1.Visible = false;
                dataGridView2.Visible = false;
                dataGridView3.Visible = false;
                dataGridView4.Visible = false;
                dataGridView5.Visible = false;
                dataGridView6.Visible = false;
                dataGridView7.Visible = false;

                // The movement reader runs once the title, heading and the code values in
                // textBox23 and label38 are in place.
                hareket_oku();
            }
            else if (form2.button6.Text == "SON GEÇİŞ RAPORU GÖRÜNTÜLE")
            {
                // SON GEÇİŞ reuses dataGridView15, its heading line and the same date-and-time
                // title format.
                dataGridView15.Rows.Clear();
                label39.Text = "";


                DateTime tarih1 = form2.dateTimePicker3.Value;
                DateTime tarih2 = form2.dateTimePicker4.Value;
                // The other dataGridView15 reports set textBox23 to 2; this one uses 15.
                textBox23.Text = "15";
                label133.Text = lang267 + " (" + tarih1.Day.ToString("00") + "/" + tarih1.Month.ToString("00") + "/" + tarih1.Year.ToString("00") + " " + tarih1.Hour.ToString("00") + ":" + tarih1.Minute.ToString("00") + " - " + tarih2.Day.ToString("00") + "/" + tarih2.Month.ToString("00") + "/" + tarih2.Year.ToString("00") + " " + tarih2.Hour.ToString("00") + ":" + tarih2.Minute.ToString("00") + ")";
                label27.Text = "         TARİH                                AD-SOYAD                                     KART                 KOD                  OKUYUCU         ";
                dataGridView15.Visible = true;
                // Value 3 separates this report from the other four that fill dataGridView15.
                label38.Text = "3";
                dataGridView14.Visible = false;
                dataGridView17.Visible = false;
                dataGridView19.Visible = false;
                dataGridView20.Visible = false;
                dataGridView21.Visible = false;
                dataGridView22.Visible = false;
                dataGridView23.Visible = false;
                dataGridView1.Visible = false;
                dataGridView2.Visible = false;
                dataGridView3.Visible = false;
                dataGridView4.Visible = false;
                dataGridView5.Visible = false;
                dataGridView6.Visible = false;
                dataGridView7.Visible = false;

                // The last-pass reader fills dataGridView15 after the branch has emptied it.
                songecis_oku();
            }
            else if (form2.button6.Text == "GİRİŞ KONTROL RAPORU GÖRÜNTÜLE")
            {
                // GİRİŞ KONTROL and ÇIKIŞ KONTROL share dataGridView17. Its captions for columns 3
                // and 4 were already chosen at the top of the method from this same button6 text.
                dataGridView17.Rows.Clear();
                label39.Text = "";

                DateTime tarih1 = form2.dateTimePicker3.Value;
                DateTime tarih2 = form2.dateTimePicker4.Value;
                // Both control reports set textBox23 to 3. label38 is what tells them apart: 1
                // here, 2 for ÇIKIŞ.
                textBox23.Text = "3";

                // The title uses lang241 with dates and times formatted as in the movement report.
                label133.Text = lang241 + " (" + tarih1.Day.ToString("00") + "/" + tarih1.Month.ToString("00") + "/" + tarih1.Year.ToString("00") + " " + tarih1.Hour.ToString("00") + ":" + tarih1.Minute.ToString("00") + " - " + tarih2.Day.ToString("00") + "/" + tarih2.Month.ToString("00") + "/" + tarih2.Year.ToString("00") + " " + tarih2.Hour.ToString("00") + ":" + tarih2.Minute.ToString("00") + ")";
                label27.Text = "     AD-SOYAD                             KART              KOD                    GİRİŞ TARİH                ÇIKIŞ TARİH               SÜRE       ";

                dataGridView17.Visible = true;
                // Value 1 marks the entry-control variant of dataGridView17.
                label38.Text = "1";
                dataGridView15.Visible = false;
                dataGridView14.Visible = false;
                dataGridView19.Visible = false;
                dataGridView20.Visible = false;
                dataGridView21.Visible = false;
                dataGridView22.Visible = false;
                dataGridView23.Visible = false;
                dataGridView1.Visible = false;
                dataGridView2.Visible = false;
                dataGridView3.Visible = false;
                dataGridView4.Visible = false;
                dataGridView5.Visible = false;
                dataGridView6.Visible = false;
                dataGridView7.Visible = false;

                // The entry-control reader is called last.
                kontrol_oku();
            }
            else if (form2.button6.Text == "ÇIKIŞ KONTROL RAPORU GÖRÜNTÜLE")
            {
                // This branch matches the same caption tested at the top of the method, so
                // dataGridView17 already has its date columns swapped when it is shown.
                dataGridView17.Rows.Clear();
                label39.Text = "";

                DateTime tarih1 = form2.dateTimePicker3.Value;
                DateTime tarih2 = form2.dateTimePicker4.Value;
                // Same textBox23 code as GİRİŞ KONTROL, because the grid is the same.
                textBox23.Text = "3";

                // lang269 joins a different first row with the same row 113 as lang241, so the two
                // control titles differ only in their first word or words.
                label133.Text = lang269 + " (" + tarih1.Day.ToString("00") + "/" + tarih1.Month.ToString("00") + "/" + tarih1.Year.ToString("00") + " " + tarih1.Hour.ToString("00") + ":" + tarih1.Minute.ToString("00") + " - " + tarih2.Day.ToString("00") + "/" + tarih2.Month.ToString("00") + "/" + tarih2.Year.ToString("00") + " " + tarih2.Hour.ToString("00") + ":" + tarih2.Minute.ToString("00") + ")";
                label27.Text = "     AD-SOYAD                             KART              KOD                    GİRİŞ TARİH                ÇIKIŞ TARİH               SÜRE       ";

                dataGridView17.Visible = true;
                // Value 2 marks the exit-control variant of dataGridView17.
                label38.Text = "2";
                dataGridView15.Visible = false;
                dataGridView14.Visible = false;
                dataGridView19.Visible = false;
                dataGridView20.Visible = false;
                dataGridView21.Visible = false;
                dataGridView22.Visible = false;
                dataGridView23.Visible = false;
                dataGridView1.Visible = false;
                dataGridView2.Visible = false;
                dataGridView3.Visible = false;
                dataGridView4.Visible = false;
                dataGridView5.Visible = false;
                dataGridView6.Visible = false;
                dataGridView7.Visible = false;

                // The exit-control reader is called last.
                kontrol_oku_cikis();
            }
            else if (form2.button6.Text == "GÜNLÜK GİRİŞ-ÇIKIŞ RAPORU GÖRÜNTÜLE")
            {
                // GÜNLÜK GİRİŞ-ÇIKIŞ is the only report that uses dataGridView19, with code 4.
                dataGridView19.Rows.Clear();
                label39.Text = "";

                DateTime tarih1 = form2.dateTimePicker3.Value;
                DateTime tarih2 = form2.dateTimePicker4.Value;
                textBox23.Text = "4";

                // This title shows only the day, month and year of each picker. Hours and minutes
                // are left out, unlike the movement reports.
                label133.Text = lang242 + " (" + tarih1.Day.ToString("00") + "/" + tarih1.Month.ToString("00") + "/" + tarih1.Year.ToString("00") + " - " + tarih2.Day.ToString("00") + "/" + tarih2.Month.ToString("00") + "/" + tarih2.Year.ToString("00") + ")";
                label27.Text = "     AD-SOYAD                               KART              BÖLÜM                                        GİRİŞ TARİH                ÇIKIŞ         SÜRE       ";

                dataGridView19.Visible = true;
                dataGridView15.Visible = false;
                dataGridView17.Visible = false;
                dataGridView14.Visible = false;
                dataGridView20.Visible = false;
                dataGridView21.Visible = false;
                dataGridView22.Visible = false;
                dataGridView23.Visible = false;
                dataGridView1.Visible = false;
                dataGridView2.Visible = false;
                dataGridView3.Visible = false;
                dataGridView4.Visible = false;
                dataGridView5.Visible = false;
                dataGridView6.Visible = false;
                dataGridView7.Visible = false;

                // label38 is not set in this branch, so it keeps its current value.
                kontgun_oku();
            }
            else if (form2.button6.Text == "TOPLAM SÜRELİ GİRİŞ-ÇIKIŞ RAPORU GÖRÜNTÜLE")
            {
                // TOPLAM SÜRELİ uses dataGridView6 with code 14. The heading line is the same as
                // the daily report's.
                dataGridView6.Rows.Clear();
                label39.Text = "";

                DateTime tarih1 = form2.dateTimePicker3.Value;
                DateTime tarih2 = form2.dateTimePicker4.Value;
                textBox23.Text = "14";

                // The title uses the same date-only format as the daily report, prefixed with
                // lang243.
                label133.Text = lang243 + " (" + tarih1.Day.ToString("00") + "/" + tarih1.Month.ToString("00") + "/" + tarih1.Year.ToString("00") + " - " + tarih2.Day.ToString("00") + "/" + tarih2.Month.ToString("00") + "/" + tarih2.Year.ToString("00") + ")";
                label27.Text = "     AD-SOYAD                               KART              BÖLÜM                                        GİRİŞ TARİH                ÇIKIŞ         SÜRE       ";

                dataGridView6.Visible = true;
                dataGridView19.Visible = false;
                dataGridView15.Visible = false;
                dataGridView17.Visible = false;
                dataGridView14.Visible = false;
                dataGridView20.Visible = false;
                dataGridView21.Visible = false;
                dataGridView22.Visible = false;
                dataGridView23.Visible = false;
                dataGridView1.Visible = false;
                dataGridView2.Visible = false;
                dataGridView3.Visible = false;
                dataGridView4.Visible = false;
                dataGridView5.Visible = false;
                dataGridView7.Visible = false;
                // As in the daily report, label38 is left unchanged before this reader runs.
                kontgun_oku_toplam();

            }
            else if (form2.button6.Text == "İÇERDEKİLER RAPORU GÖRÜNTÜLE")
            {
                // İÇERDEKİLER shows its rows in dataGridView15 with the movement heading line and
                // code 2.
                dataGridView15.Rows.Clear();
                label39.Text = "";


                DateTime tarih1 = form2.dateTimePicker3.Value;
                DateTime tarih2 = form2.dateTimePicker4.Value;
                // Code 2 is shared with the other dataGridView15 reports apart from SON GEÇİŞ.
                textBox23.Text = "2";
                // The title uses lang270. In the non-Turkish path that field holds the fixed text
                // INSIDE REPORT.
                label133.Text = lang270 + " (" + tarih1.Day.ToString("00") + "/" + tarih1.Month.ToString("00") + "/" + tarih1.Year.ToString("00") + " " + tarih1.Hour.ToString("00") + ":" + tarih1.Minute.ToString("00") + " - " + tarih2.Day.ToString("00") + "/" + tarih2.Month.ToString("00") + "/" + tarih2.Year.ToString("00") + " " + tarih2.Hour.ToString("00") + ":" + tarih2.Minute.ToString("00") + ")";
                label27.Text = "         TARİH                                AD-SOYAD                                     KART                 KOD                  OKUYUCU         ";
                dataGridView15.Visible = true;
                // Value 4 separates this report from the other users of dataGridView15.
                label38.Text = "4";
                dataGridView14.Visible = false;
                dataGridView17.Visible = false;
                dataGridView19.Visible = false;
                dataGridView20.Visible = false;
                dataGridView21.Visible = false;
                dataGridView22.Visible = false;
                dataGridView23.Visible = false;
                dataGridView1.Visible = false;
                dataGridView2.Visible = false;
                dataGridView3.Visible = false;
                dataGridView4.Visible = false;
                dataGridView5.Visible = false;
                dataGridView6.Visible = false;
                dataGridView7.Visible = false;

                // This reader fills dataGridView15 under the İÇERDEKİLER variant.
                icerdekiler_oku();
            }
            else if (form2.button6.Text == "İÇERDEKİLER RAPORU(grup) GÖRÜNTÜLE")
            {
                // The grouped İÇERDEKİLER variant counts into dataGridView22 and has the same
                // title as the plain İÇERDEKİLER report.
                dataGridView22.Rows.Clear();
                label39.Text = "";


                DateTime tarih1 = form2.dateTimePicker3.Value;
                DateTime tarih2 = form2.dateTimePicker4.Value;

                // The title format matches the plain İÇERDEKİLER report, with dates and times.
                label133.Text = lang270 + " (" + tarih1.Day.ToString("00") + "/" + tarih1.Month.ToString("00") + "/" + tarih1.Year.ToString("00") + " " + tarih1.Hour.ToString("00") + ":" + tarih1.Minute.ToString("00") + " - " + tarih2.Day.ToString("00") + "/" + tarih2.Month.ToString("00") + "/" + tarih2.Year.ToString("00") + " " + tarih2.Hour.ToString("00") + ":" + tarih2.Minute.ToString("00") + ")";
                dataGridView22.Visible = true;
                // label38 distinguishes the three users of dataGridView22: 2 here, 3 for
                // DIŞARDAKİLER(grup) and 1 for TOPLAM GEÇİŞ by passage group.
                label38.Text = "2";
                dataGridView15.Visible = false;
                dataGridView17.Visible = false;
                dataGridView19.Visible = false;
                dataGridView14.Visible = false;
                dataGridView21.Visible = false;
                dataGridView20.Visible = false;
                dataGridView23.Visible = false;
                dataGridView1.Visible = false;
                dataGridView2.Visible = false;
                dataGridView3.Visible = false;
                dataGridView4.Visible = false;
                dataGridView5.Visible = false;
                dataGridView6.Visible = false;
                dataGridView7.Visible = false;

                // textBox23 and label27 are set after visibility here, but still before the reader
                // call, as in the other branches.
                textBox23.Text = "7";
                label27.Text = "      GEÇİŞ GRUBU                                                     GEÇİŞ                               ";

                // The grouped reader is called last.
                icerdekiler_grup_oku();
            }
            else if (form2.button6.Text == "İÇERDEKİLER RAPORU(bölüm) GÖRÜNTÜLE")
            {
                // The İÇERDEKİLER(bölüm) variant uses dataGridView20, which is also used by
                // DIŞARDAKİLER(bölüm) and TOPLAM GEÇİŞ by department.
                dataGridView20.Rows.Clear();
                label39.Text = "";


                DateTime tarih1 = form2.dateTimePicker3.Value;
                DateTime tarih2 = form2.dateTimePicker4.Value;

                label133.Text = lang270 + " (" + tarih1.Day.ToString("00") + "/" + tarih1.Month.ToString("00") + "/" + tarih1.Year.ToString("00") + " " + tarih1.Hour.ToString("00") + ":" + tarih1.Minute.ToString("00") + " - " + tarih2.Day.ToString("00") + "/" + tarih2.Month.ToString("00") + "/" + tarih2.Year.ToString("00") + " " + tarih2.Hour.ToString("00") + ":" + tarih2.Minute.ToString("00") + ")";
                dataGridView20.Visible = true;
                // label38 distinguishes the three users of dataGridView20: 2 here, 3 for
                // DIŞARDAKİLER(bölüm) and 1 for TOPLAM GEÇİŞ by department.
                label38.Text = "2";
                dataGridView15.Visible = false;
                dataGridView17.Visible = false;
                dataGridView19.Visible = false;
                dataGridView14.Visible = false;
                dataGridView21.Visible = false;
                dataGridView22.Visible = false;
                dataGridView23.Visible = false;
                dataGridView1.Visible = false;
                dataGridView2.Visible = false;
                dataGridView3.Visible = false;
                dataGridView4.Visible = false;
                dataGridView5.Visible = false;
                dataGridView6.Visible = false;
                dataGridView7.Visible = false;

                // Code 5 pairs with dataGridView20 in every branch that shows it.
                textBox23.Text = "5";
                label27.Text = "       BÖLÜM                                                               GEÇİŞ                               ";

                // The department reader is called last.
                icerdekiler_bolum_oku();
            }
            else if (form2.button6.Text == "DIŞARDAKİLER RAPORU GÖRÜNTÜLE")
            {
                // DIŞARDAKİLER is the counterpart of İÇERDEKİLER on dataGridView15, with the same
                // heading line and code.
                dataGridView15.Rows.Clear();
                label39.Text = "";

                DateTime tarih1 = form2.dateTimePicker3.Value;
                DateTime tarih2 = form2.dateTimePicker4.Value;
                textBox23.Text = "2";
                // The title uses lang271. In the non-Turkish path that field holds the fixed text
                // OUTSIDE REPORT.
                label133.Text = lang271 + " (" + tarih1.Day.ToString("00") + "/" + tarih1.Month.ToString("00") + "/" + tarih1.Year.ToString("00") + " " + tarih1.Hour.ToString("00") + ":" + tarih1.Minute.ToString("00") + " - " + tarih2.Day.ToString("00") + "/" + tarih2.Month.ToString("00") + "/" + tarih2.Year.ToString("00") + " " + tarih2.Hour.ToString("00") + ":" + tarih2.Minute.ToString("00") + ")";
                label27.Text = "         TARİH                                AD-SOYAD                                     KART                 KOD                  OKUYUCU         ";
                dataGridView15.Visible = true;
                // Value 5 is the highest label38 value set for dataGridView15.
                label38.Text = "5";
                dataGridView14.Visible = false;
                dataGridView17.Visible = false;
                dataGridView19.Visible = false;
                dataGridView20.Visible = false;
                dataGridView21.Visible = false;
                dataGridView22.Visible = false;
                dataGridView23.Visible = false;
                dataGridView1.Visible = false;
                dataGridView2.Visible = false;
                dataGridView3.Visible = false;
                dataGridView4.Visible = false;
                dataGridView5.Visible = false;
                dataGridView6.Visible = false;
                dataGridView7.Visible = false;

                // This reader fills dataGridView15 under the DIŞARDAKİLER variant.
                disardakiler_oku();
            }
            else if (form2.button6.Text == "DIŞARDAKİLER RAPORU(grup) GÖRÜNTÜLE")
            {
                // The grouped DIŞARDAKİLER variant uses dataGridView22, like İÇERDEKİLER(grup).
                dataGridView22.Rows.Clear();
                label39.Text = "";

                DateTime tarih1 = form2.dateTimePicker3.Value;
                DateTime tarih2 = form2.dateTimePicker4.Value;

                label133.Text = lang271 + " (" + tarih1.Day.ToString("00") + "/" + tarih1.Month.ToString("00") + "/" + tarih1.Year.ToString("00") + " " + tarih1.Hour.ToString("00") + ":" + tarih1.Minute.ToString("00") + " - " + tarih2.Day.ToString("00") + "/" + tarih2.Month.ToString("00") + "/" + tarih2.Year.ToString("00") + " " + tarih2.Hour.ToString("00") + ":" + tarih2.Minute.ToString("00") + ")";
                dataGridView22.Visible = true;
                // Value 3 separates it from İÇERDEKİLER(grup), which sets 2 on the same grid.
                label38.Text = "3";
                dataGridView15.Visible = false;
                dataGridView17.Visible = false;
                dataGridView19.Visible = false;
                dataGridView14.Visible = false;
                dataGridView21.Visible = false;
                dataGridView20.Visible = false;
                dataGridView23.Visible = false;
                dataGridView1.Visible = false;
                dataGridView2.Visible = false;
                dataGridView3.Visible = false;
                dataGridView4.Visible = false;
                dataGridView5.Visible = false;
                dataGridView6.Visible = false;
                dataGridView7.Visible = false;

                textBox23.Text = "7";
                label27.Text = "      GEÇİŞ GRUBU                                                     GEÇİŞ                               ";

                // The grouped reader is called after textBox23 and label27 are set.
                disardakiler_grup_oku();
            }
            else if (form2.button6.Text == "DIŞARDAKİLER RAPORU(bölüm) GÖRÜNTÜLE")
            {
                // The department DIŞARDAKİLER variant uses dataGridView20.
                dataGridView20.Rows.Clear();
                label39.Text = "";

                DateTime tarih1 = form2.dateTimePicker3.Value;
                DateTime tarih2 = form2.dateTimePicker4.Value;

                label133.Text = lang271 + " (" + tarih1.Day.ToString("00") + "/" + tarih1.Month.ToString("00") + "/" + tarih1.Year.ToString("00") + " " + tarih1.Hour.ToString("00") + ":" + tarih1.Minute.ToString("00") + " - " + tarih2.Day.ToString("00") + "/" + tarih2.Month.ToString("00") + "/" + tarih2.Year.ToString("00") + " " + tarih2.Hour.ToString("00") + ":" + tarih2.Minute.ToString("00") + ")";
                dataGridView20.Visible = true;
                // Value 3 separates it from İÇERDEKİLER(bölüm) (2) and TOPLAM GEÇİŞ by department
                // (1).
                label38.Text = "3";
                dataGridView15.Visible = false;
                dataGridView17.Visible = false;
                dataGridView19.Visible = false;
                dataGridView14.Visible = false;
                dataGridView21.Visible = false;
                dataGridView22.Visible = false;
                dataGridView23.Visible = false;
                dataGridView1.Visible = false;
                dataGridView2.Visible = false;
                dataGridView3.Visible = false;
                dataGridView4.Visible = false;
                dataGridView5.Visible = false;
                dataGridView6.Visible = false;
                dataGridView7.Visible = false;

                textBox23.Text = "5";
                label27.Text = "       BÖLÜM                                                               GEÇİŞ                               ";

                // The department reader is called last.
                disardakiler_bolum_oku();
            }
            else if (form2.button6.Text == "SAAT ARALIĞI HAREKET RAPORU GÖRÜNTÜLE")
            {
                // SAAT ARALIĞI HAREKET reuses dataGridView15 and code 2. Its title adds a time
                // window.
                dataGridView15.Rows.Clear();
                label39.Text = "";


                DateTime tarih1 = form2.dateTimePicker3.Value;
                DateTime tarih2 = form2.dateTimePicker4.Value;
                textBox23.Text = "2";
                // The two dates are joined by "-" with no spaces, and after three spaces the title
                // appends form2.textBox10 and textBox11 joined by "-". Texts 08:00 and 17:00 add
                // "08:00-17:00".
                label133.Text = lang244 + " (" + tarih1.Day.ToString("00") + "/" + tarih1.Month.ToString("00") + "/" + tarih1.Year.ToString("00") + " " + tarih1.Hour.ToString("00") + ":" + tarih1.Minute.ToString("00") + "-" + tarih2.Day.ToString("00") + "/" + tarih2.Month.ToString("00") + "/" + tarih2.Year.ToString("00") + " " + tarih2.Hour.ToString("00") + ":" + tarih2.Minute.ToString("00") + ")   " + form2.textBox10.Text + "-" + form2.textBox11.Text;
                label27.Text = "         TARİH                                 AD-SOYAD                                    KART                 KOD               OKUYUCU         ";
                dataGridView15.Visible = true;
                // Value 2 separates this report from the other users of dataGridView15.
                label38.Text = "2";
                dataGridView14.Visible = false;
                dataGridView17.Visible = false;
                dataGridView19.Visible = false;
                dataGridView20.Visible = false;
                dataGridView21.Visible = false;
                dataGridView22.Visible = false;
                dataGridView23.Visible = false;
                dataGridView1.Visible = false;
                dataGridView2.Visible = false;
                dataGridView3.Visible = false;
                dataGridView4.Visible = false;
                dataGridView5.Visible = false;
                dataGridView6.Visible = false;
                dataGridView7.Visible = false;

                // The time-range reader is called last.
                saat_oku();
            }
            else if (form2.button6.Text == "PARA-KONTÖR-TARİH GİRİŞ RAPORU GÖRÜNTÜLE")
            {
                // PARA-KONTÖR-TARİH uses dataGridView23 with code 8.
                dataGridView23.Rows.Clear();
                label39.Text = "";

                DateTime tarih1 = form2.dateTimePicker3.Value;
                DateTime tarih2 = form2.dateTimePicker4.Value;
                textBox23.Text = "8";
                // The title is date-only and closes with " ) ", which has a space before and after
                // the parenthesis.
                label133.Text = lang245 + " (" + tarih1.Day.ToString("00") + "/" + tarih1.Month.ToString("00") + "/" + tarih1.Year.ToString("00") + " - " + tarih2.Day.ToString("00") + "/" + tarih2.Month.ToString("00") + "/" + tarih2.Year.ToString("00") + " ) ";
                label27.Text = "  TARİH                KART              AD-SOYAD                           KONTOR         BAŞ.TARİH        BİT.TARİH     KULLANICI          ";
                dataGridView23.Visible = true;
                dataGridView14.Visible = false;
                dataGridView15.Visible = false;
                dataGridView17.Visible = false;
                dataGridView19.Visible = false;
                dataGridView20.Visible = false;
                dataGridView21.Visible = false;
                dataGridView22.Visible = false;
                dataGridView1.Visible = false;
                dataGridView2.Visible = false;
                dataGridView3.Visible = false;
                dataGridView4.Visible = false;
                dataGridView5.Visible = false;
                dataGridView6.Visible = false;
                dataGridView7.Visible = false;

                // label38 is not set here; the reader is called with its existing value.
                tarih_kontor_oku();
            }
            else if (form2.button6.Text == "KALAN TARİH RAPORU GÖRÜNTÜLE")
            {
                // KALAN TARİH uses dataGridView7 with code 16 and borrows the heading line of the
                // PARA-KONTÖR report.
                dataGridView7.Rows.Clear();
                label39.Text = "";

                // This report ignores the picker range. Its title shows today's date, read from
                // the local clock.
                DateTime tarih1 = DateTime.Now;
                textBox23.Text = "16";
                // The title has a single date, formatted with the same "00" padding as the range
                // titles.
                label133.Text = lang268 + " (" + tarih1.Day.ToString("00") + "/" + tarih1.Month.ToString("00") + "/" + tarih1.Year.ToString("00") + " ) ";
                label27.Text = "  TARİH                KART              AD-SOYAD                           KONTOR         BAŞ.TARİH        BİT.TARİH     KULLANICI          ";
                dataGridView7.Visible = true;
                dataGridView14.Visible = false;
                dataGridView15.Visible = false;
                dataGridView17.Visible = false;
                dataGridView19.Visible = false;
                dataGridView20.Visible = false;
                dataGridView21.Visible = false;
                dataGridView22.Visible = false;
                dataGridView1.Visible = false;
                dataGridView2.Visible = false;
                dataGridView3.Visible = false;
                dataGridView4.Visible = false;
                dataGridView5.Visible = false;
                dataGridView6.Visible = false;
                dataGridView23.Visible = false;

                // The remaining-date reader is called last.
                kalan_gun_oku();
            }
            else if (form2.button6.Text == "TOPLAM GEÇİŞ RAPORU (bölüme göre) GÖRÜNTÜLE")
            {
                // TOPLAM GEÇİŞ by department counts into dataGridView20, the grid the İÇERDEKİLER
                // and DIŞARDAKİLER department variants also use.
                dataGridView20.Rows.Clear();
                label39.Text = "";

                DateTime tarih1 = form2.dateTimePicker3.Value;
                DateTime tarih2 = form2.dateTimePicker4.Value;
                // Like the time-range movement report, this title appends the textBox10 and
                // textBox11 window after the date-and-time range.
                label133.Text = lang247 + " (" + tarih1.Day.ToString("00") + "/" + tarih1.Month.ToString("00") + "/" + tarih1.Year.ToString("00") + " " + tarih1.Hour.ToString("00") + ":" + tarih1.Minute.ToString("00") + " - " + tarih2.Day.ToString("00") + "/" + tarih2.Month.ToString("00") + "/" + tarih2.Year.ToString("00") + " " + tarih2.Hour.ToString("00") + ":" + tarih2.Minute.ToString("00") + ")   " + form2.textBox10.Text + "-" + form2.textBox11.Text;
                dataGridView20.Visible = true;
                // Value 1 marks the totals variant of dataGridView20.
                label38.Text = "1";
                dataGridView15.Visible = false;
                dataGridView17.Visible = false;
                dataGridView19.Visible = false;
                dataGridView14.Visible = false;
                dataGridView21.Visible = false;
                dataGridView22.Visible = false;
                dataGridView23.Visible = false;
                dataGridView1.Visible = false;
                dataGridView2.Visible = false;
                dataGridView3.Visible = false;
                dataGridView4.Visible = false;
                dataGridView5.Visible = false;
                dataGridView6.Visible = false;
                dataGridView7.Visible = false;

                // Code 5 again pairs with dataGridView20.
                textBox23.Text = "5";
                label27.Text = "       BÖLÜM                                                               GEÇİŞ                               ";

                // The department totals reader is called last.
                hareket_icmal_bolumoku();
            }
            else if (form2.button6.Text == "TOPLAM GEÇİŞ RAPORU (karta göre) GÖRÜNTÜLE")
            {
                // TOPLAM GEÇİŞ by card is the only report that shows dataGridView21, and it is the
                // only one that uses code 6.
                dataGridView21.Rows.Clear();
                label39.Text = "";

                DateTime tarih1 = form2.dateTimePicker3.Value;
                DateTime tarih2 = form2.dateTimePicker4.Value;
                // The title matches the other TOPLAM GEÇİŞ variants, time window included.
                label133.Text = lang247 + " (" + tarih1.Day.ToString("00") + "/" + tarih1.Month.ToString("00") + "/" + tarih1.Year.ToString("00") + " " + tarih1.Hour.ToString("00") + ":" + tarih1.Minute.ToString("00") + " - " + tarih2.Day.ToString("00") + "/" + tarih2.Month.ToString("00") + "/" + tarih2.Year.ToString("00") + " " + tarih2.Hour.ToString("00") + ":" + tarih2.Minute.ToString("00") + ")   " + form2.textBox10.Text + "-" + form2.textBox11.Text;
                dataGridView21.Visible = true;
                dataGridView15.Visible = false;
                dataGridView17.Visible = false;
                dataGridView19.Visible = false;
                dataGridView14.Visible = false;
                dataGridView20.Visible = false;
                dataGridView22.Visible = false;
                dataGridView23.Visible = false;
                dataGridView1.Visible = false;
                dataGridView2.Visible = false;
                dataGridView3.Visible = false;
                dataGridView4.Visible = false;
                dataGridView5.Visible = false;
                dataGridView6.Visible = false;
                dataGridView7.Visible = false;

                // textBox23 and label27 are set after the title and visibility but before the
                // reader.
                textBox23.Text = "6";
                label27.Text = " KARTNO                     AD-SOYAD                                                     GEÇİŞ                               ";

                // label38 is not set in this branch, so it keeps whatever value it had.
                hareket_icmal_kartoku();
            }
            else if (form2.button6.Text == "TOPLAM GEÇİŞ RAPORU (geçiş grubuna göre) GÖRÜNTÜLE")
            {
                // TOPLAM GEÇİŞ by passage group counts into dataGridView22.
                dataGridView22.Rows.Clear();
                label39.Text = "";

                DateTime tarih1 = form2.dateTimePicker3.Value;
                DateTime tarih2 = form2.dateTimePicker4.Value;
                label133.Text = lang247 + " (" + tarih1.Day.ToString("00") + "/" + tarih1.Month.ToString("00") + "/" + tarih1.Year.ToString("00") + " " + tarih1.Hour.ToString("00") + ":" + tarih1.Minute.ToString("00") + " - " + tarih2.Day.ToString("00") + "/" + tarih2.Month.ToString("00") + "/" + tarih2.Year.ToString("00") + " " + tarih2.Hour.ToString("00") + ":" + tarih2.Minute.ToString("00") + ")   " + form2.textBox10.Text + "-" + form2.textBox11.Text;
                dataGridView22.Visible = true;
                // Value 1 marks the totals variant of dataGridView22.
                label38.Text = "1";
                dataGridView15.Visible = false;
                dataGridView17.Visible = false;
                dataGridView19.Visible = false;
                dataGridView14.Visible = false;
                dataGridView21.Visible = false;
                dataGridView20.Visible = false;
                dataGridView23.Visible = false;
                dataGridView1.Visible = false;
                dataGridView2.Visible = false;
                dataGridView3.Visible = false;
                dataGridView4.Visible = false;
                dataGridView5.Visible = false;
                dataGridView6.Visible = false;
                dataGridView7.Visible = false;

                // Code 7 pairs with dataGridView22 in every branch that shows it.
                textBox23.Text = "7";
                label27.Text = "      GEÇİŞ GRUBU                                                     GEÇİŞ                               ";

                // The group totals reader is called last.
                hareket_icmal_oku();
            }
            else if (form2.button6.Text == "ZİYARETÇİ RAPORU GÖRÜNTÜLE")
            {
                // ZİYARETÇİ shows dataGridView1, the grid with ten separate captions.
                dataGridView1.Rows.Clear();
                label39.Text = "";

                DateTime tarih1 = form2.dateTimePicker3.Value;
                DateTime tarih2 = form2.dateTimePicker4.Value;
                // The title uses lang248 with dates and times.
                label133.Text = lang248 + " (" + tarih1.Day.ToString("00") + "/" + tarih1.Month.ToString("00") + "/" + tarih1.Year.ToString("00") + " " + tarih1.Hour.ToString("00") + ":" + tarih1.Minute.ToString("00") + " - " + tarih2.Day.ToString("00") + "/" + tarih2.Month.ToString("00") + "/" + tarih2.Year.ToString("00") + " " + tarih2.Hour.ToString("00") + ":" + tarih2.Minute.ToString("00") + ")";
                dataGridView1.Visible = true;
                dataGridView22.Visible = false;
                dataGridView15.Visible = false;
                dataGridView17.Visible = false;
                dataGridView19.Visible = false;
                dataGridView14.Visible = false;
                dataGridView21.Visible = false;
                dataGridView20.Visible = false;
                dataGridView23.Visible = false;
                dataGridView2.Visible = false;
                dataGridView3.Visible = false;
                dataGridView4.Visible = false;
                dataGridView5.Visible = false;
                dataGridView6.Visible = false;
                dataGridView7.Visible = false;

                // Code 9 is used only with dataGridView1.
                textBox23.Text = "9";
                // The heading line lists ten headings, one for each of the ten captions set on
                // dataGridView1 above.
                label27.Text = "   GİRİŞ TARİHİ     ÇIKIŞ TARİHİ     AD     SOYAD    SİCİL     FİRMA     TELEFON     KİŞİ SAYISI    ZİYARET ED. PERSONEL    KULLANICI   ";

                // label38 is not set in this branch before the visitor reader runs.
                ziyaretci_oku();

            }
            else if (form2.button6.Text == "MANUEL KAPI AÇMA RAPORU GÖRÜNTÜLE")
            {
                // Manual door open and manual door lock share dataGridView2, its code 10 and its
                // heading line.
                dataGridView2.Rows.Clear();
                label39.Text = "";

                DateTime tarih1 = form2.dateTimePicker3.Value;
                DateTime tarih2 = form2.dateTimePicker4.Value;
                label133.Text = lang249 + " (" + tarih1.Day.ToString("00") + "/" + tarih1.Month.ToString("00") + "/" + tarih1.Year.ToString("00") + " " + tarih1.Hour.ToString("00") + ":" + tarih1.Minute.ToString("00") + " - " + tarih2.Day.ToString("00") + "/" + tarih2.Month.ToString("00") + "/" + tarih2.Year.ToString("00") + " " + tarih2.Hour.ToString("00") + ":" + tarih2.Minute.ToString("00") + ")";
                dataGridView2.Visible = true;
                // label38 separates the two dataGridView2 reports: 1 for opening here, 2 for
                // locking.
                label38.Text = "1";
                dataGridView1.Visible = false;
                dataGridView22.Visible = false;
                dataGridView15.Visible = false;
                dataGridView17.Visible = false;
                dataGridView19.Visible = false;
                dataGridView14.Visible = false;
                dataGridView21.Visible = false;
                dataGridView20.Visible = false;
                dataGridView23.Visible = false;
                dataGridView3.Visible = false;
                dataGridView4.Visible = false;
                dataGridView5.Visible = false;
                dataGridView6.Visible = false;
                dataGridView7.Visible = false;

                // Code 10 pairs with dataGridView2.
                textBox23.Text = "10";
                label27.Text = "   TARİH      PANEL ID      OKUYUCU ID     OKUYUCU ADI     KULLANICI  ";

                // The door-open reader is called last.
                kapi_ac();
            }
            else if (form2.button6.Text == "MANUEL KAPI KİLİTLEME RAPORU GÖRÜNTÜLE")
            {
                // The locking report uses the same grid, heading and code as the opening report.
                dataGridView2.Rows.Clear();
                label39.Text = "";

                DateTime tarih1 = form2.dateTimePicker3.Value;
                DateTime tarih2 = form2.dateTimePicker4.Value;
                label133.Text = lang250 + " (" + tarih1.Day.ToString("00") + "/" + tarih1.Month.ToString("00") + "/" + tarih1.Year.ToString("00") + " " + tarih1.Hour.ToString("00") + ":" + tarih1.Minute.ToString("00") + " - " + tarih2.Day.ToString("00") + "/" + tarih2.Month.ToString("00") + "/" + tarih2.Year.ToString("00") + " " + tarih2.Hour.ToString("00") + ":" + tarih2.Minute.ToString("00") + ")";
                dataGridView2.Visible = true;
                // Value 2 marks the locking variant of dataGridView2.
                label38.Text = "2";
                dataGridView1.Visible = false;
                dataGridView22.Visible = false;
                dataGridView15.Visible = false;
                dataGridView17.Visible = false;
                dataGridView19.Visible = false;
                dataGridView14.Visible = false;
                dataGridView21.Visible = false;
                dataGridView20.Visible = false;
                dataGridView23.Visible = false;
                dataGridView3.Visible = false;
                dataGridView4.Visible = false;
                dataGridView5.Visible = false;
                dataGridView6.Visible = false;
                dataGridView7.Visible = false;

                textBox23.Text = "10";
                label27.Text = "   TARİH      PANEL ID      OKUYUCU ID     OKUYUCU ADI     KULLANICI  ";

                // The door-lock reader is called last.
                kapi_kilit();
            }
            else if (form2.button6.Text == "ZİYARETÇİ HAREKET RAPORU GÖRÜNTÜLE")
            {
                // ZİYARETÇİ HAREKET is the only report that shows dataGridView3, with code 11.
                dataGridView3.Rows.Clear();
                label39.Text = "";


                DateTime tarih1 = form2.dateTimePicker3.Value;
                DateTime tarih2 = form2.dateTimePicker4.Value;
                label133.Text = lang251 + " (" + tarih1.Day.ToString("00") + "/" + tarih1.Month.ToString("00") + "/" + tarih1.Year.ToString("00") + " " + tarih1.Hour.ToString("00") + ":" + tarih1.Minute.ToString("00") + " - " + tarih2.Day.ToString("00") + "/" + tarih2.Month.ToString("00") + "/" + tarih2.Year.ToString("00") + " " + tarih2.Hour.ToString("00") + ":" + tarih2.Minute.ToString("00") + ")";
                dataGridView3.Visible = true;
                dataGridView2.Visible = false;
                dataGridView1.Visible = false;
                dataGridView22.Visible = false;
                dataGridView15.Visible = false;
                dataGridView17.Visible = false;
                dataGridView19.Visible = false;
                dataGridView14.Visible = false;
                dataGridView21.Visible = false;
                dataGridView20.Visible = false;
                dataGridView23.Visible = false;
                dataGridView4.Visible = false;
                dataGridView5.Visible = false;
                dataGridView6.Visible = false;
                dataGridView7.Visible = false;

                // textBox23 is set after the title and visibility, before the reader.
                textBox23.Text = "11";
                label27.Text = "   TARİH       AD        SOYAD        KART NO        OKUYUCU   ";

                // label38 is not set in this branch before the reader runs.
                ziyaretci_hareket_oku();
            }
            else if (form2.button6.Text == "KAPI GEÇİŞ RAPORU GÖRÜNTÜLE")
            {
                // KAPI GEÇİŞ and SAAT ARALIĞI GEÇİŞ share dataGridView4 and code 12. Their heading
                // lines differ only in spacing.
                dataGridView4.Rows.Clear();
                label39.Text = "";


                DateTime tarih1 = form2.dateTimePicker3.Value;
                DateTime tarih2 = form2.dateTimePicker4.Value;
                textBox23.Text = "12";
                label133.Text = lang252 + " (" + tarih1.Day.ToString("00") + "/" + tarih1.Month.ToString("00") + "/" + tarih1.Year.ToString("00") + " " + tarih1.Hour.ToString("00") + ":" + tarih1.Minute.ToString("00") + " - " + tarih2.Day.ToString("00") + "/" + tarih2.Month.ToString("00") + "/" + tarih2.Year.ToString("00") + " " + tarih2.Hour.ToString("00") + ":" + tarih2.Minute.ToString("00") + ")";
                label27.Text = "         TARİH                                AD-SOYAD                                     KART                 KAPI                  OKUYUCU         ";
                dataGridView4.Visible = true;
                // label38 separates the two dataGridView4 reports: 1 here, 2 for the time-range
                // variant.
                label38.Text = "1";
                dataGridView3.Visible = false;
                dataGridView2.Visible = false;
                dataGridView1.Visible = false;
                dataGridView22.Visible = false;
                dataGridView15.Visible = false;
                dataGridView17.Visible = false;
                dataGridView19.Visible = false;
                dataGridView14.Visible = false;
                dataGridView21.Visible = false;
                dataGridView20.Visible = false;
                dataGridView23.Visible = false;
                dataGridView5.Visible = false;
                dataGridView6.Visible = false;
                dataGridView7.Visible = false;

                // The door-passage reader is called last.
                kapi_hareket_oku();
            }
            else if (form2.button6.Text == "SAAT ARALIĞI GEÇİŞ RAPORU GÖRÜNTÜLE")
            {
                // SAAT ARALIĞI GEÇİŞ is the time-range variant on dataGridView4.
                dataGridView4.Rows.Clear();
                label39.Text = "";


                DateTime tarih1 = form2.dateTimePicker3.Value;
                DateTime tarih2 = form2.dateTimePicker4.Value;
                textBox23.Text = "12";
                // The title has the same layout as SAAT ARALIĞI HAREKET: dates joined by "-"
                // without spaces, then the textBox10 and textBox11 window.
                label133.Text = lang253 + " (" + tarih1.Day.ToString("00") + "/" + tarih1.Month.ToString("00") + "/" + tarih1.Year.ToString("00") + " " + tarih1.Hour.ToString("00") + ":" + tarih1.Minute.ToString("00") + "-" + tarih2.Day.ToString("00") + "/" + tarih2.Month.ToString("00") + "/" + tarih2.Year.ToString("00") + " " + tarih2.Hour.ToString("00") + ":" + tarih2.Minute.ToString("00") + ")   " + form2.textBox10.Text + "-" + form2.textBox11.Text;
                label27.Text = "         TARİH                                 AD-SOYAD                                    KART                 KAPI               OKUYUCU         ";
                dataGridView4.Visible = true;
                // Value 2 marks the time-range variant of dataGridView4.
                label38.Text = "2";
                dataGridView3.Visible = false;
                dataGridView2.Visible = false;
                dataGridView1.Visible = false;
                dataGridView22.Visible = false;
                dataGridView15.Visible = false;
                dataGridView17.Visible = false;
                dataGridView19.Visible = false;
                dataGridView14.Visible = false;
                dataGridView21.Visible = false;
                dataGridView20.Visible = false;
                dataGridView23.Visible = false;
                dataGridView5.Visible = false;
                dataGridView6.Visible = false;
                dataGridView7.Visible = false;

                // The reader is called last, as in every branch of the dispatch.
                kapi_saat_oku();
            }
        }
    }
}
