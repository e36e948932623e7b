/*
 * Runs a dictionary-editing form that loads one table part by part into a grid, adds and deletes
 * records, and edits single cells through a floating panel laid over the grid. __main_getdict
 * loads the grid and then calls __main_setedit, which wires the grid's mouse-down and child
 * ValueChanged events. A mouse down on a cell stores its column, row and click point in
 * var__main_edittable and starts __main_timer11. The tick measures row geometry once, finds the
 * column's left edge and places the panel. Accept writes the text back through __main_wr_str,
 * while refuse or a child ValueChanged only hides the panel. Every handler catches its own
 * exceptions, reports them through ShowError and returns "".
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Dbasic;
using Dbasic.EnhancedControls;
using System.Data;
using Math = System.Math;
using Environment = System.Environment;
using Door;
using Timer = Dbasic.EnhancedControls.CEnhancedTimer;
namespace Dbasic
{
	public partial class b4p
	{
		private string __main_button105_click()
		{			try
			{
				// Opens the other form; nothing on this form changes.
				__main_form7.show();

				return "";
			}
			catch (Exception ex) { ShowError(ex, "_main_button105_click"); return ""; }
		}
		/// <summary>
		/// Sets up the objects behind the in-place editor for the named grid. The old name entry is
		/// removed from htObjectNames before each object is replaced, so the map does not keep
		/// objects that are no longer used.
		/// </summary>
		private string __main_setedit(string var__main_table)
		{			try
			{
				// Each call builds fresh wrapper objects, so the old entry in htObjectNames is
				// dropped first and the map only holds the current objects.
				if (htControls["__main_obj"] != null) {
					CEnhancedObject.htObjectNames.Remove(htControls["__main_obj"]);
				}
				// __main_obj wraps the grid itself, while __main_o is a scratch wrapper that later
				// handlers reuse for event data and hit-test results.
				__main_obj = new Door.Object(true);
				htControls["__main_obj"] = __main_obj;
				CEnhancedObject.htObjectNames[__main_obj] = "__main_obj";
				if (htControls["__main_o"] != null) {
					CEnhancedObject.htObjectNames.Remove(htControls["__main_o"]);
				}
				__main_o = new Door.Object(false);
				htControls["__main_o"] = __main_o;
				CEnhancedObject.htObjectNames[__main_o] = "__main_o";
				var__main_tablename = var__main_table;
				// The grid is looked up by the name just stored, so __main_obj points at the
				// current table before any event or property is read from it.
				__main_obj.FromControl((Control)CEnhancedObject.GetControlStringOrRef("main", var__main_tablename));
				// var__main_f111 is set to "true" further down, so the mouse-down handler is
				// created and subscribed only on the first call, never again.
				if (LCompareEqual(var__main_f111, "false"))
				{
					if (htControls["__main_eventmousedown"] != null) {
						CEnhancedObject.htObjectNames.Remove(htControls["__main_eventmousedown"]);
					}
					__main_eventmousedown = new Door.Event(__main_obj.Value, "MouseDown");
					htControls["__main_eventmousedown"] = __main_eventmousedown;
					CEnhancedObject.htObjectNames[__main_eventmousedown] = "__main_eventmousedown";
					__main_eventmousedown.NewEvent += this.CEnhancedObject.HandleLibraryEvent;
				}
				// A 10 ms interval lets the mouse-down handler return before the tick moves and
				// shows the edit panel.
				__main_timer11.Interval = 10;
				// var__main_edittable[6] is the margin in pixels near a row's top that the tick
				// treats as a click on the row above: 5 when cPPC is "true", otherwise 1.
				if (cPPC.ToLower(cul) == "true")
				{
					var__main_edittable[6] = "5";
				}
				else
				{
					var__main_edittable[6] = "1";
				}
				// The panel and text box take the grid's propColor, so the editor blends into the
				// table it covers.
				__main_pnledit.BackColor = Color.FromArgb(((Dbasic.EnhancedControls.CEnhancedTable)htControls["_" + Dbasic.Other.FixRuntimeControlName(var__main_tablename, "main").ToLower(cul)]).propColor.ToArgb());
				__main_txtedit.BackColor = Color.FromArgb(((Dbasic.EnhancedControls.CEnhancedTable)htControls["_" + Dbasic.Other.FixRuntimeControlName(var__main_tablename, "main").ToLower(cul)]).propColor.ToArgb());
				if (LCompareEqual(var__main_f111, "false"))
				{
					var__main_f111 = "true";
				}
				// __main_o now holds the grid's Controls collection, and items 0 and 1 are read
				// from it just below.
				__main_o.Value = __main_obj.GetProperty("Controls");
				string _eventscrollh_1 = "__main_eventscrollh";
				if (htControls[_eventscrollh_1] != null)
				{
					CEnhancedObject.htObjectNames.Remove(htControls[_eventscrollh_1]);
				}
				// ValueChanged on the first child control is routed to
				// __main_eventscrollh_newevent, which hides the editor.
				htControls[_eventscrollh_1] = new Door.Event(__main_o.GetProperty("Item", 0), "ValueChanged");
				CEnhancedObject.htObjectNames[(Door.Event)htControls[_eventscrollh_1]] = _eventscrollh_1;
				CEnhancedObject.AddEventsForUnknownControls((Door.Event)htControls[_eventscrollh_1], _eventscrollh_1);
				string _eventscrollv_1 = "__main_eventscrollv";
				if (htControls[_eventscrollv_1] != null)
				{
					CEnhancedObject.htObjectNames.Remove(htControls[_eventscrollv_1]);
				}
				// The second child control is wired the same way, so a ValueChanged on either
				// child closes the edit panel.
				htControls[_eventscrollv_1] = new Door.Event(__main_o.GetProperty("Item", 1), "ValueChanged");
				CEnhancedObject.htObjectNames[(Door.Event)htControls[_eventscrollv_1]] = _eventscrollv_1;
				CEnhancedObject.AddEventsForUnknownControls((Door.Event)htControls[_eventscrollv_1], _eventscrollv_1);

				return "";
			}
			catch (Exception ex) { ShowError(ex, "_main_setedit"); return ""; }
		}
		private string __main_eventscrollh_newevent()
		{			try
			{
				// Hiding the panel drops any edit in progress, because the panel's position no
				// longer matches its cell.
				__main_pnledit.Visible = false;

				return "";
			}
			catch (Exception ex) { ShowError(ex, "_main_eventscrollh_newevent"); return ""; }
		}
		private string __main_eventscrollv_newevent()
		{			try
			{
				__main_pnledit.Visible = false;

				return "";
			}
			catch (Exception ex) { ShowError(ex, "_main_eventscrollv_newevent"); return ""; }
		}
		/// <summary>
		/// Hit-tests the mouse-down point on the grid and, for a data cell, records the cell and
		/// starts the timer that shows the editor.
		/// </summary>
		private string __main_eventmousedown_newevent()
		{
			{			try
			{
				// While the timer is still pending, a second mouse down is ignored so the stored
				// cell data is not overwritten before the tick uses it.
				if (__main_timer11.Enabled) {
					return "";
				}
				// The event's data is read through the shared scratch wrapper, and the X and Y it
				// reports become slots 4 and 5.
				__main_o.Value = __main_eventmousedown.Data;
				var__main_edittable[4] = this.Other.GetStringFromObject(__main_o.GetProperty("X"));
				var__main_edittable[5] = this.Other.GetStringFromObject(__main_o.GetProperty("Y"));
				__main_obj.FromControl((Control)CEnhancedObject.GetControlStringOrRef("main", var__main_tablename));
				// The stored strings are passed to HitTest as System.Int32 arguments, and the
				// result replaces the event data in __main_o.
				__main_o.Value = __main_obj.RunMethod("HitTest", var__main_edittable[4] ?? "", "System.Int32", var__main_edittable[5] ?? "", "System.Int32");
				// For a hit of type "Scroll", slot 5 takes the Y reported by the hit test in place
				// of the raw click Y.
				if (this.Other.GetStringFromObject(__main_o.GetProperty("Type")) == "Scroll") {
					var__main_edittable[5] = this.Other.GetStringFromObject(__main_o.GetProperty("Y"));
				}
				if (this.Other.GetStringFromObject(__main_o.GetProperty("Type")) == "Cell")
				{
					// Slot 0 gets the column's MappingName rather than its index, so later steps
					// can look the column up by name in the data table and styles.
					var__main_edittable[0] =  ((Dbasic.EnhancedControls.CEnhancedTable)htControls["_" + Dbasic.Other.FixRuntimeControlName(var__main_tablename, "main").ToLower(cul)]).TableStyles[0].GridColumnStyles[(int)this.Other.GetDoubleFromObject(__main_o.GetProperty("Column"))].MappingName;
					var__main_edittable[1] = this.Other.GetStringFromObject(__main_o.GetProperty("Row"));
					this.var__main_f11col = var__main_edittable[0] ?? "";
					this.var__main_f11row = var__main_edittable[1] ?? "";
					// The id is taken from the grid row, so saving works on the record even if the
					// grid rows change later.
					var__main_f11id = (int)(double)((Dbasic.EnhancedControls.CEnhancedTable)htControls["_" + Dbasic.Other.FixRuntimeControlName(var__main_tablename, "main").ToLower(cul)]).GetCell("id", (int)(var__main_f11row == ""? 0 : double.Parse(var__main_f11row, cul)), false);
					// Only a hit on a cell arms the timer, and any other hit type leaves the
					// editor hidden.
					__main_timer11.Enabled = true;
				}

				return "";
			}
			catch (Exception ex) { ShowError(ex, "_main_eventmousedown_newevent"); return ""; }
			}
		}
		/// <summary>
		/// Places and shows the edit panel over the cell stored by the mouse-down handler, then
		/// fills it with the cell's text.
		/// </summary>
		private string __main_timer11_tick()
		{
			string scale = "";
			string rowOffset = "";
			string clickY = "";
			string headerOffset = "";
			string rowHeight = "";
			string margin = "";
			string row = "";
			{			try
			{
				// The timer is disabled first, so each mouse down produces exactly one tick.
				__main_timer11.Enabled = false;
				// Slot 2 holds the row height; "0" means it has not been measured yet, so
				// __main_calcrowsize fills slots 2 and 3 once.
				if (LCompareEqual(var__main_edittable[2] ?? "", "0")) {
					__main_calcrowsize();
				}
				scale = "1";
				// The "1" above is replaced at once by scaleY, and every screen position below is
				// divided by that factor.
				scale = scaleY.ToString(cul);
				// The column's ordinal in the data table is passed as the target column, and the
				// pixel position returned is divided by the scale.
				__main_pnledit.Left = (int)(double.Parse(__main_calccolumnposition(((Dbasic.EnhancedControls.CEnhancedTable)htControls["_" + Dbasic.Other.FixRuntimeControlName(var__main_tablename, "main").ToLower(cul)]).dataTable.Columns[var__main_edittable[0] ?? ""].Ordinal.ToString(cul)), cul) / (scale == ""? 0 : double.Parse(scale, cul)));
				// rowOffset is how far the click lies below the top of its row: (click y − header offset)
				// mod row height. Example: offset 20, row height 18, y 60 gives 40 % 18 = 4, so
				// the row starts at y 56.
				rowOffset = ((((clickY = var__main_edittable[5]) != null? double.Parse(clickY == ""? "0" : clickY, cul) : 0) - ((headerOffset = var__main_edittable[3]) != null? double.Parse(headerOffset == ""? "0" : headerOffset, cul) : 0)) % ((rowHeight = var__main_edittable[2]) != null? double.Parse(rowHeight == ""? "0" : rowHeight, cul) : 0)).ToString(cul);
				// When the click lies closer than the margin (slot 6) to its row's top, slot 5 is
				// moved up one row height. With offset 20, height 18, y 57 and margin 5: 37 % 18 =
				// 1 < 5, so y becomes 39.
				if ((rowOffset == ""? 0 : double.Parse(rowOffset, cul)) < ((margin = var__main_edittable[6]) != null? double.Parse(margin == ""? "0" : margin, cul) : 0)) {
					var__main_edittable[5] = (((clickY = var__main_edittable[5]) != null? double.Parse(clickY == ""? "0" : clickY, cul) : 0) - ((rowHeight = var__main_edittable[2]) != null? double.Parse(rowHeight == ""? "0" : rowHeight, cul) : 0)).ToString(cul);
				}
				// Top is the click Y plus the grid's Top minus rowOffset, which is the row's top
				// edge. In the example, 39 - 1 = 38 is the top of the row starting at 20 + 18.
				__main_pnledit.Top = (int)((((clickY = var__main_edittable[5]) != null? double.Parse(clickY == ""? "0" : clickY, cul) : 0) + ((Dbasic.EnhancedControls.CEnhancedTable)htControls["_" + Dbasic.Other.FixRuntimeControlName(var__main_tablename, "main").ToLower(cul)]).Top - (rowOffset == ""? 0 : double.Parse(rowOffset, cul))) / (scale == ""? 0 : double.Parse(scale, cul)));
				// The panel is 20 pixels wider than the column so the accept and refuse buttons
				// fit next to the text box.
				__main_pnledit.Width = ((Dbasic.EnhancedControls.CEnhancedTable)htControls["_" + Dbasic.Other.FixRuntimeControlName(var__main_tablename, "main").ToLower(cul)]).TableStyles[0].GridColumnStyles[var__main_edittable[0] ?? ""].Width + 20;
				__main_pnledit.Height = (int)(((Dbasic.EnhancedControls.CEnhancedTable)htControls["_" + Dbasic.Other.FixRuntimeControlName(var__main_tablename, "main").ToLower(cul)]).Font.Size * 2.5);
				// The text box leaves 27 pixels at the right, and both buttons sit 25 pixels in
				// from the panel's right edge.
				__main_txtedit.Width = __main_pnledit.Width - 27;
				__main_btnaccept.Left = __main_pnledit.Width - 25;
				__main_btnrefuse.Left = __main_pnledit.Width - 25;
				__main_pnledit.Visible = true;
				// With true as the last argument GetCell's result is cast to string, while the id
				// read in the mouse-down handler with false is cast to a number.
				__main_txtedit.Text = (string)((Dbasic.EnhancedControls.CEnhancedTable)htControls["_" + Dbasic.Other.FixRuntimeControlName(var__main_tablename, "main").ToLower(cul)]).GetCell(var__main_edittable[0] ?? "", (int)((row = var__main_edittable[1]) != null? double.Parse(row == ""? "0" : row, cul) : 0), true);
				// Selecting the whole text lets typing replace the old value at once.
				__main_txtedit.SelectionLength = __main_txtedit.Text.Length;
				__main_txtedit.Focus();

				return "";
			}
			catch (Exception ex) { ShowError(ex, "_main_timer11_tick"); return ""; }
			}
		}
		/// <summary>
		/// Finds the x of the left edge of the given column on the clicked row by hit-testing the
		/// grid, and returns it plus the grid's Left as a string ("" after an error).
		/// </summary>
		private string __main_calccolumnposition(string var__main_colnumber)
		{
			string probeX = "";
			string clickY = "";
			string rowHeight = "";
			string clickX = "";
			string row = "";
			{			try
			{
				probeX = var__main_edittable[4] ?? "";
				// If the click point itself hits nothing, the probe row (slot 5) is moved up by
				// one row height before scanning.
				__main_o.Value = __main_obj.RunMethod("HitTest", probeX, "System.Int32", var__main_edittable[5] ?? "", "System.Int32");
				if (this.Other.GetStringFromObject(__main_o.GetProperty("Type")) == "None")
				{
					var__main_edittable[5] = (((clickY = var__main_edittable[5]) != null? double.Parse(clickY == ""? "0" : clickY, cul) : 0) - ((rowHeight = var__main_edittable[2]) != null? double.Parse(rowHeight == ""? "0" : rowHeight, cul) : 0)).ToString(cul);
				}
				// Coarse scan: the probe steps left by 20 pixels from the click X until it lands
				// in an earlier column or reaches x 1. Example: target column 2, click at 130, a
				// hit at 70 in column 1 stops the scan.
				while ((probeX == ""? 0 : double.Parse(probeX, cul)) > 1) {
					__main_o.Value = __main_obj.RunMethod("HitTest", probeX, "System.Int32", var__main_edittable[5] ?? "", "System.Int32");
					if (this.Other.GetDoubleFromObject(__main_o.GetProperty("Column")) < (var__main_colnumber == ""? 0 : double.Parse(var__main_colnumber, cul)))
					{
						break;
					}
					probeX = ((probeX == ""? 0 : double.Parse(probeX, cul)) - 20).ToString(cul);
				}
				// Fine scan: from 2 pixels right of that point the probe steps right by 2 until it
				// hits the target column or reaches the click X. In the example it stops at the
				// first x from 72 that is in column 2.
				probeX = ((probeX == ""? 0 : double.Parse(probeX, cul)) + 2).ToString(cul);
				while ((probeX == ""? 0 : double.Parse(probeX, cul)) < ((clickX = var__main_edittable[4]) != null? double.Parse(clickX == ""? "0" : clickX, cul) : 0)) {
					__main_o.Value = __main_obj.RunMethod("HitTest", probeX, "System.Int32", var__main_edittable[5] ?? "", "System.Int32");
					if (this.Other.GetDoubleFromObject(__main_o.GetProperty("Column")) >= (var__main_colnumber == ""? 0 : double.Parse(var__main_colnumber, cul)))
					{
						break;
					}
					probeX = ((probeX == ""? 0 : double.Parse(probeX, cul)) + 2).ToString(cul);
				}
				// If the last probe reports a row below the stored row, slot 5 is moved up by one
				// row height, which changes where the tick places the panel.
				if (this.Other.GetDoubleFromObject(__main_o.GetProperty("Row")) > ((row = var__main_edittable[1]) != null? double.Parse(row == ""? "0" : row, cul) : 0)) {
					var__main_edittable[5] = (((clickY = var__main_edittable[5]) != null? double.Parse(clickY == ""? "0" : clickY, cul) : 0) - ((rowHeight = var__main_edittable[2]) != null? double.Parse(rowHeight == ""? "0" : rowHeight, cul) : 0)).ToString(cul);
				}
				// When cPPC is "true" the edge is moved 3 pixels further left.
				if (cPPC.ToLower(cul) == "true") {
					probeX = ((probeX == ""? 0 : double.Parse(probeX, cul)) - 3).ToString(cul);
				}

				return ((probeX == ""? 0 : double.Parse(probeX, cul)) + ((Dbasic.EnhancedControls.CEnhancedTable)htControls["_" + Dbasic.Other.FixRuntimeControlName(var__main_tablename, "main").ToLower(cul)]).Left).ToString(cul);
			}
			catch (Exception ex) { ShowError(ex, "_main_calccolumnposition"); return ""; }
			}
		}
		/// <summary>
		/// Measures the header height (slot 3) and the row height (slot 2) by hit-testing down the
		/// grid at x 5.
		/// </summary>
		private string __main_calcrowsize()
		{
			string probeY = "";
			string rowAdded = "";
			string firstRow = "";
			string reachedRow = "";
			string nextRowTop = "";
			{			try
			{
				probeY = "1";
				rowAdded = "false";
				// With exactly one row in view a blank row is added, so there is a second row
				// whose top edge can be found, and it is removed again below.
				if (((Dbasic.EnhancedControls.CEnhancedTable)htControls["_" + Dbasic.Other.FixRuntimeControlName(var__main_tablename, "main").ToLower(cul)]).dataTable.DefaultView.Count.ToString(cul) == "1") {
					rowAdded = "true";
					((Dbasic.EnhancedControls.CEnhancedTable)htControls["_" + Dbasic.Other.FixRuntimeControlName(var__main_tablename, "main").ToLower(cul)]).AddRow(new object[] {});
				}
				__main_obj.FromControl((Control)CEnhancedObject.GetControlStringOrRef("main", var__main_tablename));
				// Scans down from y 1 to the first "Cell" hit, at most to y 49. If the first cell
				// is at y 21, slot 3 becomes 20.
				while ((probeY == ""? 0 : double.Parse(probeY, cul)) < 50) {
					__main_o.Value = __main_obj.RunMethod("HitTest", "5", "System.Int32", probeY, "System.Int32");
					if (this.Other.GetStringFromObject(__main_o.GetProperty("Type")) == "Cell")
					{
						break;
					}

					probeY = ((probeY == ""? 0 : double.Parse(probeY, cul)) + 1).ToString(cul);
				}
				var__main_edittable[3] = ((probeY == ""? 0 : double.Parse(probeY, cul)) - 1).ToString(cul);
				firstRow = this.Other.GetStringFromObject(__main_o.GetProperty("Row"));
				reachedRow = firstRow;
				// The scan continues from that y up to 99, noting in nextRowTop the first y that
				// reaches the next row.
				while ((probeY == ""? 0 : double.Parse(probeY, cul)) < 100) {
					__main_o.Value = __main_obj.RunMethod("HitTest", "5", "System.Int32", probeY, "System.Int32");
					if (CompareEqual(reachedRow, firstRow))
					{
						if (RCompareEqual(this.Other.GetStringFromObject(__main_o.GetProperty("Row")), ((firstRow == ""? 0 : double.Parse(firstRow, cul)) + 1).ToString(cul)))
						{
							reachedRow = ((firstRow == ""? 0 : double.Parse(firstRow, cul)) + 1).ToString(cul);
							nextRowTop = probeY;
						}
					}
					// Stops at the first y that is in neither of the first two rows, either a miss
					// or the row after them. With rows starting at 21 and 39 and the next at 57,
					// the row height is 57 - 39 = 18.
					if (CompareEqual(reachedRow, ((firstRow == ""? 0 : double.Parse(firstRow, cul)) + 1).ToString(cul)) && (this.Other.GetStringFromObject(__main_o.GetProperty("Type")) == "None" || RCompareEqual(this.Other.GetStringFromObject(__main_o.GetProperty("Row")), ((firstRow == ""? 0 : double.Parse(firstRow, cul)) + 2).ToString(cul))))
					{
						break;
					}

					probeY = ((probeY == ""? 0 : double.Parse(probeY, cul)) + 1).ToString(cul);
				}
				// The temporary row is at view index 1 and is deleted, then AcceptChanges removes
				// it from the table.
				if (rowAdded.ToLower(cul) == "true") {
					((Dbasic.EnhancedControls.CEnhancedTable)htControls["_" + Dbasic.Other.FixRuntimeControlName(var__main_tablename, "main").ToLower(cul)]).dataTable.DefaultView[1].Delete();
					((Dbasic.EnhancedControls.CEnhancedTable)htControls["_" + Dbasic.Other.FixRuntimeControlName(var__main_tablename, "main").ToLower(cul)]).dataTable.AcceptChanges();
				}
				var__main_edittable[2] = ((probeY == ""? 0 : double.Parse(probeY, cul)) - (nextRowTop == ""? 0 : double.Parse(nextRowTop, cul))).ToString(cul);

				return "";
			}
			catch (Exception ex) { ShowError(ex, "_main_calcrowsize"); return ""; }
			}
		}
		private string __main_btnaccept_click()
		{			try
			{
				__main_pnledit.Visible = false;
				// A cell in the "id" column is never written, so the key used by __main_wr_str
				// stays unchanged.
				if (!LCompareEqual(var__main_f11col, "id"))
				{
					((Dbasic.EnhancedControls.CEnhancedTable)htControls["_" + Dbasic.Other.FixRuntimeControlName(var__main_tablename, "main").ToLower(cul)]).SetCell(((Dbasic.EnhancedControls.CEnhancedTable)htControls["_" + Dbasic.Other.FixRuntimeControlName(var__main_tablename, "main").ToLower(cul)]).TableStyles[0].GridColumnStyles[((Dbasic.EnhancedControls.CEnhancedTable)htControls["_" + Dbasic.Other.FixRuntimeControlName(var__main_tablename, "main").ToLower(cul)]).CurrentCell.ColumnNumber].MappingName, ((Dbasic.EnhancedControls.CEnhancedTable)htControls["_" + Dbasic.Other.FixRuntimeControlName(var__main_tablename, "main").ToLower(cul)]).CurrentCell.RowNumber, __main_txtedit.Text);
					// The value goes to the grid's current cell, while the column and id saved at
					// mouse down tell __main_wr_str which stored value to change.
					__main_wr_str(var__main_f11col, __main_txtedit.Text, var__main_f11id.ToString(cul));
				}

				return "";
			}
			catch (Exception ex) { ShowError(ex, "_main_btnaccept_click"); return ""; }
		}
		private string __main_btnrefuse_click()
		{			try
			{
				__main_pnledit.Visible = false;

				return "";
			}
			catch (Exception ex) { ShowError(ex, "_main_btnrefuse_click"); return ""; }
		}
		private string __main_form11_show()
		{			try
			{
				// The form is set up first, then the table selected in combobox111 is loaded from
				// part 0.
				__main_prepresizer("11");
				__main_form11.Text = var__main_mf11_1;
				var__main_f11 = "true";
				var__main_fgetdict = "false";
				var__main_dictname = __main_combobox111.Items[__main_combobox111.SelectedIndex].ToString();
				// A "0" entry is added before loading, and __main_getdict clears the list and
				// fills it again.
				__main_combobox112.Items.Add("0");
				__main_getdict(var__main_dictname, "0");

				return "";
			}
			catch (Exception ex) { ShowError(ex, "_main_form11_show"); return ""; }
		}
		/// <summary>
		/// Loads one part of the table into Table11 and fills the part list and column list;
		/// var__main_fgetdict is "true" while this runs.
		/// </summary>
		private string __main_getdict(string var__main_dict, string var__main_part)
		{
			string index = "";
			string sql = "";
			{			try
			{
				Cursor.Current = Cursors.WaitCursor;
				var__main_fgetdict = "true";
				// The row count fixes how many parts exist. It is kept in var__main_dictrecs and
				// later used to find the last part.
				__main_comric.CommandText = "SELECT count(*) FROM " + var__main_dict;
				__main_readric.Value = __main_comric.ExecuteReader();
				bool _readnextrow_1 = __main_readric.ReadNextRow();
				if (_readnextrow_1) {
					var__main_dictrecs = __main_readric.GetValue(0);
				}
				__main_readric.Close();
				__main_combobox112.Items.Clear();
				index = "0";
				// Part numbers run from 0 while index ≤ count / part size. With 250 records and
				// 100 per part that is 2.5, giving parts 0, 1 and 2, and an empty table still
				// gives part 0.
				while ((index == ""? 0 : double.Parse(index, cul)) <= ((var__main_dictrecs == ""? 0 : double.Parse(var__main_dictrecs, cul)) / var__main_qdictrecsinpart)) {
					__main_combobox112.Items.Add(index);

					index = ((index == ""? 0 : double.Parse(index, cul)) + 1).ToString(cul);
				}
				__main_combobox112.SelectedIndex = (int)((var__main_part == ""? 0 : double.Parse(var__main_part, cul)));
				// Parts are ranges of id values, not row counts: part 1 with 100 per part selects
				// ids 100 to 199 ordered by id, so gaps in the ids leave fewer rows in that part.
				sql = "SELECT * FROM " + var__main_dict + " WHERE id between " + ((var__main_part == ""? 0 : double.Parse(var__main_part, cul)) * var__main_qdictrecsinpart).ToString(cul) + " and " + (((var__main_part == ""? 0 : double.Parse(var__main_part, cul)) + 1) * var__main_qdictrecsinpart - 1).ToString(cul) + " ORDER BY id";
				__main_comric.CommandText = sql;
				__main_comric.ExecuteTable((DataGrid)CEnhancedObject.GetControlStringOrRef("main", "Table11"), 0);
				__main_combobox113.Items.Clear();
				index = "0";
				while ((index == ""? 0 : double.Parse(index, cul)) <= __main_table11.dataTable.Columns.Count - 1) {
					// The column list shows the grid's column MappingNames in style order.
					__main_combobox113.Items.Add(__main_table11.TableStyles[0].GridColumnStyles[(int)(index == ""? 0 : double.Parse(index, cul))].MappingName);

					index = ((index == ""? 0 : double.Parse(index, cul)) + 1).ToString(cul);
				}
				__main_combobox113.SelectedIndex = 0;
				// The editor objects are rebuilt for the new grid content after every load.
				__main_setedit("Table11");
				var__main_fgetdict = "false";
				Cursor.Current = Cursors.Default;

				return "";
			}
			catch (Exception ex) { ShowError(ex, "_main_getdict"); return ""; }
			}
		}
		private string __main_button111_click()
		{
			string answer = "";
			string sql = "";
			string newId = "";
			string values = "";
			string index = "";
			{			try
			{
				// The dialog result is compared as its integer value, and 6 is Yes.
				answer = ((int)System.Windows.Forms.MessageBox.Show(var__main_mesdel4, var__main_mesdel3, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)).ToString(cul);
				if (LCompareEqual(answer, "6"))
				{
					// A new record gets the next id after the largest one, 1 in an empty table.
					// Every other column is set to an empty string.
					sql = "SELECT max(id)+1 FROM " + var__main_dictname;
					__main_comric.CommandText = sql;
					__main_readric.Value = __main_comric.ExecuteReader();
					bool _readnextrow_1 = __main_readric.ReadNextRow();
					if (_readnextrow_1) {
						newId = __main_readric.GetValue(0) == "" ? "1" : __main_readric.GetValue(0);
					}
					__main_readric.Close();
					// The statement lists every grid column except id with an empty string value,
					// then adds id last with the new id.
					sql = "INSERT INTO " + var__main_dictname + " (";
					values = "";
					index = "0";
					while ((index == ""? 0 : double.Parse(index, cul)) <= __main_table11.dataTable.Columns.Count - 1) {
						if (__main_table11.TableStyles[0].GridColumnStyles[(int)(index == ""? 0 : double.Parse(index, cul))].MappingName != "id")
						{
							sql = sql + __main_table11.TableStyles[0].GridColumnStyles[(int)(index == ""? 0 : double.Parse(index, cul))].MappingName + ",";
							values += "'',";
						}

						index = ((index == ""? 0 : double.Parse(index, cul)) + 1).ToString(cul);
					}
					sql = sql + "id) VALUES(" + values + newId + ")";
					__main_comric.CommandText = sql;
					__main_comric.ExecuteNonQuery();
					// Reloads the part that the old record count falls into. With 250 records and
					// 100 per part that is part 2, and the last row of that part is then made
					// current.
					__main_getdict(var__main_dictname, Math.Floor((var__main_dictrecs == ""? 0 : double.Parse(var__main_dictrecs, cul)) / var__main_qdictrecsinpart).ToString(cul));
					__main_table11.CurrentCell = new DataGridCell(__main_table11.dataTable.DefaultView.Count - 1, __main_table11.dataTable.Columns[__main_table11.TableStyles[0].GridColumnStyles[0].MappingName].Ordinal);
				}

				return "";
			}
			catch (Exception ex) { ShowError(ex, "_main_button111_click"); return ""; }
			}
		}
		private string __main_button112_click()
		{
			string text = "";
			string answer = "";
			{			try
			{
				// Runs only when the stored id parses as a number.
				if ((this.Other.IsNumber(var__main_f11id.ToString(cul)).ToLower(cul) == "true")) {
					// The confirmation shows the row's first column and its id, read from the row
					// that was clicked last; that row's id is the one deleted, also after a reload.
					var__main_f11id = (int)(double)__main_table11.GetCell("id", (int)(var__main_f11row == ""? 0 : double.Parse(var__main_f11row, cul)), false);
					text = __main_table11.TableStyles[0].GridColumnStyles[0].MappingName + "=" + (string)__main_table11.GetCell(__main_table11.TableStyles[0].GridColumnStyles[0].MappingName, (int)(var__main_f11row == ""? 0 : double.Parse(var__main_f11row, cul)), true) + ",id=" + (string)__main_table11.GetCell("id", (int)(var__main_f11row == ""? 0 : double.Parse(var__main_f11row, cul)), true) + "\r\n" + var__main_mesdel5;
					answer = ((int)System.Windows.Forms.MessageBox.Show(text, var__main_mesdel3, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)).ToString(cul);
					if (LCompareEqual(answer, "6"))
					{
						// The record is deleted by id, and then the part in var__main_dictpart is
						// reloaded.
						text = "DELETE FROM " + var__main_dictname + " WHERE id=" + var__main_f11id.ToString(cul);
						__main_comric.CommandText = text;
						__main_comric.ExecuteNonQuery();
						__main_getdict(var__main_dictname, var__main_dictpart);
					}
				}

				return "";
			}
			catch (Exception ex) { ShowError(ex, "_main_button112_click"); return ""; }
			}
		}
		private string __main_button113_click()
		{			try
			{
				// Closes this form; no other state here is changed.
				__main_form11.close();

				return "";
			}
			catch (Exception ex) { ShowError(ex, "_main_button113_click"); return ""; }
		}
}
}
