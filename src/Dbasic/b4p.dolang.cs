using System;
using System.Windows.Forms;

namespace Dbasic {
    public partial class b4p {
        /// <summary>
        /// Copies captions from var__main_langarr into menu strings, message strings and control
        /// texts, in one fixed order. Each caption's position in the table is set by the order of
        /// the reads below. Adding, removing or moving a read shifts every later caption onto the
        /// wrong target. The last read uses index 123, so the table needs at least 124 entries. The
        /// method always returns an empty string, whether it succeeds or fails.
        /// </summary>
        private string __main_dolang() {
        string lang,str1,str2,str3,str4,str5,str6,str7,str8,str9,str10,str11,str12,str13,str14,str15,str16,str17,str18,str19,str20,str21,str22,str23,str24,str25,str26,str27,str28,str29,str30,str31,str32,str33,str34,str35,str36,str37,str38,str39,str40,str41,str42,str43,str44,str45,str46,str47,str48,str49,str50,str51,str52,str53,str54,str55,str56,str57,str58,str59,str60,str61,str62,str63,str64,str65,str66,str67,str68,str69,str70,str71,str72,str73,str74,str75,str76,str77,str78,str79,str80,str81,str82,str83,str84,str85,str86,str87,str88,str89,str90,str91,str92,str93,str94,str95,str96,str97,str98,str99,str100,str101,str102,str103,str104,str105,str106,str107,str108,str109,str110,str111,str112,str113,str114,str115,str116,str117,str118,str119,str120,str121,str122,str123,str124,str125;
        try {
            // lang is the running table index, kept as a string. Each step parses it with cul,
            // adds one and formats it back with cul. Because the same culture is used both ways,
            // "0" becomes "1", then "2", and so on. The empty-string branch would read as index 0,
            // but lang starts at "0", so that branch is never taken here.
            lang = "0";
            // Every read follows the same rule: a null entry becomes an empty caption, so a
            // missing translation blanks the text instead of failing. An index past the end of the
            // table throws, and the catch below handles it.
            str1 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_lefmen1 = (str1 != null) ? str1 : "";
            // The index moves forward only on these separate lines, never inside a read. A read
            // placed after a missing advance would reuse the previous entry.
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str2 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_lefmen2 = (str2 != null) ? str2 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str3 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_lefmen3 = (str3 != null) ? str3 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str4 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_lefmen4 = (str4 != null) ? str4 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str5 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_lefmen5 = (str5 != null) ? str5 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str6 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_lefmen6 = (str6 != null) ? str6 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str7 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_lefmen7 = (str7 != null) ? str7 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str8 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_lefmen8 = (str8 != null) ? str8 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str9 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_lefmen9 = (str9 != null) ? str9 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str10 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_lefmen10 = (str10 != null) ? str10 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str11 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_lefmen11 = (str11 != null) ? str11 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str12 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_lefmen12 = (str12 != null) ? str12 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str13 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_lefmen13 = (str13 != null) ? str13 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            // From index 13 onward the entries switch from left-menu captions to message texts.
            // The table must follow the same grouping.
            str14 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesdel1 = (str14 != null) ? str14 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str15 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_messure = (str15 != null) ? str15 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str16 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesdel2 = (str16 != null) ? str16 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str17 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesdel3 = (str17 != null) ? str17 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str18 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesdel4 = (str18 != null) ? str18 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str19 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesdel5 = (str19 != null) ? str19 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str20 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesct = (str20 != null) ? str20 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str21 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mf2_1 = (str21 != null) ? str21 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str22 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mf2_2 = (str22 != null) ? str22 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str23 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_meswqso1 = (str23 != null) ? str23 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str24 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mf3_1 = (str24 != null) ? str24 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str25 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mf4_1 = (str25 != null) ? str25 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str26 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mf4_2 = (str26 != null) ? str26 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str27 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mf5_1 = (str27 != null) ? str27 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str28 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mf6_1 = (str28 != null) ? str28 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str29 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mf7_1 = (str29 != null) ? str29 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str30 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mf8_1 = (str30 != null) ? str30 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            // Control texts are set directly here, in between the stored strings, so the controls
            // must already exist when this runs.
            str31 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label41.Text = (str31 != null) ? str31 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str32 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label44.Text = (str32 != null) ? str32 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str33 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mf1_1 = (str33 != null) ? str33 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str34 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesnoinet = (str34 != null) ? str34 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str35 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesf7f = (str35 != null) ? str35 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            // Button captions begin at index 35.
            str36 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button1.Text = (str36 != null) ? str36 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str37 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button2.Text = (str37 != null) ? str37 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            // This removes the item at position 4 of combobox8, and the next line puts the
            // translated entry in its place. The list must hold at least five items, or removing
            // item 4 throws.
            __main_combobox8.Items.RemoveAt(4);
            // The index has already moved past the previous read, so this entry comes from index
            // 37.
            str38 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_combobox8.Items.Insert(4, (str38 != null) ? str38 : "");
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str39 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button23.Text = (str39 != null) ? str39 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str40 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button24.Text = (str40 != null) ? str40 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str41 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button26.Text = (str41 != null) ? str41 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str42 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button31.Text = (str42 != null) ? str42 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str43 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label42.Text = (str43 != null) ? str43 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str44 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label43.Text = (str44 != null) ? str44 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str45 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label45.Text = (str45 != null) ? str45 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str46 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button41.Text = (str46 != null) ? str46 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str47 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button42.Text = (str47 != null) ? str47 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str48 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesgpsnf = (str48 != null) ? str48 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str49 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesgps1 = (str49 != null) ? str49 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str50 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesgps2 = (str50 != null) ? str50 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str51 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesgps3 = (str51 != null) ? str51 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str52 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesgps4 = (str52 != null) ? str52 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str53 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesgps5 = (str53 != null) ? str53 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str54 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesgps6 = (str54 != null) ? str54 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str55 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesgps7 = (str55 != null) ? str55 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str56 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesgps8 = (str56 != null) ? str56 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str57 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesgps9 = (str57 != null) ? str57 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str58 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesgps10 = (str58 != null) ? str58 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str59 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesgpson = (str59 != null) ? str59 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str60 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesgpsoff = (str60 != null) ? str60 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            // The GPS button shows the "off" text that was just read. This line does not read the
            // table and does not move the index. It must stay after mesgpsoff is assigned, or the
            // button would get the previous value.
            __main_button51.Text = var__main_mesgpsoff;
            str61 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label51.Text = (str61 != null) ? str61 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str62 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label52.Text = (str62 != null) ? str62 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str63 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label53.Text = (str63 != null) ? str63 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str64 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label55.Text = (str64 != null) ? str64 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str65 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button53.Text = (str65 != null) ? str65 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str66 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button52.Text = (str66 != null) ? str66 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str67 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button61.Text = (str67 != null) ? str67 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str68 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button62.Text = (str68 != null) ? str68 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str69 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label65.Text = (str69 != null) ? str69 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str70 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button63.Text = (str70 != null) ? str70 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str71 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button841.Text = (str71 != null) ? str71 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str72 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button850.Text = (str72 != null) ? str72 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str73 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button851.Text = (str73 != null) ? str73 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str74 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button931.Text = (str74 != null) ? str74 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str75 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button930.Text = (str75 != null) ? str75 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            // label46 sits between the button captions and the mf10 menu string. Its slot is index
            // 75.
            str76 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label46.Text = (str76 != null) ? str76 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str77 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mf10_1 = (str77 != null) ? str77 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str78 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label101.Text = (str78 != null) ? str78 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str79 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label102.Text = (str79 != null) ? str79 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str80 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label103.Text = (str80 != null) ? str80 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str81 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label104.Text = (str81 != null) ? str81 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str82 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label105.Text = (str82 != null) ? str82 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str83 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label106.Text = (str83 != null) ? str83 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str84 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label107.Text = (str84 != null) ? str84 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str85 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label100.Text = (str85 != null) ? str85 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str86 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label108.Text = (str86 != null) ? str86 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str87 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label109.Text = (str87 != null) ? str87 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str88 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button101.Text = (str88 != null) ? str88 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str89 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button103.Text = (str89 != null) ? str89 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str90 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_checkbox101.Text = (str90 != null) ? str90 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str91 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_checkbox102.Text = (str91 != null) ? str91 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str92 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label111.Text = (str92 != null) ? str92 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str93 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button104.Text = (str93 != null) ? str93 : "";
            str94 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button43.Text = (str94 != null) ? str94 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str95 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_checkbox103.Text = (str95 != null) ? str95 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str96 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label112.Text = (str96 != null) ? str96 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str97 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label113.Text = (str97 != null) ? str97 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str98 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_checkbox106.Text = (str98 != null) ? str98 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str99 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button102.Text = (str99 != null) ? str99 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            // Each mfN_1 string takes one slot. It is kept as a field for later use, not applied
            // to a control here.
            str100 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mf11_1 = (str100 != null) ? str100 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str101 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label11.Text = (str101 != null) ? str101 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str102 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button111.Text = (str102 != null) ? str102 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str103 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button112.Text = (str103 != null) ? str103 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str104 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_button113.Text = (str104 != null) ? str104 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str105 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mf12_1 = (str105 != null) ? str105 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            // The open and close captions for items 121 and 122 are read in the order open 121,
            // open 122, close 122, close 121. The table entries must follow this same order.
            str106 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_butopen121 = (str106 != null) ? str106 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str107 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_butopen122 = (str107 != null) ? str107 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str108 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_butclos122 = (str108 != null) ? str108 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str109 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_butclos121 = (str109 != null) ? str109 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str110 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_lport.Text = (str110 != null) ? str110 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str111 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_lhelp.Text = (str111 != null) ? str111 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str112 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_buexit.Text = (str112 != null) ? str112 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str113 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesclus1 = (str113 != null) ? str113 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str114 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesclus2 = (str114 != null) ? str114 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str115 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesclus3 = (str115 != null) ? str115 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str116 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesclus4 = (str116 != null) ? str116 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str117 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mesfnotf = (str117 != null) ? str117 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str118 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mf15_1 = (str118 != null) ? str118 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            // This fills a blank query title with the translated default that was read just above.
            // It has to come after mf15_1 is assigned. A title that is already set is left
            // unchanged, so changing the language does not replace a user's title. A title that
            // was filled in with the default before stays in the earlier language.
            if (LCompareEqual(var__main_sqltitle, "")) var__main_sqltitle = var__main_mf15_1;
            // This read comes after the title check, but the index was already advanced before the
            // check. It therefore reads index 118, not 117.
            str119 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; __main_label151.Text = (str119 != null) ? str119 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str120 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mf15_2 = (str120 != null) ? str120 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str121 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mf15_3 = (str121 != null) ? str121 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str122 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mf15_4 = (str122 != null) ? str122 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str123 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mf15_5 = (str123 != null) ? str123 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            str124 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mf15_6 = (str124 != null) ? str124 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            // This is the final read, index 123. The advance after it moves the index to 124, but
            // nothing reads it.
            str125 = var__main_langarr[(int)(lang == "" ? 0d : double.Parse(lang, cul))]; var__main_mf15_7 = (str125 != null) ? str125 : "";
            lang = ((lang == "" ? 0d : double.Parse(lang, cul)) + 1d).ToString(cul);
            // On success every field and control listed above holds the new language.
            return "";
        }
        catch (Exception e21643) {
            // A failure partway through, such as a short table, fewer than five combo items, or a
            // missing control, reports the error and stops. Captions set before the failure keep
            // the new language, and later ones keep their old text. The method still returns an
            // empty string, so the caller cannot tell success from failure.
            ShowError(e21643, "_main_dolang");
            return "";
        }
        }
    }
}
