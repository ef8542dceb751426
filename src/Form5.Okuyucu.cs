/*
 * Lets an operator set eight parallel groups of reader settings on this form, pack them into a
 * fixed 128-byte buffer, `ethtx128`, and send it when `shappedButton13` is clicked. Each group's
 * check boxes, radio pair and three combo boxes become bytes at a fixed offset in the buffer,
 * followed by a checksum byte and an end marker. The click handler then calls `no(3)`, reads the
 * first byte of `bytes`, shows one of two messages, and calls `ipler_oku()`. The
 * `SelectedIndexChanged` handlers keep related combo boxes consistent before sending. One kind of
 * handler locks a partner combo to `lang480`. The other disables the other seven groups' boxes
 * when one group's first combo is set to `lang446`.
 */
using System;
using System.Windows.Forms;
namespace w_panel_opr
{
    public partial class Form5 : Form
    {
        /// <summary>
        /// Couples `comboBox17` to `comboBox16`. Picking the eighth entry (index 7) of `comboBox16`
        /// forces `comboBox17` to `lang480` and locks it. Picking any other entry releases it. The
        /// same pattern appears in the handlers for `comboBox37`, `comboBox25`, `comboBox29`,
        /// `comboBox33` and `comboBox53`.
        /// </summary>
        private void comboBox16_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox16.SelectedIndex == 7)
            {
                // The text is only written and the box only disabled when the text is not already
                // `lang480`. If `comboBox17` already shows `lang480` when index 7 is picked, its
                // Enabled state is left as it was.
                if (comboBox17.Text != lang480)
                {
                    comboBox17.Text = lang480;
                    comboBox17.Enabled = false;
                }
            }
            else
            {
                // Clearing the text only when it is exactly `lang480` removes the forced value but
                // keeps any other choice the user made. The box is re-enabled in either case.
                if (comboBox17.Text == lang480)
                    comboBox17.Text = "";
                comboBox17.Enabled = true;
            }
        }


        /// <summary>
        /// Builds and sends the 128-byte settings buffer. Bytes 0–1 are a fixed header. Eight
        /// groups of controls are packed at bases 2, 12, 22, 32, 42, 52, 62 and 72, all with the
        /// same layout. Byte 126 is a checksum and byte 127 is an end marker. After `no(3)` runs,
        /// the first byte of `bytes` decides which message and follow-up call run, and
        /// `ipler_oku()` is called last on both paths.
        /// </summary>
        private void shappedButton13_Click(object sender, EventArgs e)
        {
            int i;
            // `reader_yaz_8()` runs before any byte of `ethtx128` is written, so the packing below
            // happens after whatever it does.
            reader_yaz_8();
            // Only indices 0–125 are cleared; 126 and 127 are written at the end. The clearing is
            // required: the mask bytes below are built with `+=`, and the first check box of a
            // mask only assigns when checked. Without clearing, stale values from a previous click
            // would carry into the sum. It also leaves bytes b+4..b+6 of each group, and bytes
            // 81–125, at zero.
            for (i = 0; i < 126; i++)
            {
                ethtx128[i] = 0;
            }
            // Header bytes are fixed constants, written after the clear so the loop cannot
            // overwrite them.
            ethtx128[0] = 26;
            ethtx128[1] = 1;
            // Byte 2 (group base + 0) is an 8-bit mask from eight check boxes, in the order
            // written: `checkBox46`=1, 45=2, 43=4, 44=8, 50=16, 49=32, 47=64, 48=128. For example,
            // with only 46, 43 and 48 checked, byte 2 = 1 + 4 + 128 = 133. With none checked it
            // stays 0 from the clear. The total is at most 255, so it always fits in a byte.
            if (checkBox46.Checked)
            {
                ethtx128[2] = 1;
            }
            if (checkBox45.Checked)
            {
                ethtx128[2] += 2;
            }
            if (checkBox43.Checked)
            {
                ethtx128[2] += 4;
            }
            if (checkBox44.Checked)
            {
                ethtx128[2] += 8;
            }
            if (checkBox50.Checked)
            {
                ethtx128[2] += 16;
            }
            if (checkBox49.Checked)
            {
                ethtx128[2] += 32;
            }
            if (checkBox47.Checked)
            {
                ethtx128[2] += 64;
            }
            if (checkBox48.Checked)
            {
                ethtx128[2] += 128;
            }
            // Byte 9 (group base + 7) is assigned explicitly. `checkBox42` gives 1 or 0, then
            // `checkBox119` adds 2, so the byte is 0, 1, 2 or 3.
            if (checkBox42.Checked)
            {
                ethtx128[9] = 1;
            }
            else
            {
                ethtx128[9] = 0;
            }
            if (checkBox119.Checked)
            {
                ethtx128[9] += 2;
            }
            // Byte 10 (group base + 8) comes from the radio pair: `radioButton23` gives 1,
            // `radioButton24` gives 0. If neither is checked, the byte keeps the 0 from the clear.
            if (radioButton23.Checked)
            {
                ethtx128[10] = 1;
            }
            else if (radioButton24.Checked)
            {
                ethtx128[10] = 0;
            }
            // Byte 3 (group base + 1) maps `comboBox35`'s text to a code: `lang471`→1,
            // `lang472`→2, `lang446`→3, anything else (including empty text) →0. The comparison is
            // on Text, not SelectedIndex, so it follows the current language strings.
            if (comboBox35.Text == lang471)
            {
                ethtx128[3] = 1;
            }
            else if (comboBox35.Text == lang472)
            {
                ethtx128[3] = 2;
            }
            else if (comboBox35.Text == lang446)
            {
                ethtx128[3] = 3;
            }
            else
            {
                ethtx128[3] = 0;
            }
            // Byte 4 (group base + 2) maps `comboBox37`'s text through eight strings in order:
            // `lang473`…`lang479`→1–7, `lang480`→8. Any other text gives 0.
            if (comboBox37.Text == lang473)
            {
                ethtx128[4] = 1;
            }
            else if (comboBox37.Text == lang474)
            {
                ethtx128[4] = 2;
            }
            else if (comboBox37.Text == lang475)
            {
                ethtx128[4] = 3;
            }
            else if (comboBox37.Text == lang476)
            {
                ethtx128[4] = 4;
            }
            else if (comboBox37.Text == lang477)
            {
                ethtx128[4] = 5;
            }
            else if (comboBox37.Text == lang478)
            {
                ethtx128[4] = 6;
            }
            else if (comboBox37.Text == lang479)
            {
                ethtx128[4] = 7;
            }
            else if (comboBox37.Text == lang480)
            {
                ethtx128[4] = 8;
            }
            else
            {
                ethtx128[4] = 0;
            }
            // Byte 5 (group base + 3) uses the same table as byte 4 with one difference: code 6 is
            // `lang481` instead of `lang478`. If `comboBox36` holds `lang478`, it falls through to
            // 0. When `comboBox37` is at index 7, its handler forces `comboBox36` to `lang480`, so
            // this byte becomes 8.
            if (comboBox36.Text == lang473)
            {
                ethtx128[5] = 1;
            }
            else if (comboBox36.Text == lang474)
            {
                ethtx128[5] = 2;
            }
            else if (comboBox36.Text == lang475)
            {
                ethtx128[5] = 3;
            }
            else if (comboBox36.Text == lang476)
            {
                ethtx128[5] = 4;
            }
            else if (comboBox36.Text == lang477)
            {
                ethtx128[5] = 5;
            }
            else if (comboBox36.Text == lang481)
            {
                ethtx128[5] = 6;
            }
            else if (comboBox36.Text == lang479)
            {
                ethtx128[5] = 7;
            }
            else if (comboBox36.Text == lang480)
            {
                ethtx128[5] = 8;
            }
            else
            {
                ethtx128[5] = 0;
            }
            // Group 2, at base 12, repeats the group 1 layout with its own controls. The mask is
            // in byte 12 (`checkBox35`…`checkBox28`). Byte 19 comes from
            // `checkBox31`/`checkBox120`, byte 20 from `radioButton25`/26, and bytes 13–15 from
            // `comboBox23`, 25 and 24.
            if (checkBox35.Checked)
            {
                ethtx128[12] = 1;
            }
            if (checkBox34.Checked)
            {
                ethtx128[12] += 2;
            }
            if (checkBox32.Checked)
            {
                ethtx128[12] += 4;
            }
            if (checkBox33.Checked)
            {
                ethtx128[12] += 8;
            }
            if (checkBox30.Checked)
            {
                ethtx128[12] += 16;
            }
            if (checkBox29.Checked)
            {
                ethtx128[12] += 32;
            }
            if (checkBox27.Checked)
            {
                ethtx128[12] += 64;
            }
            if (checkBox28.Checked)
            {
                ethtx128[12] += 128;
            }
            if (checkBox31.Checked)
            {
                ethtx128[19] = 1;
            }
            else
            {
                ethtx128[19] = 0;
            }
            if (checkBox120.Checked)
            {
                ethtx128[19] += 2;
            }
            if (radioButton25.Checked)
            {
                ethtx128[20] = 1;
            }
            else if (radioButton26.Checked)
            {
                ethtx128[20] = 0;
            }
            if (comboBox23.Text == lang471)
            {
                ethtx128[13] = 1;
            }
            else if (comboBox23.Text == lang472)
            {
                ethtx128[13] = 2;
            }
            else if (comboBox23.Text == lang446)
            {
                ethtx128[13] = 3;
            }
            else
            {
                ethtx128[13] = 0;
            }
            if (comboBox25.Text == lang473)
            {
                ethtx128[14] = 1;
            }
            else if (comboBox25.Text == lang474)
            {
                ethtx128[14] = 2;
            }
            else if (comboBox25.Text == lang475)
            {
                ethtx128[14] = 3;
            }
            else if (comboBox25.Text == lang476)
            {
                ethtx128[14] = 4;
            }
            else if (comboBox25.Text == lang477)
            {
                ethtx128[14] = 5;
            }
            else if (comboBox25.Text == lang478)
            {
                ethtx128[14] = 6;
            }
            else if (comboBox25.Text == lang479)
            {
                ethtx128[14] = 7;
            }
            else if (comboBox25.Text == lang480)
            {
                ethtx128[14] = 8;
            }
            else
            {
                ethtx128[14] = 0;
            }
            if (comboBox24.Text == lang473)
            {
                ethtx128[15] = 1;
            }
            else if (comboBox24.Text == lang474)
            {
                ethtx128[15] = 2;
            }
            else if (comboBox24.Text == lang475)
            {
                ethtx128[15] = 3;
            }
            else if (comboBox24.Text == lang476)
            {
                ethtx128[15] = 4;
            }
            else if (comboBox24.Text == lang477)
            {
                ethtx128[15] = 5;
            }
            else if (comboBox24.Text == lang481)
            {
                ethtx128[15] = 6;
            }
            else if (comboBox24.Text == lang479)
            {
                ethtx128[15] = 7;
            }
            else if (comboBox24.Text == lang480)
            {
                ethtx128[15] = 8;
            }
            else
            {
                ethtx128[15] = 0;
            }
            // Group 3, at base 22. The mask is in byte 22 (`checkBox53`…`checkBox37`). Byte 29
            // comes from `checkBox40`/`checkBox121`, byte 30 from `radioButton27`/28, and bytes
            // 23–25 from `comboBox27`, 29 and 28.
            if (checkBox53.Checked)
            {
                ethtx128[22] = 1;
            }
            if (checkBox52.Checked)
            {
                ethtx128[22] += 2;
            }
            if (checkBox41.Checked)
            {
                ethtx128[22] += 4;
            }
            if (checkBox51.Checked)
            {
                ethtx128[22] += 8;
            }
            if (checkBox39.Checked)
            {
                ethtx128[22] += 16;
            }
            if (checkBox38.Checked)
            {
                ethtx128[22] += 32;
            }
            if (checkBox36.Checked)
            {
                ethtx128[22] += 64;
            }
            if (checkBox37.Checked)
            {
                ethtx128[22] += 128;
            }
            if (checkBox40.Checked)
            {
                ethtx128[29] = 1;
            }
            else
            {
                ethtx128[29] = 0;
            }
            if (checkBox121.Checked)
            {
                ethtx128[29] += 2;
            }
            if (radioButton27.Checked)
            {
                ethtx128[30] = 1;
            }
            else if (radioButton28.Checked)
            {
                ethtx128[30] = 0;
            }
            if (comboBox27.Text == lang471)
            {
                ethtx128[23] = 1;
            }
            else if (comboBox27.Text == lang472)
            {
                ethtx128[23] = 2;
            }
            else if (comboBox27.Text == lang446)
            {
                ethtx128[23] = 3;
            }
            else
            {
                ethtx128[23] = 0;
            }
            if (comboBox29.Text == lang473)
            {
                ethtx128[24] = 1;
            }
            else if (comboBox29.Text == lang474)
            {
                ethtx128[24] = 2;
            }
            else if (comboBox29.Text == lang475)
            {
                ethtx128[24] = 3;
            }
            else if (comboBox29.Text == lang476)
            {
                ethtx128[24] = 4;
            }
            else if (comboBox29.Text == lang477)
            {
                ethtx128[24] = 5;
            }
            else if (comboBox29.Text == lang478)
            {
                ethtx128[24] = 6;
            }
            else if (comboBox29.Text == lang479)
            {
                ethtx128[24] = 7;
            }
            else if (comboBox29.Text == lang480)
            {
                ethtx128[24] = 8;
            }
            else
            {
                ethtx128[24] = 0;
            }
            if (comboBox28.Text == lang473)
            {
                ethtx128[25] = 1;
            }
            else if (comboBox28.Text == lang474)
            {
                ethtx128[25] = 2;
            }
            else if (comboBox28.Text == lang475)
            {
                ethtx128[25] = 3;
            }
            else if (comboBox28.Text == lang476)
            {
                ethtx128[25] = 4;
            }
            else if (comboBox28.Text == lang477)
            {
                ethtx128[25] = 5;
            }
            else if (comboBox28.Text == lang481)
            {
                ethtx128[25] = 6;
            }
            else if (comboBox28.Text == lang479)
            {
                ethtx128[25] = 7;
            }
            else if (comboBox28.Text == lang480)
            {
                ethtx128[25] = 8;
            }
            else
            {
                ethtx128[25] = 0;
            }
            // Group 4, at base 32. The mask is in byte 32 (`checkBox62`…`checkBox55`). Byte 39
            // comes from `checkBox58`/`checkBox122`, byte 40 from `radioButton29`/30, and bytes
            // 33–35 from `comboBox31`, 33 and 32.
            if (checkBox62.Checked)
            {
                ethtx128[32] = 1;
            }
            if (checkBox61.Checked)
            {
                ethtx128[32] += 2;
            }
            if (checkBox59.Checked)
            {
                ethtx128[32] += 4;
            }
            if (checkBox60.Checked)
            {
                ethtx128[32] += 8;
            }
            if (checkBox57.Checked)
            {
                ethtx128[32] += 16;
            }
            if (checkBox56.Checked)
            {
                ethtx128[32] += 32;
            }
            if (checkBox54.Checked)
            {
                ethtx128[32] += 64;
            }
            if (checkBox55.Checked)
            {
                ethtx128[32] += 128;
            }
            if (checkBox58.Checked)
            {
                ethtx128[39] = 1;
            }
            else
            {
                ethtx128[39] = 0;
            }
            if (checkBox122.Checked)
            {
                ethtx128[39] += 2;
            }
            if (radioButton29.Checked)
            {
                ethtx128[40] = 1;
            }
            else if (radioButton30.Checked)
            {
                ethtx128[40] = 0;
            }
            if (comboBox31.Text == lang471)
            {
                ethtx128[33] = 1;
            }
            else if (comboBox31.Text == lang472)
            {
                ethtx128[33] = 2;
            }
            else if (comboBox31.Text == lang446)
            {
                ethtx128[33] = 3;
            }
            else
            {
                ethtx128[33] = 0;
            }
            if (comboBox33.Text == lang473)
            {
                ethtx128[34] = 1;
            }
            else if (comboBox33.Text == lang474)
            {
                ethtx128[34] = 2;
            }
            else if (comboBox33.Text == lang475)
            {
                ethtx128[34] = 3;
            }
            else if (comboBox33.Text == lang476)
            {
                ethtx128[34] = 4;
            }
            else if (comboBox33.Text == lang477)
            {
                ethtx128[34] = 5;
            }
            else if (comboBox33.Text == lang478)
            {
                ethtx128[34] = 6;
            }
            else if (comboBox33.Text == lang479)
            {
                ethtx128[34] = 7;
            }
            else if (comboBox33.Text == lang480)
            {
                ethtx128[34] = 8;
            }
            else
            {
                ethtx128[34] = 0;
            }
            if (comboBox32.Text == lang473)
            {
                ethtx128[35] = 1;
            }
            else if (comboBox32.Text == lang474)
            {
                ethtx128[35] = 2;
            }
            else if (comboBox32.Text == lang475)
            {
                ethtx128[35] = 3;
            }
            else if (comboBox32.Text == lang476)
            {
                ethtx128[35] = 4;
            }
            else if (comboBox32.Text == lang477)
            {
                ethtx128[35] = 5;
            }
            else if (comboBox32.Text == lang481)
            {
                ethtx128[35] = 6;
            }
            else if (comboBox32.Text == lang479)
            {
                ethtx128[35] = 7;
            }
            else if (comboBox32.Text == lang480)
            {
                ethtx128[35] = 8;
            }
            else
            {
                ethtx128[35] = 0;
            }
            // Group 5, at base 42. The mask is in byte 42 (`checkBox98`…`checkBox91`). Byte 49
            // comes from `checkBox94`/`checkBox123`, byte 50 from `radioButton31`/32, and bytes
            // 43–45 from `comboBox51`, 53 and 52.
            if (checkBox98.Checked)
            {
                ethtx128[42] = 1;
            }
            if (checkBox97.Checked)
            {
                ethtx128[42] += 2;
            }
            if (checkBox95.Checked)
            {
                ethtx128[42] += 4;
            }
            if (checkBox96.Checked)
            {
                ethtx128[42] += 8;
            }
            if (checkBox93.Checked)
            {
                ethtx128[42] += 16;
            }
            if (checkBox92.Checked)
            {
                ethtx128[42] += 32;
            }
            if (checkBox90.Checked)
            {
                ethtx128[42] += 64;
            }
            if (checkBox91.Checked)
            {
                ethtx128[42] += 128;
            }
            if (checkBox94.Checked)
            {
                ethtx128[49] = 1;
            }
            else
            {
                ethtx128[49] = 0;
            }
            if (checkBox123.Checked)
            {
                ethtx128[49] += 2;
            }
            if (radioButton31.Checked)
            {
                ethtx128[50] = 1;
            }
            else if (radioButton32.Checked)
            {
                ethtx128[50] = 0;
            }
            if (comboBox51.Text == lang471)
            {
                ethtx128[43] = 1;
            }
            else if (comboBox51.Text == lang472)
            {
                ethtx128[43] = 2;
            }
            else if (comboBox51.Text == lang446)
            {
                ethtx128[43] = 3;
            }
            else
            {
                ethtx128[43] = 0;
            }
            if (comboBox53.Text == lang473)
            {
                ethtx128[44] = 1;
            }
            else if (comboBox53.Text == lang474)
            {
                ethtx128[44] = 2;
            }
            else if (comboBox53.Text == lang475)
            {
                ethtx128[44] = 3;
            }
            else if (comboBox53.Text == lang476)
            {
                ethtx128[44] = 4;
            }
            else if (comboBox53.Text == lang477)
            {
                ethtx128[44] = 5;
            }
            else if (comboBox53.Text == lang478)
            {
                ethtx128[44] = 6;
            }
            else if (comboBox53.Text == lang479)
            {
                ethtx128[44] = 7;
            }
            else if (comboBox53.Text == lang480)
            {
                ethtx128[44] = 8;
            }
            else
            {
                ethtx128[44] = 0;
            }
            if (comboBox52.Text == lang473)
            {
                ethtx128[45] = 1;
            }
            else if (comboBox52.Text == lang474)
            {
                ethtx128[45] = 2;
            }
            else if (comboBox52.Text == lang475)
            {
                ethtx128[45] = 3;
            }
            else if (comboBox52.Text == lang476)
            {
                ethtx128[45] = 4;
            }
            else if (comboBox52.Text == lang477)
            {
                ethtx128[45] = 5;
            }
            else if (comboBox52.Text == lang481)
            {
                ethtx128[45] = 6;
            }
            else if (comboBox52.Text == lang479)
            {
                ethtx128[45] = 7;
            }
            else if (comboBox52.Text == lang480)
            {
                ethtx128[45] = 8;
            }
            else
            {
                ethtx128[45] = 0;
            }
            // Group 6, at base 52. The mask is in byte 52 (`checkBox89`…`checkBox82`). Byte 59
            // comes from `checkBox85`/`checkBox125`, byte 60 from `radioButton33`/34, and bytes
            // 53–55 from `comboBox47`, 49 and 48.
            if (checkBox89.Checked)
            {
                ethtx128[52] = 1;
            }
            if (checkBox88.Checked)
            {
                ethtx128[52] += 2;
            }
            if (checkBox86.Checked)
            {
                ethtx128[52] += 4;
            }
            if (checkBox87.Checked)
            {
                ethtx128[52] += 8;
            }
            if (checkBox84.Checked)
            {
                ethtx128[52] += 16;
            }
            if (checkBox83.Checked)
            {
                ethtx128[52] += 32;
            }
            if (checkBox81.Checked)
            {
                ethtx128[52] += 64;
            }
            if (checkBox82.Checked)
            {
                ethtx128[52] += 128;
            }
            if (checkBox85.Checked)
            {
                ethtx128[59] = 1;
            }
            else
            {
                ethtx128[59] = 0;
            }
            if (checkBox125.Checked)
            {
                ethtx128[59] += 2;
            }
            if (radioButton33.Checked)
            {
                ethtx128[60] = 1;
            }
            else if (radioButton34.Checked)
            {
                ethtx128[60] = 0;
            }
            if (comboBox47.Text == lang471)
            {
                ethtx128[53] = 1;
            }
            else if (comboBox47.Text == lang472)
            {
                ethtx128[53] = 2;
            }
            else if (comboBox47.Text == lang446)
            {
                ethtx128[53] = 3;
            }
            else
            {
                ethtx128[53] = 0;
            }
            if (comboBox49.Text == lang473)
            {
                ethtx128[54] = 1;
            }
            else if (comboBox49.Text == lang474)
            {
                ethtx128[54] = 2;
            }
            else if (comboBox49.Text == lang475)
            {
                ethtx128[54] = 3;
            }
            else if (comboBox49.Text == lang476)
            {
                ethtx128[54] = 4;
            }
            else if (comboBox49.Text == lang477)
            {
                ethtx128[54] = 5;
            }
            else if (comboBox49.Text == lang478)
            {
                ethtx128[54] = 6;
            }
            else if (comboBox49.Text == lang479)
            {
                ethtx128[54] = 7;
            }
            else if (comboBox49.Text == lang480)
            {
                ethtx128[54] = 8;
            }
            else
            {
                ethtx128[54] = 0;
            }
            if (comboBox48.Text == lang473)
            {
                ethtx128[55] = 1;
            }
            else if (comboBox48.Text == lang474)
            {
                ethtx128[55] = 2;
            }
            else if (comboBox48.Text == lang475)
            {
                ethtx128[55] = 3;
            }
            else if (comboBox48.Text == lang476)
            {
                ethtx128[55] = 4;
            }
            else if (comboBox48.Text == lang477)
            {
                ethtx128[55] = 5;
            }
            else if (comboBox48.Text == lang481)
            {
                ethtx128[55] = 6;
            }
            else if (comboBox48.Text == lang479)
            {
                ethtx128[55] = 7;
            }
            else if (comboBox48.Text == lang480)
            {
                ethtx128[55] = 8;
            }
            else
            {
                ethtx128[55] = 0;
            }
            // Group 7, at base 62. The mask is in byte 62 (`checkBox80`…`checkBox73`). Byte 69
            // comes from `checkBox76`/`checkBox126`, byte 70 from `radioButton35`/36, and bytes
            // 63–65 from `comboBox43`, 45 and 44.
            if (checkBox80.Checked)
            {
                ethtx128[62] = 1;
            }
            if (checkBox79.Checked)
            {
                ethtx128[62] += 2;
            }
            if (checkBox77.Checked)
            {
                ethtx128[62] += 4;
            }
            if (checkBox78.Checked)
            {
                ethtx128[62] += 8;
            }
            if (checkBox75.Checked)
            {
                ethtx128[62] += 16;
            }
            if (checkBox74.Checked)
            {
                ethtx128[62] += 32;
            }
            if (checkBox72.Checked)
            {
                ethtx128[62] += 64;
            }
            if (checkBox73.Checked)
            {
                ethtx128[62] += 128;
            }
            if (checkBox76.Checked)
            {
                ethtx128[69] = 1;
            }
            else
            {
                ethtx128[69] = 0;
            }
            if (checkBox126.Checked)
            {
                ethtx128[69] += 2;
            }
            if (radioButton35.Checked)
            {
                ethtx128[70] = 1;
            }
            else if (radioButton36.Checked)
            {
                ethtx128[70] = 0;
            }
            if (comboBox43.Text == lang471)
            {
                ethtx128[63] = 1;
            }
            else if (comboBox43.Text == lang472)
            {
                ethtx128[63] = 2;
            }
            else if (comboBox43.Text == lang446)
            {
                ethtx128[63] = 3;
            }
            else
            {
                ethtx128[63] = 0;
            }
            if (comboBox45.Text == lang473)
            {
                ethtx128[64] = 1;
            }
            else if (comboBox45.Text == lang474)
            {
                ethtx128[64] = 2;
            }
            else if (comboBox45.Text == lang475)
            {
                ethtx128[64] = 3;
            }
            else if (comboBox45.Text == lang476)
            {
                ethtx128[64] = 4;
            }
            else if (comboBox45.Text == lang477)
            {
                ethtx128[64] = 5;
            }
            else if (comboBox45.Text == lang478)
            {
                ethtx128[64] = 6;
            }
            else if (comboBox45.Text == lang479)
            {
                ethtx128[64] = 7;
            }
            else if (comboBox45.Text == lang480)
            {
                ethtx128[64] = 8;
            }
            else
            {
                ethtx128[64] = 0;
            }
            if (comboBox44.Text == lang473)
            {
                ethtx128[65] = 1;
            }
            else if (comboBox44.Text == lang474)
            {
                ethtx128[65] = 2;
            }
            else if (comboBox44.Text == lang475)
            {
                ethtx128[65] = 3;
            }
            else if (comboBox44.Text == lang476)
            {
                ethtx128[65] = 4;
            }
            else if (comboBox44.Text == lang477)
            {
                ethtx128[65] = 5;
            }
            else if (comboBox44.Text == lang481)
            {
                ethtx128[65] = 6;
            }
            else if (comboBox44.Text == lang479)
            {
                ethtx128[65] = 7;
            }
            else if (comboBox44.Text == lang480)
            {
                ethtx128[65] = 8;
            }
            else
            {
                ethtx128[65] = 0;
            }
            // Group 8, at base 72, is the last group. The mask is in byte 72
            // (`checkBox71`…`checkBox64`). Byte 79 comes from `checkBox67`/`checkBox127`, byte 80
            // from `radioButton37`/38, and bytes 73–75 from `comboBox39`, 41 and 40. Nothing after
            // byte 80 is set before the checksum.
            if (checkBox71.Checked)
            {
                ethtx128[72] = 1;
            }
            if (checkBox70.Checked)
            {
                ethtx128[72] += 2;
            }
            if (checkBox68.Checked)
            {
                ethtx128[72] += 4;
            }
            if (checkBox69.Checked)
            {
                ethtx128[72] += 8;
            }
            if (checkBox66.Checked)
            {
                ethtx128[72] += 16;
            }
            if (checkBox65.Checked)
            {
                ethtx128[72] += 32;
            }
            if (checkBox63.Checked)
            {
                ethtx128[72] += 64;
            }
            if (checkBox64.Checked)
            {
                ethtx128[72] += 128;
            }
            if (checkBox67.Checked)
            {
                ethtx128[79] = 1;
            }
            else
            {
                ethtx128[79] = 0;
            }
            if (checkBox127.Checked)
            {
                ethtx128[79] += 2;
            }
            if (radioButton37.Checked)
            {
                ethtx128[80] = 1;
            }
            else if (radioButton38.Checked)
            {
                ethtx128[80] = 0;
            }
            if (comboBox39.Text == lang471)
            {
                ethtx128[73] = 1;
            }
            else if (comboBox39.Text == lang472)
            {
                ethtx128[73] = 2;
            }
            else if (comboBox39.Text == lang446)
            {
                ethtx128[73] = 3;
            }
            else
            {
                ethtx128[73] = 0;
            }
            if (comboBox41.Text == lang473)
            {
                ethtx128[74] = 1;
            }
            else if (comboBox41.Text == lang474)
            {
                ethtx128[74] = 2;
            }
            else if (comboBox41.Text == lang475)
            {
                ethtx128[74] = 3;
            }
            else if (comboBox41.Text == lang476)
            {
                ethtx128[74] = 4;
            }
            else if (comboBox41.Text == lang477)
            {
                ethtx128[74] = 5;
            }
            else if (comboBox41.Text == lang478)
            {
                ethtx128[74] = 6;
            }
            else if (comboBox41.Text == lang479)
            {
                ethtx128[74] = 7;
            }
            else if (comboBox41.Text == lang480)
            {
                ethtx128[74] = 8;
            }
            else
            {
                ethtx128[74] = 0;
            }
            if (comboBox40.Text == lang473)
            {
                ethtx128[75] = 1;
            }
            else if (comboBox40.Text == lang474)
            {
                ethtx128[75] = 2;
            }
            else if (comboBox40.Text == lang475)
            {
                ethtx128[75] = 3;
            }
            else if (comboBox40.Text == lang476)
            {
                ethtx128[75] = 4;
            }
            else if (comboBox40.Text == lang477)
            {
                ethtx128[75] = 5;
            }
            else if (comboBox40.Text == lang481)
            {
                ethtx128[75] = 6;
            }
            else if (comboBox40.Text == lang479)
            {
                ethtx128[75] = 7;
            }
            else if (comboBox40.Text == lang480)
            {
                ethtx128[75] = 8;
            }
            else
            {
                ethtx128[75] = 0;
            }
            // The checksum is the sum of bytes 0–125, kept in a byte, so it wraps modulo 256. For
            // example, with only the header and a group 1 mask of 3, the sum is 26 + 1 + 3 = 30.
            // With bytes adding up to 300, the stored value is 300 − 256 = 44. It must be computed
            // after every field is written, or it will not match the buffer.
            Byte toplam = 0;
            for (int j = 0; j < 126; j++) toplam = (byte)(toplam + ethtx128[j]);
            ethtx128[126] = toplam;//kontrol
            // 255 is written after the checksum so that it is not counted in it.
            ethtx128[127] = 255;//son
            // `no(3)` runs once the buffer is complete. The branch below then reads the first byte
            // of `bytes` after that call.
            no(3);
            // A first byte of 49 takes the `lang434` / `olumlu12()` path; any other value takes
            // the `lang392` / `olumsuz12()` path. Both paths show `rchmesaj`, enable `timer1` and
            // reset `tools` to 0, then call their own follow-up.
            if (bytes[0] == 49)
            {
                rchmesaj.Text = lang434;
                timer1.Enabled = true;
                rchmesaj.Visible = true;
                tools = 0;
                olumlu12();
            }
            else
            {
                rchmesaj.Text = lang392;
                timer1.Enabled = true;
                rchmesaj.Visible = true;
                tools = 0;
                olumsuz12();
            }
            // `ipler_oku()` runs on both the success and failure paths, after the follow-up call
            // has run.
            ipler_oku();
        }


        /// <summary>
        /// When group 1's first combo selects `lang446` (packed as code 3 in byte 3), the other
        /// seven groups are locked. Their text boxes are set to "1" and their group boxes are
        /// disabled. Any other choice re-enables those seven group boxes, but the text boxes keep
        /// the "1" written earlier. The seven sibling handlers below apply the same rule, each
        /// skipping its own group.
        /// </summary>
        private void comboBox35_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While `as_combo` is 0 the handler returns at once, so selection changes made then
            // leave the other groups' text boxes and group boxes untouched.
            if (as_combo == 0)
                return;
            else
            {
                // The pairing across the eight handlers is consistent: group 1 ↔
                // `textBox97`/`groupBox15`, group 2 ↔ 94/12, group 3 ↔ 95/13, group 4 ↔ 96/14,
                // group 5 ↔ 101/22, group 6 ↔ 100/21, group 7 ↔ 99/20, group 8 ↔ 98/19. Each
                // handler writes the seven text boxes and toggles the seven group boxes that are
                // not its own.
                if (comboBox35.Text == lang446)
                { textBox94.Text = "1"; textBox95.Text = "1"; textBox96.Text = "1"; textBox101.Text = "1"; textBox100.Text = "1"; textBox99.Text = "1"; textBox98.Text = "1"; groupBox12.Enabled = false; groupBox13.Enabled = false; groupBox14.Enabled = false; groupBox22.Enabled = false; groupBox21.Enabled = false; groupBox20.Enabled = false; groupBox19.Enabled = false; }
                else
                { groupBox12.Enabled = true; groupBox13.Enabled = true; groupBox14.Enabled = true; groupBox22.Enabled = true; groupBox21.Enabled = true; groupBox20.Enabled = true; groupBox19.Enabled = true; }
            }
        }

        /// <summary>
        /// Group 2 version of the `lang446` lock: it leaves `textBox94` and `groupBox12` alone and
        /// writes or toggles the other seven groups' boxes.
        /// </summary>
        private void comboBox23_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (as_combo == 0)
                return;
            else
            {
                if (comboBox23.Text == lang446)
                { textBox97.Text = "1"; textBox95.Text = "1"; textBox96.Text = "1"; textBox101.Text = "1"; textBox100.Text = "1"; textBox99.Text = "1"; textBox98.Text = "1"; groupBox15.Enabled = false; groupBox13.Enabled = false; groupBox14.Enabled = false; groupBox22.Enabled = false; groupBox21.Enabled = false; groupBox20.Enabled = false; groupBox19.Enabled = false; }
                else
                {
                    groupBox15.Enabled = true; groupBox13.Enabled = true; groupBox14.Enabled = true; groupBox22.Enabled = true; groupBox21.Enabled = true; groupBox20.Enabled = true; groupBox19.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Group 3 version: `textBox95` and `groupBox13` are its own and are skipped. The other
        /// seven groups are locked on `lang446` and their group boxes re-enabled otherwise.
        /// </summary>
        private void comboBox27_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (as_combo == 0)
                return;
            else
            {
                if (comboBox27.Text == lang446)
                { textBox97.Text = "1"; textBox94.Text = "1"; textBox96.Text = "1"; textBox101.Text = "1"; textBox100.Text = "1"; textBox99.Text = "1"; textBox98.Text = "1"; groupBox15.Enabled = false; groupBox12.Enabled = false; groupBox14.Enabled = false; groupBox22.Enabled = false; groupBox21.Enabled = false; groupBox20.Enabled = false; groupBox19.Enabled = false; }
                else
                {
                    groupBox15.Enabled = true; groupBox12.Enabled = true; groupBox14.Enabled = true; groupBox22.Enabled = true; groupBox21.Enabled = true; groupBox20.Enabled = true; groupBox19.Enabled = true;
                }

            }
        }

        /// <summary>
        /// Group 4 version: it skips `textBox96` and `groupBox14`.
        /// </summary>
        private void comboBox31_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (as_combo == 0)
                return;
            else
            {
                if (comboBox31.Text == lang446)
                { textBox97.Text = "1"; textBox94.Text = "1"; textBox95.Text = "1"; textBox101.Text = "1"; textBox100.Text = "1"; textBox99.Text = "1"; textBox98.Text = "1"; groupBox15.Enabled = false; groupBox12.Enabled = false; groupBox13.Enabled = false; groupBox22.Enabled = false; groupBox21.Enabled = false; groupBox20.Enabled = false; groupBox19.Enabled = false; }
                else
                { groupBox15.Enabled = true; groupBox12.Enabled = true; groupBox13.Enabled = true; groupBox22.Enabled = true; groupBox21.Enabled = true; groupBox20.Enabled = true; groupBox19.Enabled = true; }
            }
        }

        /// <summary>
        /// Group 5 version: it skips `textBox101` and `groupBox22`.
        /// </summary>
        private void comboBox51_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (as_combo == 0)
                return;
            else
            {
                if (comboBox51.Text == lang446)
                { textBox97.Text = "1"; textBox94.Text = "1"; textBox95.Text = "1"; textBox96.Text = "1"; textBox100.Text = "1"; textBox99.Text = "1"; textBox98.Text = "1"; groupBox15.Enabled = false; groupBox12.Enabled = false; groupBox13.Enabled = false; groupBox14.Enabled = false; groupBox21.Enabled = false; groupBox20.Enabled = false; groupBox19.Enabled = false; }
                else
                { groupBox15.Enabled = true; groupBox12.Enabled = true; groupBox13.Enabled = true; groupBox14.Enabled = true; groupBox21.Enabled = true; groupBox20.Enabled = true; groupBox19.Enabled = true; }
            }
        }

        /// <summary>
        /// Group 6 version: it skips `textBox100` and `groupBox21`.
        /// </summary>
        private void comboBox47_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (as_combo == 0)
                return;
            else
            {
                if (comboBox47.Text == lang446)
                { textBox97.Text = "1"; textBox94.Text = "1"; textBox95.Text = "1"; textBox96.Text = "1"; textBox101.Text = "1"; textBox99.Text = "1"; textBox98.Text = "1"; groupBox15.Enabled = false; groupBox12.Enabled = false; groupBox13.Enabled = false; groupBox14.Enabled = false; groupBox22.Enabled = false; groupBox20.Enabled = false; groupBox19.Enabled = false; }
                else
                { groupBox15.Enabled = true; groupBox12.Enabled = true; groupBox13.Enabled = true; groupBox14.Enabled = true; groupBox22.Enabled = true; groupBox20.Enabled = true; groupBox19.Enabled = true; }
            }
        }

        /// <summary>
        /// Group 7 version: it skips `textBox99` and `groupBox20`.
        /// </summary>
        private void comboBox43_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (as_combo == 0)
                return;
            else
            {
                if (comboBox43.Text == lang446)
                { textBox97.Text = "1"; textBox94.Text = "1"; textBox95.Text = "1"; textBox96.Text = "1"; textBox101.Text = "1"; textBox100.Text = "1"; textBox98.Text = "1"; groupBox15.Enabled = false; groupBox12.Enabled = false; groupBox13.Enabled = false; groupBox14.Enabled = false; groupBox22.Enabled = false; groupBox21.Enabled = false; groupBox19.Enabled = false; }
                else
                { groupBox15.Enabled = true; groupBox12.Enabled = true; groupBox13.Enabled = true; groupBox14.Enabled = true; groupBox22.Enabled = true; groupBox21.Enabled = true; groupBox19.Enabled = true; }
            }
        }

        /// <summary>
        /// Group 8 version: it skips `textBox98` and `groupBox19`. Like the others, it returns at
        /// once while `as_combo` is 0.
        /// </summary>
        private void comboBox39_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (as_combo == 0)
                return;
            else
            {
                if (comboBox39.Text == lang446)
                { textBox97.Text = "1"; textBox94.Text = "1"; textBox95.Text = "1"; textBox96.Text = "1"; textBox101.Text = "1"; textBox100.Text = "1"; textBox99.Text = "1"; groupBox15.Enabled = false; groupBox12.Enabled = false; groupBox13.Enabled = false; groupBox14.Enabled = false; groupBox22.Enabled = false; groupBox21.Enabled = false; groupBox20.Enabled = false; }
                else
                {
                    groupBox15.Enabled = true; groupBox12.Enabled = true; groupBox13.Enabled = true; groupBox14.Enabled = true; groupBox22.Enabled = true; groupBox21.Enabled = true; groupBox20.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Group 1 pairing. Index 7 in `comboBox37` forces `comboBox36` to `lang480`, so bytes 4
        /// and 5 of the buffer can both become 8. Leaving index 7 clears a forced `lang480` to
        /// empty text, which packs as 0 in byte 5 until the user picks again.
        /// </summary>
        private void comboBox37_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox37.SelectedIndex == 7)
            {
                if (comboBox36.Text != lang480)
                {
                    comboBox36.Text = lang480;
                    comboBox36.Enabled = false;
                }
            }
            else
            {
                if (comboBox36.Text == lang480)
                    comboBox36.Text = "";
                comboBox36.Enabled = true;
            }
        }


        /// <summary>
        /// Group 2 pairing, feeding bytes 14 and 15: index 7 in `comboBox25` locks `comboBox24` at
        /// `lang480`.
        /// </summary>
        private void comboBox25_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox25.SelectedIndex == 7)
            {
                if (comboBox24.Text != lang480)
                {
                    comboBox24.Text = lang480;
                    comboBox24.Enabled = false;
                }
            }
            else
            {
                if (comboBox24.Text == lang480)
                    comboBox24.Text = "";
                comboBox24.Enabled = true;
            }
        }

        /// <summary>
        /// Group 3 pairing, feeding bytes 24 and 25: index 7 in `comboBox29` locks `comboBox28` at
        /// `lang480`.
        /// </summary>
        private void comboBox29_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox29.SelectedIndex == 7)
            {
                if (comboBox28.Text != lang480)
                {
                    comboBox28.Text = lang480;
                    comboBox28.Enabled = false;
                }
            }
            else
            {
                if (comboBox28.Text == lang480)
                    comboBox28.Text = "";
                comboBox28.Enabled = true;
            }
        }

        /// <summary>
        /// Group 4 pairing, feeding bytes 34 and 35: index 7 in `comboBox33` locks `comboBox32` at
        /// `lang480`.
        /// </summary>
        private void comboBox33_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox33.SelectedIndex == 7)
            {
                if (comboBox32.Text != lang480)
                {
                    comboBox32.Text = lang480;
                    comboBox32.Enabled = false;
                }
            }
            else
            {
                if (comboBox32.Text == lang480)
                    comboBox32.Text = "";
                comboBox32.Enabled = true;
            }
        }

        /// <summary>
        /// Group 5 pairing, feeding bytes 44 and 45: index 7 in `comboBox53` locks `comboBox52` at
        /// `lang480`. As in the other pairings, the partner is only disabled when its text was not
        /// already `lang480`.
        /// </summary>
        private void comboBox53_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox53.SelectedIndex == 7)
            {
                if (comboBox52.Text != lang480)
                {
                    comboBox52.Text = lang480;
                    comboBox52.Enabled = false;
                }
            }
            else
            {
                if (comboBox52.Text == lang480)
                    comboBox52.Text = "";
                comboBox52.Enabled = true;
            }
        }
    }
}
