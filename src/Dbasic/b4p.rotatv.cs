/*
 * Moves and resizes a long, fixed sequence of controls in the b4p partial class by copying numbers
 * out of var__main_elrot, one number per property. The statements run in a set order. A local text
 * counter, slot, starts at 0 and moves up by one after every read, so statement order alone
 * decides which entry feeds which property. Entry 0 is label44.Top and entry 329 is
 * button152.Left, 330 reads in all. A short block in the middle instead computes positions for a
 * second group from var__main_xscale and var__main_yexpand, and it leaves the counter alone. Any
 * exception ends the pass and goes to ShowError, and the method returns an empty string on both
 * paths.
 */
using System;

namespace Dbasic
{ 
	public partial class b4p
	{
		/// <summary>
		/// Runs as one straight pass with no loop. Each table-backed statement reads
		/// var__main_elrot at the current slot, truncates the value to int and stores it, and the
		/// next line moves slot up by one. Nothing checks the table length first, so
		/// var__main_elrot must already hold at least 330 readable entries, indices 0 to 329, laid
		/// out in this statement order. The values are applied as they are, with no scaling in this
		/// part.
		/// </summary>
		string __main_rotatv() {
			// slot is the running index into the table. It is
			// kept as text and parsed again before each read.
			string slot = "";
			// Turns the counter text back into a number. The empty string maps to 0, so an unset
			// slot reads entry 0. Any other text goes through double.Parse with the culture held
			// in cul, which throws on text it cannot read and lands in the catch below.
			double parseDouble(string value) {
				return value == "" ? 0d : double.Parse(value, cul);
			}
			// One handler covers every statement that follows. Nothing is undone on failure:
			// controls set before the throwing line keep their new geometry, and controls after it
			// keep whatever they had before the call.
			try {
				// Sets the first index. Each later step rebuilds slot as the previous value plus
				// one, printed as text. For example "0" parses to 0, adds 1 and becomes "1". Whole
				// numbers print with no decimal separator, so they parse back under cul whatever
				// the current culture is.
				slot = "0";
				// The (int) cast truncates toward zero, so a table value of 12.9 gives a top edge
				// of 12 and -0.7 gives 0. Multiplying by 1d leaves the value unchanged. label44
				// takes entries 0 to 3 in the order Top, Left, Height, Width.
				__main_label44.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				// This increment follows every table read. Deleting or adding one read shifts
				// every later control onto its neighbour's entry, so the table contents and these
				// statements must change together.
				slot = (parseDouble(slot)+1d) + "";
				__main_label44.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_label44.Height=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_label44.Width=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				// label46 uses entries 4 to 7, in the same Top, Left, Height, Width order as
				// label44.
				__main_label46.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_label46.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_label46.Height=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_label46.Width=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				// The tables set only some of the four properties. table1 reads Height then Width
				// from entries 8 and 9, and table2 reads Top then Width from 10 and 11. Properties
				// not assigned here keep their current values.
				__main_table1.Height=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_table1.Width=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_table2.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_table2.Width=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				// Four buttons follow as Top, Left pairs: button1 at 12 and 13, button2 at 14 and
				// 15, button3 at 16 and 17, and button6 at 18 and 19.
				__main_button1.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button1.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button2.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button2.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button3.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button3.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button6.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button6.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				// checkbox1 takes 20 and 21. A run of single-property reads comes next:
				// combobox1.Width at 22, combobox2 Left and Width at 23 and 24, then lone Left
				// values for button5, textbox02 and button4 at 25 to 27.
				__main_checkbox1.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_checkbox1.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_combobox1.Width=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_combobox2.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_combobox2.Width=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button5.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_textbox02.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button4.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				// textbox4 takes three entries, 28 to 30, in the order Left, Top, Width rather
				// than Top first. The table must hold them in that order.
				__main_textbox4.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_textbox4.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_textbox4.Width=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				// label24 goes back to Top then Left, at 31 and 32. The next five controls each
				// take only a Left value, entries 33 to 37, and label2.Left follows at 38.
				__main_label24.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_label24.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_textbox2.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_combobox6.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_label22.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_textbox3.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_combobox7.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_label2.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				// From here down to the first textbox20 pair, every pair is Left then Top.
				// textbox5 takes 39 and 40. The control at place k in this run reads entries 39 +
				// 2k and 40 + 2k, so label25 (k = 1) reads 41 and 42 and textbox6 (k = 2) reads 43
				// and 44.
				__main_textbox5.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_textbox5.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_label25.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_label25.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_textbox6.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_textbox6.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_label26.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_label26.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_textbox21.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_textbox21.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_combobox5.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_combobox5.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_textbox7.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_textbox7.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_label27.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_label27.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				// Same Left, Top pattern: textbox8 is at k = 8 in the run, so it reads 55 and 56,
				// and label28 reads 57 and 58.
				__main_textbox8.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_textbox8.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_label28.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_label28.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_textbox9.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_textbox9.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_label29.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_label29.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_textbox10.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_textbox10.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_label210.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_label210.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				// combobox8 reads 67 and 68. Then button27, button22, button23, button24 and
				// button26 take entries 69 to 78 in the order listed here, not in numeric order.
				__main_combobox8.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_combobox8.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button27.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button27.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button22.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button22.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button23.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button23.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button24.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button24.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button26.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button26.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				// radiobtn21 reads 79 and 80, radiobtn2 reads 81 and 82, and label20 reads 83 and
				// 84, all Left then Top.
				__main_radiobtn21.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_radiobtn21.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_radiobtn2.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_radiobtn2.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_label20.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_label20.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				// textbox20 takes entries 85 and 86 here and is set again from entries 99 and 100
				// further down, so the later pair gives its final position. Both pairs still use
				// up entries, so removing either one moves every following control to a different
				// slot.
				__main_textbox20.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_textbox20.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				// imagebutton1, label13 and textbox22 take only Top, at entries 87 to 89. table3,
				// table4, table5 and table7 then read Top, Height pairs, so table3 uses 90 and 91
				// and table7 uses 96 and 97.
				__main_imagebutton1.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_label13.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_textbox22.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_table3.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_table3.Height=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_table4.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_table4.Height=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_table5.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_table5.Height=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_table7.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_table7.Height=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				// textbox23 takes only Top, at entry 98.
				__main_textbox23.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				// Second assignment of textbox20, from entries 99 and 100. It replaces the
				// position read from 85 and 86 a few lines above.
				__main_textbox20.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_textbox20.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				// The controls from checkbox101 to textbox102 take Left, Top pairs in statement
				// order over entries 101 to 120. For example, checkbox104 reads 105 and 106 and
				// button101 reads 113 and 114.
				__main_checkbox101.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_checkbox101.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_checkbox102.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_checkbox102.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_checkbox104.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_checkbox104.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_checkbox105.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_checkbox105.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_label101.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_label101.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_textbox101.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_textbox101.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button101.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button101.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button102.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button102.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_label102.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_label102.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_textbox102.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_textbox102.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				// After textbox102.Top the counter holds "121". It keeps that value through the
				// fixed-coordinate block below, so the next table read starts at entry 121.
				slot = (parseDouble(slot)+1d) + "";
				// This block places listbox51 and the controls around it at design coordinates
				// scaled by two factors. Top uses both var__main_xscale and var__main_yexpand, and
				// Left uses only var__main_xscale. listbox51 and textbox54.Left are set to 0 with
				// no scaling.
				__main_listbox51.Top=0;
				__main_listbox51.Left=0;
				// Worked case: with var__main_xscale 2 and var__main_yexpand 1.25, textbox54.Top
				// is (int)(160 × 2 × 1.25) = 400. Any fractional part of the product is dropped by
				// the cast.
				__main_textbox54.Top=(int)(160d*var__main_xscale*var__main_yexpand*1d);
				__main_textbox54.Left=0;
				// label51.Top multiplies 0, so it is 0 whatever the factors are. Its Left, like
				// the rest of this column at 245, becomes 490 when var__main_xscale is 2.
				__main_label51.Top=(int)(0d*var__main_xscale*var__main_yexpand*1d);
				__main_label51.Left=(int)(245d*var__main_xscale*1d);
				__main_textbox51.Top=(int)(15d*var__main_xscale*var__main_yexpand*1d);
				__main_textbox51.Left=(int)(245d*var__main_xscale*1d);
				__main_label52.Top=(int)(40d*var__main_xscale*var__main_yexpand*1d);
				__main_label52.Left=(int)(245d*var__main_xscale*1d);
				__main_textbox52.Top=(int)(55d*var__main_xscale*var__main_yexpand*1d);
				__main_textbox52.Left=(int)(245d*var__main_xscale*1d);
				__main_label53.Top=(int)(80d*var__main_xscale*var__main_yexpand*1d);
				__main_label53.Left=(int)(245d*var__main_xscale*1d);
				__main_textbox53.Top=(int)(95d*var__main_xscale*var__main_yexpand*1d);
				__main_textbox53.Left=(int)(245d*var__main_xscale*1d);
				__main_button51.Top=(int)(155d*var__main_xscale*var__main_yexpand*1d);
				__main_button51.Left=(int)(245d*var__main_xscale*1d);
				// button52 and button53 share the same Top (180 scaled) and sit at Left 270 and
				// 225 scaled. With var__main_xscale 2 those are 540 and 450.
				__main_button52.Top=(int)(180d*var__main_xscale*var__main_yexpand*1d);
				__main_button52.Left=(int)(270d*var__main_xscale*1d);
				__main_button53.Top=(int)(180d*var__main_xscale*var__main_yexpand*1d);
				__main_button53.Left=(int)(225d*var__main_xscale*1d);
				__main_combobox51.Top=(int)(125d*var__main_xscale*var__main_yexpand*1d);
				__main_combobox51.Left=(int)(245d*var__main_xscale*1d);
				// label55 uses a top of 130 against combobox51's 125, and a Left of 275 against
				// 245. Both go through the same scaling as the rest of the block.
				__main_label55.Top=(int)(130d*var__main_xscale*var__main_yexpand*1d);
				__main_label55.Left=(int)(275d*var__main_xscale*1d);
				// Table reads resume at entry 121, with listbox51.Top and Left taking 121 and 122.
				// In the Top, Left run down to label55, the control at place k reads 121 + 2k and
				// 122 + 2k, which puts label55 (k = 12) at 145 and 146.
				__main_listbox51.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_listbox51.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_textbox54.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_textbox54.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_label51.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_label51.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				// textbox51 is at k = 4 in this run, so it reads 129? No: it reads 127 and 128,
				// and label52 reads 129 and 130.
				__main_textbox51.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_textbox51.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_label52.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_label52.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_textbox52.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_textbox52.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_label53.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_label53.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_textbox53.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_textbox53.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button51.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button51.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button52.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button52.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button53.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button53.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_combobox51.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_combobox51.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_label55.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_label55.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				// button31 takes 147 and 148. textbox31 then reads Width and Height at 149 and
				// 150, and table6 reads three values, Top, Width and Height, at 151 to 153.
				__main_button31.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button31.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_textbox31.Width=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_textbox31.Height=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_table6.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_table6.Width=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_table6.Height=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				// button62 and button63 are Top, Left pairs at 154 to 157. button64 takes Top
				// only, at entry 158, so the label61, label62 and label64 pairs start on odd
				// entries, covering 159 to 164.
				__main_button62.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button62.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button63.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button63.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button64.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_label61.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_label61.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_label62.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_label62.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_label64.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_label64.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				// The buttons from button845 down to button821 form Top, Left pairs over entries
				// 165 to 238. Their order here is not numeric, and the table must follow this
				// listed order, not the numbers in the names.
				__main_button845.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button845.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button841.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button841.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button806.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button806.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button807.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button807.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				// Part of that run: button842 reads 173 and 174, button808 reads 175 and 176, and
				// button800 reads 179 and 180.
				__main_button842.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button842.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button808.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button808.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button809.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button809.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button800.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button800.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button840.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button840.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button843.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button843.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button844.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button844.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button824.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button824.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button825.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button825.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button826.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button826.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button832.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button832.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				// button814 reads 195 and 196. The run continues two entries per button, reaching
				// button818 at 203 and 204.
				__main_button814.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button814.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button827.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button827.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button829.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button829.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button834.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button834.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button830.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button830.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button818.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button818.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button810.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button810.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button828.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button828.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button813.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button813.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				// button815 reads 213 and 214, button816 reads 215 and 216, and button817 reads
				// 217 and 218.
				__main_button815.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button815.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button816.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button816.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button817.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button817.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button819.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button819.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button820.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button820.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button835.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button835.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button833.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button833.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button812.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button812.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button831.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button831.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				// button811, button823, button822 and button821 close the run at entries 231 to
				// 238.
				__main_button811.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button811.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button823.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button823.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button822.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button822.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button821.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button821.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				// button901 to button924 run in numeric order as 24 Top, Left pairs over entries
				// 239 to 286. button901 reads 239 and 240, and each next number adds 2, so
				// button912 reads 261 and 262.
				__main_button901.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button901.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button902.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button902.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button903.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button903.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button904.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button904.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button905.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button905.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button906.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button906.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button907.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button907.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button908.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button908.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button909.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button909.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button910.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button910.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				// button911 reads 259 and 260. button924 ends this group at 285 and 286.
				__main_button911.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button911.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button912.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button912.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button913.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button913.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button914.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button914.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button915.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button915.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button916.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button916.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button917.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button917.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button918.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button918.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button919.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button919.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button920.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button920.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button921.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button921.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button922.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button922.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button923.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button923.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button924.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button924.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				// button931 comes before button930 here, at 287 and 288, while button930 reads 289
				// and 290.
				__main_button931.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button931.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button930.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button930.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				// label91, combobox111 and button111 to button113 follow as Top, Left pairs from
				// 291 to 300.
				__main_label91.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_label91.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_combobox111.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_combobox111.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button111.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button111.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button112.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button112.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button113.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button113.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				// table11 reads Width then Height from 301 and 302. Its Top and Left are not set
				// in this method.
				__main_table11.Width=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_table11.Height=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				// lhelp, tmessage, combobox122, buopen, buclose, buexit, lport and tport each take
				// a Top, Left pair. lhelp reads 303 and 304, and tport reads 317 and 318.
				__main_lhelp.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_lhelp.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_tmessage.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_tmessage.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_combobox122.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_combobox122.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_buopen.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_buopen.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_buclose.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_buclose.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_buexit.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_buexit.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_lport.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_lport.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_tport.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_tport.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				// lmessage takes Top, Width and Height at 319 to 321, with no Left. textbox150
				// takes only Width, at 322.
				__main_lmessage.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_lmessage.Width=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_lmessage.Height=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_textbox150.Width=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				// table15 reads Top, Width and Height from 323 to 325. button151 and button152
				// take the last two pairs, 326 to 329.
				__main_table15.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_table15.Width=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_table15.Height=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button151.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button151.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button152.Top=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				slot = (parseDouble(slot)+1d) + "";
				__main_button152.Left=(int)(var__main_elrot[(int)(parseDouble(slot))]*1d);
				// After this final increment slot is "330", one past the last entry read. The
				// value is local and is dropped when the method returns.
				slot = (parseDouble(slot)+1d) + "";
				// The empty string is the normal result. The catch branch returns the same value,
				// so a caller cannot tell from the result whether every control was updated.
				return "";
			}
			catch (Exception e) {
				// Passes the caught exception and the label "_main_rotatv" to ShowError. The
				// method then returns normally, so the exception does not reach the caller.
				ShowError(e, "_main_rotatv");
				return "";
			}
		}
	}
}
