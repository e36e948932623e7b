/*
 * Repositions and resizes a fixed set of form controls, using base coordinates multiplied by two
 * shared scale fields, var__main_xscale and var__main_yexpand. Every horizontal value (Left,
 * Width) is a base number times var__main_xscale. Every vertical value (Top, Height) is a base
 * number times var__main_xscale and then var__main_yexpand, so the vertical axis carries both
 * factors. The method only reads the two scale fields, so they must already hold their current
 * values before it is called. Each control changes only in the properties named here, and any
 * exception goes to ShowError.
 */
using System;
namespace Dbasic {
    public partial class b4p {
        /// <summary>
        /// Returns an empty string both on success and after an exception, so the result does not
        /// tell a caller whether the layout was applied. Worked example with var__main_xscale 2 and
        /// var__main_yexpand 1.5: a base Top of 30 becomes (int)(30 * 2 * 1.5) = 90, and a base
        /// Left of 200 becomes (int)(200 * 2) = 400.
        /// </summary>
        private string __main_rotath() {
            // One try block spans every assignment. If one assignment throws, the ones after it
            // are skipped, while the ones before it keep their new values, so the form can be left
            // partly rearranged.
            try {
                // label44 and label46 receive the same box (Top 30, Left 200, Height 150, Width
                // 120 in base units), so after this call they occupy exactly the same place.
                __main_label44.Top = (int)(30 * var__main_xscale * var__main_yexpand);
                __main_label44.Left = (int)(200 * var__main_xscale);
                __main_label44.Height = (int)(150 * var__main_xscale * var__main_yexpand);
                __main_label44.Width = (int)(120 * var__main_xscale);
                __main_label46.Top = (int)(30 * var__main_xscale * var__main_yexpand);
                __main_label46.Left = (int)(200 * var__main_xscale);
                __main_label46.Height = (int)(150 * var__main_xscale * var__main_yexpand);
                __main_label46.Width = (int)(120 * var__main_xscale);
                 // Only Height and Width are set for table1, and its Top and Left keep whatever
                 // they held before. The (int) cast drops any fraction instead of rounding: with
                 // var__main_xscale at 1.25, the width 319 * 1.25 = 398.75 becomes 398.
                 __main_table1.Height = (int)(125 * var__main_xscale * var__main_yexpand);
                 __main_table1.Width = (int)(319 * var__main_xscale);
                 __main_table2.Top = (int)(150 * var__main_xscale * var__main_yexpand);
                 __main_table2.Width = (int)(230 * var__main_xscale);
                 // button1 and button3 share base Top 145, and button2 sits 24 units lower. Each
                 // Top is scaled on its own, so their relative spacing grows with both factors.
                 __main_button1.Top = (int)(145 * var__main_xscale * var__main_yexpand);
                 __main_button1.Left = (int)(230 * var__main_xscale);
                 __main_button2.Top = (int)(169 * var__main_xscale * var__main_yexpand);
                 __main_button2.Left = (int)(255 * var__main_xscale);
                 __main_button3.Top = (int)(145 * var__main_xscale * var__main_yexpand);
                 __main_button3.Left = (int)(295 * var__main_xscale);
                 // A literal 0 is used here instead of a scaled value. It gives the same result as
                 // (int)(0 * scale) for any finite scale, so the control stays at the edge
                 // whatever the factors are.
                 __main_button6.Top = 0;
                 __main_button6.Left = (int)(270 * var__main_xscale);
                 __main_checkbox1.Top = (int)(170 * var__main_xscale * var__main_yexpand);
                 __main_checkbox1.Left = (int)(235 * var__main_xscale);
                 // The base width of 70 equals combobox2's base Left, and button5 starts at 140,
                 // so the pieces are meant to line up edge to edge. Because each value is
                 // truncated separately, small gaps can appear: with var__main_xscale at 1.25,
                 // each width is 87, but 140 becomes 175, one pixel past 87 + 87 = 174.
                 __main_combobox1.Width = (int)(70 * var__main_xscale);
                 __main_combobox2.Left = (int)(70 * var__main_xscale);
                 __main_combobox2.Width = (int)(70 * var__main_xscale);
                 __main_button5.Left = (int)(140 * var__main_xscale);
                 __main_textbox02.Left = (int)(165 * var__main_xscale);
                 __main_button4.Left = (int)(235 * var__main_xscale);
                 __main_textbox4.Left = 0;
                 // From here on, the vertical products are written without spaces. They compute
                 // the same xscale-times-yexpand value as the spaced form above.
                 __main_textbox4.Top = (int)(22 * var__main_xscale*var__main_yexpand);
                 __main_textbox4.Width = (int)(90 * var__main_xscale);
                 __main_label24.Top = (int)(23 * var__main_xscale*var__main_yexpand);
                 __main_label24.Left = (int)(57 * var__main_xscale);
                 // textbox2 and combobox6 start at base Lefts 89 and 90, next to textbox4's base
                 // width of 90. textbox3 and combobox7 do the same at 164 and 165.
                 __main_textbox2.Left = (int)(89 * var__main_xscale);
                 __main_combobox6.Left = (int)(90 * var__main_xscale);
                 __main_label22.Left = (int)(154 * var__main_xscale);
                 __main_textbox3.Left = (int)(164 * var__main_xscale);
                 __main_combobox7.Left = (int)(165 * var__main_xscale);
                 __main_label2.Left = (int)(230 * var__main_xscale);
                 // textbox5, textbox6 and the combobox5/textbox21 pair step down the left edge at
                 // base Tops 42, 63 and 84, about 21 units apart. Each has a label placed two to
                 // four units lower to line up with its text.
                 __main_textbox5.Left = 0;
                 __main_textbox5.Top = (int)(42 * var__main_xscale*var__main_yexpand);
                 __main_label25.Left = (int)(216 * var__main_xscale);
                 __main_label25.Top = (int)(44 * var__main_xscale*var__main_yexpand);
                 __main_textbox6.Left = 0;
                 __main_textbox6.Top = (int)(63 * var__main_xscale*var__main_yexpand);
                 __main_label26.Left = (int)(188 * var__main_xscale);
                 __main_label26.Top = (int)(67 * var__main_xscale*var__main_yexpand);
                 __main_textbox21.Left = (int)(60 * var__main_xscale);
                 __main_textbox21.Top = (int)(84 * var__main_xscale*var__main_yexpand);
                 __main_combobox5.Left = 0;
                 __main_combobox5.Top = (int)(84 * var__main_xscale*var__main_yexpand);
                 // A right-hand column repeats the same pattern. textbox7, textbox8 and textbox9
                 // sit at base Tops 42, 63 and 84, with label27, label28 and label29 two units
                 // below each.
                 __main_textbox7.Left = (int)(265 * var__main_xscale);
                 __main_textbox7.Top = (int)(42 * var__main_xscale*var__main_yexpand);
                 __main_label27.Left = (int)(285 * var__main_xscale);
                 __main_label27.Top = (int)(44 * var__main_xscale*var__main_yexpand);
                 __main_textbox8.Left = (int)(270 * var__main_xscale);
                 __main_textbox8.Top = (int)(63 * var__main_xscale*var__main_yexpand);
                 __main_label28.Left = (int)(295 * var__main_xscale);
                 __main_label28.Top = (int)(65 * var__main_xscale*var__main_yexpand);
                 __main_textbox9.Left = (int)(270 * var__main_xscale);
                 __main_textbox9.Top = (int)(84 * var__main_xscale*var__main_yexpand);
                 __main_label29.Left = (int)(300 * var__main_xscale);
                 __main_label29.Top = (int)(86 * var__main_xscale*var__main_yexpand);
                 // A base Top of (int)(0 * ...) leaves textbox10 on the top edge, and label210
                 // sits two units below it at the far right, at base Left 305.
                 __main_textbox10.Left = (int)(240 * var__main_xscale);
                 __main_textbox10.Top = (int)(0 * var__main_xscale*var__main_yexpand);
                 __main_label210.Left = (int)(305 * var__main_xscale);
                 __main_label210.Top = (int)(2 * var__main_xscale*var__main_yexpand);
                 __main_combobox8.Left = (int)(270 * var__main_xscale);
                 __main_combobox8.Top = (int)(105 * var__main_xscale*var__main_yexpand);
                 __main_button27.Left = (int)(240 * var__main_xscale);
                 __main_button27.Top = (int)(100 * var__main_xscale*var__main_yexpand);
                 __main_button22.Left = (int)(240 * var__main_xscale);
                 __main_button22.Top = (int)(70 * var__main_xscale*var__main_yexpand);
                 __main_button23.Left = (int)(275 * var__main_xscale);
                 __main_button23.Top = (int)(127 * var__main_xscale*var__main_yexpand);
                 __main_button24.Left = (int)(235 * var__main_xscale);
                 __main_button24.Top = (int)(168 * var__main_xscale*var__main_yexpand);
                 __main_button26.Left = (int)(280 * var__main_xscale);
                 __main_button26.Top = (int)(168 * var__main_xscale*var__main_yexpand);
                 __main_radiobtn21.Left = (int)(245 * var__main_xscale);
                 __main_radiobtn21.Top = (int)(43 * var__main_xscale*var__main_yexpand);
                 __main_radiobtn2.Left = (int)(245 * var__main_xscale);
                 __main_radiobtn2.Top = (int)(127 * var__main_xscale*var__main_yexpand);
                 __main_label20.Left = (int)(240 * var__main_xscale);
                 __main_label20.Top = (int)(153 * var__main_xscale*var__main_yexpand);
                 __main_textbox20.Left = (int)(275 * var__main_xscale);
                 __main_textbox20.Top = (int)(150 * var__main_xscale*var__main_yexpand);
                 // imagebutton1, label13, textbox22, textbox23 and the four tables below get only
                 // a new Top (and the tables a Height). Their horizontal placement is not touched
                 // here.
                 __main_imagebutton1.Top = (int)(108 * var__main_xscale*var__main_yexpand);
                 __main_label13.Top = (int)(108 * var__main_xscale*var__main_yexpand);
                 __main_textbox22.Top = (int)(105 * var__main_xscale*var__main_yexpand);
                 // table3, table4, table5 and table7 all receive Top 105 and Height 85 base units,
                 // so they share one vertical slot. With var__main_xscale 2 and var__main_yexpand
                 // 1.5, that slot starts at 315 and is 255 tall.
                 __main_table3.Top = (int)(105 * var__main_xscale*var__main_yexpand);
                 __main_table3.Height = (int)(85 * var__main_xscale*var__main_yexpand);
                 __main_table4.Top = (int)(105 * var__main_xscale*var__main_yexpand);
                 __main_table4.Height = (int)(85 * var__main_xscale*var__main_yexpand);
                 __main_table5.Top = (int)(105 * var__main_xscale*var__main_yexpand);
                 __main_table5.Height = (int)(85 * var__main_xscale*var__main_yexpand);
                 __main_table7.Top = (int)(105 * var__main_xscale*var__main_yexpand);
                 __main_table7.Height = (int)(85 * var__main_xscale*var__main_yexpand);
                 __main_textbox23.Top = (int)(105 * var__main_xscale*var__main_yexpand);
                 // Multiplying 0 by the scale gives 0 for any finite scale, the same as the
                 // literal zeros used elsewhere, so checkbox101 stays on the left edge.
                 __main_checkbox101.Left = (int)(0 * var__main_xscale);
                 __main_checkbox101.Top = (int)(145 * var__main_xscale*var__main_yexpand);
                 __main_checkbox102.Left = (int)(225 * var__main_xscale);
                 __main_checkbox102.Top = (int)(0 * var__main_xscale*var__main_yexpand);
                 __main_checkbox104.Left = (int)(225 * var__main_xscale);
                 __main_checkbox104.Top = (int)(75 * var__main_xscale*var__main_yexpand);
                 __main_checkbox105.Left = (int)(245 * var__main_xscale);
                 __main_checkbox105.Top = (int)(95 * var__main_xscale*var__main_yexpand);
                 // The 101- and 102-numbered controls are placed from base Left 165 to 250. Their
                 // Width and Height are never set in this method.
                 __main_label101.Left = (int)(220 * var__main_xscale);
                 __main_label101.Top = (int)(20 * var__main_xscale*var__main_yexpand);
                 __main_textbox101.Left = (int)(250 * var__main_xscale);
                 __main_textbox101.Top = (int)(50 * var__main_xscale*var__main_yexpand);
                 __main_button101.Left = (int)(165 * var__main_xscale);
                 __main_button101.Top = (int)(140 * var__main_xscale*var__main_yexpand);
                 __main_button102.Left = (int)(250 * var__main_xscale);
                 __main_button102.Top = (int)(165 * var__main_xscale*var__main_yexpand);
                 __main_label102.Left = (int)(235 * var__main_xscale);
                 __main_label102.Top = (int)(115 * var__main_xscale*var__main_yexpand);
                 __main_textbox102.Left = (int)(215 * var__main_xscale);
                 __main_textbox102.Top = (int)(115 * var__main_xscale*var__main_yexpand);
                 // listbox51 is pinned to the top-left corner with literal zeros, so it does not
                 // move whatever the scale values are.
                 __main_listbox51.Top = 0;
                 __main_listbox51.Left = 0;
                 __main_textbox54.Top = (int)(160 * var__main_xscale*var__main_yexpand);
                 __main_textbox54.Left = 0;
                 // The column at base Left 245 alternates labels and textboxes. Each label sits 15
                 // base units above its textbox, and each pair starts 40 units below the previous
                 // one (0/15, 40/55, 80/95).
                 __main_label51.Top = (int)(0 * var__main_xscale*var__main_yexpand);
                 __main_label51.Left = (int)(245 * var__main_xscale);
                 __main_textbox51.Top = (int)(15 * var__main_xscale*var__main_yexpand);
                 __main_textbox51.Left = (int)(245 * var__main_xscale);
                 __main_label52.Top = (int)(40 * var__main_xscale*var__main_yexpand);
                 __main_label52.Left = (int)(245 * var__main_xscale);
                 __main_textbox52.Top = (int)(55 * var__main_xscale*var__main_yexpand);
                 __main_textbox52.Left = (int)(245 * var__main_xscale);
                 __main_label53.Top = (int)(80 * var__main_xscale*var__main_yexpand);
                 __main_label53.Left = (int)(245 * var__main_xscale);
                 __main_textbox53.Top = (int)(95 * var__main_xscale*var__main_yexpand);
                 __main_textbox53.Left = (int)(245 * var__main_xscale);
                 __main_button51.Top = (int)(155 * var__main_xscale*var__main_yexpand);
                 __main_button51.Left = (int)(245 * var__main_xscale);
                 // button52 and button53 share base Top 180 at Lefts 270 and 225, below button51
                 // at Top 155 in the same column.
                 __main_button52.Top = (int)(180 * var__main_xscale*var__main_yexpand);
                 __main_button52.Left = (int)(270 * var__main_xscale);
                 __main_button53.Top = (int)(180 * var__main_xscale*var__main_yexpand);
                 __main_button53.Left = (int)(225 * var__main_xscale);
                 __main_combobox51.Top = (int)(125 * var__main_xscale*var__main_yexpand);
                 __main_combobox51.Left = (int)(245 * var__main_xscale);
                 __main_label55.Top = (int)(130 * var__main_xscale*var__main_yexpand);
                 __main_label55.Left = (int)(280 * var__main_xscale);
                 __main_button31.Top = (int)(180 * var__main_xscale*var__main_yexpand);
                 __main_button31.Left = (int)(260 * var__main_xscale);
                 // textbox31, table6, lmessage and table15 get the largest width in this method,
                 // 320 base units. With var__main_xscale at 2 they span 640 pixels.
                 __main_textbox31.Width = (int)(320 * var__main_xscale);
                 __main_textbox31.Height = (int)(200 * var__main_xscale*var__main_yexpand);
                 __main_table6.Top = (int)(40 * var__main_xscale*var__main_yexpand);
                 __main_table6.Width = (int)(320 * var__main_xscale);
                 __main_table6.Height = (int)(150 * var__main_xscale*var__main_yexpand);
                 __main_button62.Top = (int)(20 * var__main_xscale*var__main_yexpand);
                 __main_button62.Left = (int)(155 * var__main_xscale);
                 __main_button63.Top = (int)(0 * var__main_xscale*var__main_yexpand);
                 __main_button63.Left = (int)(270 * var__main_xscale);
                 __main_button64.Top = (int)(45 * var__main_xscale*var__main_yexpand);
                 // label61, label64 and label62 sit on the top edge, 25 base units apart (185,
                 // 210, 235). The literal 0 Tops ignore both factors.
                 __main_label61.Top = 0;
                 __main_label61.Left = (int)(185 * var__main_xscale);
                 __main_label64.Top = 0;
                 __main_label64.Left = (int)(210 * var__main_xscale);
                 __main_label62.Top = 0;
                 __main_label62.Left = (int)(235 * var__main_xscale);
                 // The 8xx buttons form a grid. Rows are at base Tops 0, 35, 68, 101, 134 and 165,
                 // and columns are every 40 units from 0 to 280. The lower four rows fill all
                 // eight columns; the top two rows fill only the rightmost ones. Assignments are
                 // listed by position, not by button number, so to move a button, find it by its
                 // Top and Left pair. Example: with var__main_xscale at 1.5, column 280 lands at
                 // 420.
                 __main_button845.Top = 0;
                 __main_button845.Left = (int)(240 * var__main_xscale);
                 __main_button841.Top = 0;
                 __main_button841.Left = (int)(280 * var__main_xscale);
                 __main_button806.Top = (int)(35 * var__main_xscale*var__main_yexpand);
                 __main_button806.Left = (int)(200 * var__main_xscale);
                 __main_button807.Top = (int)(35 * var__main_xscale*var__main_yexpand);
                 __main_button807.Left = (int)(240 * var__main_xscale);
                 __main_button842.Top = (int)(35 * var__main_xscale*var__main_yexpand);
                 __main_button842.Left = (int)(280 * var__main_xscale);
                 // Between rows, the Top values step by 33, 33 and 31 base units (68, 101, 134,
                 // 165), so the last row is slightly closer to the one above it.
                 __main_button808.Top = (int)(68 * var__main_xscale*var__main_yexpand);
                 __main_button808.Left = (int)(0 * var__main_xscale);
                 __main_button809.Top = (int)(68 * var__main_xscale*var__main_yexpand);
                 __main_button809.Left = (int)(40 * var__main_xscale);
                 __main_button800.Top = (int)(68 * var__main_xscale*var__main_yexpand);
                 __main_button800.Left = (int)(80 * var__main_xscale);
                 __main_button840.Top = (int)(68 * var__main_xscale*var__main_yexpand);
                 __main_button840.Left = (int)(120 * var__main_xscale);
                 __main_button843.Top = (int)(68 * var__main_xscale*var__main_yexpand);
                 __main_button843.Left = (int)(160 * var__main_xscale);
                 __main_button844.Top = (int)(68 * var__main_xscale*var__main_yexpand);
                 __main_button844.Left = (int)(200 * var__main_xscale);
                 __main_button824.Top = (int)(68 * var__main_xscale*var__main_yexpand);
                 __main_button824.Left = (int)(240 * var__main_xscale);
                 __main_button825.Top = (int)(68 * var__main_xscale*var__main_yexpand);
                 __main_button825.Left = (int)(280 * var__main_xscale);
                 __main_button826.Top = (int)(101 * var__main_xscale*var__main_yexpand);
                 __main_button826.Left = 0;
                 __main_button832.Top = (int)(101 * var__main_xscale*var__main_yexpand);
                 __main_button832.Left = (int)(40 * var__main_xscale);
                 __main_button814.Top = (int)(101 * var__main_xscale*var__main_yexpand);
                 __main_button814.Left = (int)(80 * var__main_xscale);
                 __main_button827.Top = (int)(101 * var__main_xscale*var__main_yexpand);
                 __main_button827.Left = (int)(120 * var__main_xscale);
                 __main_button829.Top = (int)(101 * var__main_xscale*var__main_yexpand);
                 __main_button829.Left = (int)(160 * var__main_xscale);
                 __main_button834.Top = (int)(101 * var__main_xscale*var__main_yexpand);
                 __main_button834.Left = (int)(200 * var__main_xscale);
                 __main_button830.Top = (int)(101 * var__main_xscale*var__main_yexpand);
                 __main_button830.Left = (int)(240 * var__main_xscale);
                 __main_button818.Top = (int)(101 * var__main_xscale*var__main_yexpand);
                 __main_button818.Left = (int)(280 * var__main_xscale);
                 __main_button810.Top = (int)(134 * var__main_xscale*var__main_yexpand);
                 __main_button810.Left = 0;
                 __main_button828.Top = (int)(134 * var__main_xscale*var__main_yexpand);
                 __main_button828.Left = (int)(40 * var__main_xscale);
                 __main_button813.Top = (int)(134 * var__main_xscale*var__main_yexpand);
                 __main_button813.Left = (int)(80 * var__main_xscale);
                 __main_button815.Top = (int)(134 * var__main_xscale*var__main_yexpand);
                 __main_button815.Left = (int)(120 * var__main_xscale);
                 __main_button816.Top = (int)(134 * var__main_xscale*var__main_yexpand);
                 __main_button816.Left = (int)(160 * var__main_xscale);
                 __main_button817.Top = (int)(134 * var__main_xscale*var__main_yexpand);
                 __main_button817.Left = (int)(200 * var__main_xscale);
                 __main_button819.Top = (int)(134 * var__main_xscale*var__main_yexpand);
                 __main_button819.Left = (int)(240 * var__main_xscale);
                 __main_button820.Top = (int)(134 * var__main_xscale*var__main_yexpand);
                 __main_button820.Left = (int)(280 * var__main_xscale);
                 __main_button835.Top = (int)(165 * var__main_xscale*var__main_yexpand);
                 __main_button835.Left = 0;
                 __main_button833.Top = (int)(165 * var__main_xscale*var__main_yexpand);
                 __main_button833.Left = (int)(40 * var__main_xscale);
                 __main_button812.Top = (int)(165 * var__main_xscale*var__main_yexpand);
                 __main_button812.Left = (int)(80 * var__main_xscale);
                 __main_button831.Top = (int)(165 * var__main_xscale*var__main_yexpand);
                 __main_button831.Left = (int)(120 * var__main_xscale);
                 __main_button811.Top = (int)(165 * var__main_xscale*var__main_yexpand);
                 __main_button811.Left = (int)(160 * var__main_xscale);
                 __main_button823.Top = (int)(165 * var__main_xscale*var__main_yexpand);
                 __main_button823.Left = (int)(200 * var__main_xscale);
                 __main_button822.Top = (int)(165 * var__main_xscale*var__main_yexpand);
                 __main_button822.Left = (int)(240 * var__main_xscale);
                 __main_button821.Top = (int)(165 * var__main_xscale*var__main_yexpand);
                 __main_button821.Left = (int)(280 * var__main_xscale);
                 // Buttons 901 to 918 make a three-column block at base Lefts 215, 250 and 285 (35
                 // apart), with six rows from Top 0 to 145, 29 units apart. When var__main_yexpand
                 // is above 1, the rows spread further apart than the columns, because only Top
                 // carries that factor.
                 __main_button901.Top = 0;
                 __main_button901.Left = (int)(215 * var__main_xscale);
                 __main_button902.Top = 0;
                 __main_button902.Left = (int)(250 * var__main_xscale);
                 __main_button903.Top = 0;
                 __main_button903.Left = (int)(285 * var__main_xscale);
                 __main_button904.Top = (int)(29 * var__main_xscale*var__main_yexpand);
                 __main_button904.Left = (int)(215 * var__main_xscale);
                 __main_button905.Top = (int)(29 * var__main_xscale*var__main_yexpand);
                 __main_button905.Left = (int)(250 * var__main_xscale);
                 __main_button906.Top = (int)(29 * var__main_xscale*var__main_yexpand);
                 __main_button906.Left = (int)(285 * var__main_xscale);
                 __main_button907.Top = (int)(58 * var__main_xscale*var__main_yexpand);
                 __main_button907.Left = (int)(215 * var__main_xscale);
                 __main_button908.Top = (int)(58 * var__main_xscale*var__main_yexpand);
                 __main_button908.Left = (int)(250 * var__main_xscale);
                 __main_button909.Top = (int)(58 * var__main_xscale*var__main_yexpand);
                 __main_button909.Left = (int)(285 * var__main_xscale);
                 __main_button910.Top = (int)(87 * var__main_xscale*var__main_yexpand);
                 __main_button910.Left = (int)(215 * var__main_xscale);
                 __main_button911.Top = (int)(87 * var__main_xscale*var__main_yexpand);
                 __main_button911.Left = (int)(250 * var__main_xscale);
                 __main_button912.Top = (int)(87 * var__main_xscale*var__main_yexpand);
                 __main_button912.Left = (int)(285 * var__main_xscale);
                 __main_button913.Top = (int)(116 * var__main_xscale*var__main_yexpand);
                 __main_button913.Left = (int)(215 * var__main_xscale);
                 __main_button914.Top = (int)(116 * var__main_xscale*var__main_yexpand);
                 __main_button914.Left = (int)(250 * var__main_xscale);
                 __main_button915.Top = (int)(116 * var__main_xscale*var__main_yexpand);
                 __main_button915.Left = (int)(285 * var__main_xscale);
                 __main_button916.Top = (int)(145 * var__main_xscale*var__main_yexpand);
                 __main_button916.Left = (int)(215 * var__main_xscale);
                 __main_button917.Top = (int)(145 * var__main_xscale*var__main_yexpand);
                 __main_button917.Left = (int)(250 * var__main_xscale);
                 __main_button918.Top = (int)(145 * var__main_xscale*var__main_yexpand);
                 __main_button918.Left = (int)(285 * var__main_xscale);
                 // Buttons 919 to 924 run along a bottom row at base Top 165. Their Left steps are
                 // uneven: 33, 33, 39, 34 and 33 units.
                 __main_button919.Top = (int)(165 * var__main_xscale*var__main_yexpand);
                 __main_button919.Left = 0;
                 __main_button920.Top = (int)(165 * var__main_xscale*var__main_yexpand);
                 __main_button920.Left = (int)(33 * var__main_xscale);
                 __main_button921.Top = (int)(165 * var__main_xscale*var__main_yexpand);
                 __main_button921.Left = (int)(66 * var__main_xscale);
                 __main_button922.Top = (int)(165 * var__main_xscale*var__main_yexpand);
                 __main_button922.Left = (int)(105 * var__main_xscale);
                 __main_button923.Top = (int)(165 * var__main_xscale*var__main_yexpand);
                 __main_button923.Left = (int)(139 * var__main_xscale);
                 __main_button924.Top = (int)(165 * var__main_xscale*var__main_yexpand);
                 __main_button924.Left = (int)(172 * var__main_xscale);
                 // button931 and button930 sit at base Top 175, ten units below the 919–924 row,
                 // with label91 just to the left of them at Left 210.
                 __main_button931.Top = (int)(175 * var__main_xscale*var__main_yexpand);
                 __main_button931.Left = (int)(230 * var__main_xscale);
                 __main_button930.Top = (int)(175 * var__main_xscale*var__main_yexpand);
                 __main_button930.Left = (int)(275 * var__main_xscale);
                 __main_label91.Top = (int)(175 * var__main_xscale*var__main_yexpand);
                 __main_label91.Left = (int)(210 * var__main_xscale);
                 // combobox111 and the three buttons below it form a column near base Left
                 // 265–270. table11's base width of 265 ends at that column.
                 __main_combobox111.Top = 0;
                 __main_combobox111.Left = (int)(240 * var__main_xscale);
                 __main_button111.Top = (int)(30 * var__main_xscale*var__main_yexpand);
                 __main_button111.Left = (int)(270 * var__main_xscale);
                 __main_button112.Top = (int)(60 * var__main_xscale*var__main_yexpand);
                 __main_button112.Left = (int)(265 * var__main_xscale);
                 __main_button113.Top = (int)(165 * var__main_xscale*var__main_yexpand);
                 __main_button113.Left = (int)(270 * var__main_xscale);
                 // Only Width and Height are set for table11, so its Top and Left stay where they
                 // were.
                 __main_table11.Width = (int)(265 * var__main_xscale);
                 __main_table11.Height = (int)(165 * var__main_xscale*var__main_yexpand);
                 __main_lhelp.Top = (int)(25 * var__main_xscale*var__main_yexpand);
                 __main_lhelp.Left = 0;
                 // tmessage and combobox122 get the same Top 25 and Left 60, so they occupy the
                 // same spot. Their sizes are not set here.
                 __main_tmessage.Top = (int)(25 * var__main_xscale*var__main_yexpand);
                 __main_tmessage.Left = (int)(60 * var__main_xscale);
                 __main_combobox122.Top = (int)(25 * var__main_xscale*var__main_yexpand);
                 __main_combobox122.Left = (int)(60 * var__main_xscale);
                 __main_buopen.Top = (int)(25 * var__main_xscale*var__main_yexpand);
                 __main_buopen.Left = (int)(195 * var__main_xscale);
                 __main_buclose.Top = (int)(25 * var__main_xscale*var__main_yexpand);
                 __main_buclose.Left = (int)(255 * var__main_xscale);
                 __main_buexit.Top = (int)(45 * var__main_xscale*var__main_yexpand);
                 __main_buexit.Left = (int)(275 * var__main_xscale);
                 // lport sits 5 base units below tport's top edge. After scaling, that offset is 5
                 // times both factors, truncated.
                 __main_lport.Top = (int)(5 * var__main_xscale*var__main_yexpand);
                 __main_lport.Left = (int)(245 * var__main_xscale);
                 __main_tport.Top = (int)(0 * var__main_xscale*var__main_yexpand);
                 __main_tport.Left = (int)(275 * var__main_xscale);
                 // lmessage is given a full box below the row at Top 25: it starts at 45 and has a
                 // Height of 150 and a Width of 320 base units.
                 __main_lmessage.Top = (int)(45 * var__main_xscale*var__main_yexpand);
                 __main_lmessage.Width = (int)(320 * var__main_xscale);
                 __main_lmessage.Height = (int)(150 * var__main_xscale*var__main_yexpand);
                 // Only textbox150's width is set, at 185 base units, which leaves room for
                 // button151 at 215 and button152 at 265 on the same top edge.
                 __main_textbox150.Width = (int)(185 * var__main_xscale);
                 __main_table15.Top = (int)(20 * var__main_xscale*var__main_yexpand);
                 __main_table15.Width = (int)(320 * var__main_xscale);
                 __main_table15.Height = (int)(170 * var__main_xscale*var__main_yexpand);
                 __main_button151.Top = 0;
                 __main_button151.Left = (int)(215 * var__main_xscale);
                 __main_button152.Top = 0;
                 __main_button152.Left = (int)(265 * var__main_xscale);
                // On the success path the method reaches this line only after every assignment
                // above has run.
                return "";
            }
            catch (Exception ex) {
                // ShowError receives the exception and the text "_main_rotath". The catch then
                // returns the same empty string as the success path, so a failure never reaches
                // the caller as an exception.
                ShowError(ex,"_main_rotath"); return "";
            }
        }
    }
}
