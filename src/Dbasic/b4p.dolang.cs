/*
 * Fills a long run of UI captions and stored message strings from one translated string table,
 * var__main_langarr, reading its entries strictly in order. A string counter, lang, starts at "0";
 * each step parses it with the culture cul, truncates it to an int to index the table, and writes
 * the entry to a field or to a control's Text, with a null entry turning into "". After each read
 * the counter is parsed again, raised by one and stored back as text, so the position of each line
 * in the method decides which table entry it receives. A few steps break the pattern: a combo box
 * item is replaced rather than its Text set, one button reuses an already loaded caption, one
 * entry is read twice, and a SQL title gets a default. Any exception stops the run where it
 * occurred and is passed to ShowError, and the method returns an empty string either way.
 */
using System;
using System.Windows.Forms;

namespace Dbasic {
    public partial class b4p {
        /// <summary>
        /// Entries 0 to 123 of var__main_langarr are read, so the table must hold at least 124 of
        /// them for the whole run to finish. Inserting, removing or reordering a line here moves
        /// every later caption to a different entry, so the table and this method must change
        /// together. The return value is "" on every path.
        /// </summary>
        private string __main_dolang() {
        // lang holds the running table index as text, and caption holds the entry just read before
        // it is assigned.
        string lang,caption;
        try {
            // The count starts at zero, so the first field, var__main_lefmen1, takes the table's
            // first entry.
            lang = "0";
            // The empty-string test on lang never fires here, since lang is always set first; the
            // parse turns "0" into 0.0 and the cast gives index 0. A null entry is stored as "" so
            // no field or Text ends up null.
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_lefmen1 = (caption != null) ? caption : "";
            // This step repeats after nearly every read: "0" is parsed to 0.0, plus 1 gives 1.0,
            // and ToString(cul) writes "1", which the next read parses back. Whole numbers this
            // small survive the double round trip exactly, so the cast to int gives the intended
            // index.
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_lefmen2 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_lefmen3 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_lefmen4 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_lefmen5 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_lefmen6 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_lefmen7 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_lefmen8 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_lefmen9 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_lefmen10 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_lefmen11 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_lefmen12 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_lefmen13 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            // The thirteen lefmen fields used indices 0 to 12, so var__main_mesdel1 receives entry
            // 13.
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesdel1 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_messure = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesdel2 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesdel3 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesdel4 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesdel5 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesct = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            // Counting on from mesdel1 at 13, var__main_mf2_1 is the twenty-first read and takes
            // entry 20.
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mf2_1 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mf2_2 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_meswqso1 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mf3_1 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mf4_1 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mf4_2 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mf5_1 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mf6_1 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mf7_1 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mf8_1 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            // Here the entry goes straight into a label's Text instead of a field; label41 gets
            // entry 30 and label44 on the next step gets 31.
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label41.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label44.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            // var__main_mf1_1 takes entry 32, after the two label captions above.
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mf1_1 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesnoinet = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesf7f = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            // button1 and button2 take entries 35 and 36.
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button1.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button2.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            // This removes the item at position 4 of combobox8, and the next line puts the
            // translated entry in its place. The list must hold at least five items, or removing
            // item 4 throws.
            __main_combobox8.Items.RemoveAt(4);
            // The replacement item is entry 37 and goes back in at position 4, so items before and
            // after it keep their places. Removing the item and inserting the new one in two steps
            // means a failure in the table read leaves the list one item short.
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_combobox8.Items.Insert(4, (caption != null) ? caption : "");
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button23.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button24.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button26.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button31.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label42.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label43.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label45.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button41.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button42.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            // The GPS message run begins here: mesgpsnf takes entry 47, and mesgps1 to mesgps10
            // follow at 48 through 57.
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesgpsnf = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesgps1 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesgps2 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesgps3 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesgps4 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesgps5 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesgps6 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesgps7 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesgps8 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesgps9 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesgps10 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            // mesgpson and mesgpsoff take entries 58 and 59.
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesgpson = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesgpsoff = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            // No table entry is read and lang is not advanced; button51 shows the text just stored
            // in var__main_mesgpsoff. This works only because the line comes after that field was
            // filled.
            __main_button51.Text = var__main_mesgpsoff;
            // The next read continues at entry 60, since the button51 assignment above used no
            // index.
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label51.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label52.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label53.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label55.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button53.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button52.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button61.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button62.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label65.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button63.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            // button841, button850, button851, button931 and button930 take entries 70 to 74 in
            // that order, which is not the numeric order of their names.
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button841.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button850.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button851.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button931.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button930.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label46.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            // label46 took entry 75, so var__main_mf10_1 takes 76.
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mf10_1 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label101.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label102.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label103.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label104.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label105.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label106.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label107.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            // label100 takes entry 84, placed between label107 and label108, so label entries here
            // do not follow the controls' numbers.
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label100.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label108.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label109.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button101.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button103.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            // Check box captions come from the same table; checkbox101 and checkbox102 take
            // entries 89 and 90.
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_checkbox101.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_checkbox102.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label111.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            // button104 takes entry 92, and lang is not advanced after it.
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button104.Text = (caption != null) ? caption : "";
            // With no increment between them, this line reads the same index as the one above, so
            // button43 gets entry 92 as well. Each field after this point therefore sits one entry
            // lower than a count of its assignments would suggest.
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button43.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            // The counter resumes at 93 for checkbox103.
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_checkbox103.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label112.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label113.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_checkbox106.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button102.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            // var__main_mf11_1 takes entry 98, and label11 with buttons 111 to 113 follow at 99 to
            // 102.
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mf11_1 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label11.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button111.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button112.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button113.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mf12_1 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            // The butopen and butclos fields take entries 104 to 107 in the order shown here:
            // butopen121, butopen122, butclos122, butclos121.
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_butopen121 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_butopen122 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_butclos122 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_butclos121 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            // lport, lhelp and buexit take entries 108, 109 and 110.
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_lport.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_lhelp.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_buexit.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            // mesclus1 to mesclus4 take entries 111 to 114.
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesclus1 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesclus2 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesclus3 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesclus4 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            // var__main_mesfnotf takes entry 115.
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesfnotf = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            // var__main_mf15_1 takes entry 116, and the next step may copy it into the SQL title.
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mf15_1 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            // When LCompareEqual reports var__main_sqltitle equal to "", it takes the caption just
            // loaded; a title that already has text is left as it is. No index is used, so
            // label151 below still reads entry 117.
            if (LCompareEqual(var__main_sqltitle, "")) var__main_sqltitle = var__main_mf15_1;
            // label151 takes entry 117, and mf15_2 to mf15_7 then take 118 to 123.
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label151.Text = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mf15_2 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mf15_3 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mf15_4 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mf15_5 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mf15_6 = (caption != null) ? caption : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            // var__main_mf15_7 takes entry 123, the last one read.
            caption = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mf15_7 = (caption != null) ? caption : "";
            // The counter moves to 124 here but is never read again before the method returns.
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            // Success and failure both return "", so a caller cannot tell from the result which
            // path was taken.
            return "";
        }
        catch (Exception ex) {
            // A short table, a combo box with fewer than five items or a failed parse all land
            // here. Fields and controls set before the fault keep their new text, and those after
            // it keep whatever they held, since nothing is rolled back.
            ShowError(ex, "_main_dolang");
            // The error is reported through ShowError with the method's name and not thrown again,
            // so the caller carries on with the captions as they now stand.
            return "";
        }
        }
    }
}
