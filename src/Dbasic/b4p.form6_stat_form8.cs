/*
 * Builds per-field QSO statistics from the log and drives the keypad form that follows them.
 * collectstat runs one SQL query over the qso table, with name lookups from an attached reference
 * database, and loads the result into Table6; cretable6 resets that grid's columns first, and
 * button61 chains the two. For dxcc, collect_dxcc_call instead walks Table1's view row by row,
 * resolves each call sign through find_dxcc and fills the stat table through add_upd_stat inside
 * one transaction. Shared fields carry the user's choices between handlers: the combo box sets
 * fldstat, button65 sets fld2stat, and a successful collectstat clears fld2stat. The remaining
 * handlers resize the combo box on focus, toggle a hint label for the interval box, and let Form8
 * build a string from keypad presses.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Data;
using System.Media;
using System.Runtime.InteropServices;
using Dbasic.EnhancedControls;

namespace Dbasic
{
public partial class b4p
{	
/// <summary>
/// Doubles each single quote so a value can sit inside a quoted SQL or DataView filter literal, so
/// it's becomes it''s. A null value becomes an empty string.
/// </summary>
private string __main_sqlesc(string var__main_text)
{
	return var__main_text == null ? "" : var__main_text.Replace("'","''");
}
/// <summary>
/// Adds one prefix group's counts to the stat table; qqs is the number of QSOs and qsl the number
/// with a QSL status, both as number strings. Returns "true" only when a new row was inserted,
/// "false" when an existing row was updated and "" when an exception was reported, so callers can
/// count distinct entries from the "true" results.
/// </summary>
private string __main_add_upd_stat(string var__main_dxcc,string var__main_qqs,string var__main_qsl)
{
	try
	{
		__main_wlog("add_upd_stat",var__main_dxcc + ";" + var__main_qsl);
			string var__main_temp_qqs1;
			var__main_temp_qqs1 = "0";
			string var__main_temp_qsl1;
			var__main_temp_qsl1 = "0";
			bool var__main_newdb;
			var__main_newdb = false;
		// A row found here means an earlier group already created this prefix, so its stored
		// counts are kept for adding to.
		__main_command.CommandText = "SELECT qqso,qqsl FROM stat WHERE dxcc='"+__main_sqlesc(var__main_dxcc)+"'";
		__main_reader.Value = __main_command.ExecuteReader();
		if (__main_reader.ReadNextRow())
		{
			var__main_temp_qqs1 = __main_reader.GetValue(0);
			var__main_temp_qsl1 = __main_reader.GetValue(1);
		}else
		{
			var__main_newdb = true;
		}
		__main_reader.Close();
		if (var__main_newdb)
		{
			// country is cleared so a prefix missing from Prefix is stored with an empty country
			// instead of the previous group's. Continent, latitude and longitude keep their old
			// values in that case.
			var__main_country = "";
			__main_comric.CommandText = "SELECT Country,Continent,Latitude*100,Longitude*100 FROM Prefix WHERE DXCCPrefix='"+__main_sqlesc(var__main_dxcc)+"'";
			__main_readric.Value = __main_comric.ExecuteReader();
			if (__main_readric.ReadNextRow())
			{
				var__main_country = __main_readric.GetValue(0);
				var__main_continent = __main_readric.GetValue(1);
				// The reader returns text, so the scaled values are parsed with cul and divided
				// back; a stored 55.75 comes back as 5575 and ends as 55.75.
				var__main_latitude = double.Parse(__main_readric.GetValue(2),cul)/100;
				var__main_longitude = double.Parse(__main_readric.GetValue(3),cul)/100;
			}
			__main_readric.Close();
			// qqs and qsl are spliced in unquoted, so they must be plain numbers. The status
			// column is written as 1 for each inserted row.
			__main_command.CommandText = "INSERT INTO stat (dxcc,country,qqso,qqsl,status) VALUES ('"+__main_sqlesc(var__main_dxcc)+"','"+__main_sqlesc(var__main_country)+"',"+var__main_qqs+","+var__main_qsl+",1)";
			__main_command.ExecuteNonQuery();
			return "true";
		}else
		{
				// Empty strings count as zero; a stored qqso of 5 plus a qqs of 3 gives 8, written
				// back as text.
				var__main_temp_qqs1 = (((var__main_temp_qqs1 == "" ? 0d : double.Parse(var__main_temp_qqs1,cul)) + (var__main_qqs == "" ? 0d : double.Parse(var__main_qqs,cul)))).ToString(cul);
				var__main_temp_qsl1 = (((var__main_temp_qsl1 == "" ? 0d : double.Parse(var__main_temp_qsl1,cul)) + (var__main_qsl == "" ? 0d : double.Parse(var__main_qsl,cul)))).ToString(cul);
			__main_command.CommandText = "UPDATE stat set qqso="+var__main_temp_qqs1+",qqsl="+var__main_temp_qsl1+" WHERE dxcc='"+__main_sqlesc(var__main_dxcc)+"'";
			__main_command.ExecuteNonQuery();
		}
		return "false";
	}
	catch (Exception e0)
	{
		ShowError(e0,"_main_add_upd_stat");
		return "";
	}
}
/// <summary>
/// Rebuilds the stat table from the whole log, shows it in Table6 and then opens Form6.
/// </summary>
private string __main_button62_click()
{
	try
	{
		Cursor.Current = Cursors.WaitCursor;
		__main_collect_dxcc_call();
		__main_wlog("collect_dxcc_call","collected!");
		__main_command.CommandText = "SELECT * FROM stat";
		__main_command.ExecuteTable((DataGrid)CEnhancedObject.GetControlStringOrRef("main","Table6"),0);
			string var__main_ncol;
			var__main_ncol = __main_table6.dataTable.Columns.Count.ToString(cul);
		// Widths are set only for as many columns as widt6 holds; with six result columns and four
		// widths, the last two keep their default width.
		if ((var__main_ncol == "" ? 0d : double.Parse(var__main_ncol,cul)) > var__main_widt6.GetLength(0))
		{
			var__main_ncol = var__main_widt6.GetLength(0).ToString(cul);
		}
			string var__main_cx;
			var__main_cx = "0";
			double var__main_cw;
		for (var__main_cw=0d;var__main_cw<=(var__main_ncol == "" ? 0d : double.Parse(var__main_ncol,cul))-1;var__main_cw=var__main_cw+1)
		{
		// cx counts up in step with cw, as text, and picks both the column style and its width.
		__main_table6.TableStyles[0].GridColumnStyles[__main_table6.TableStyles[0].GridColumnStyles[(int) (var__main_cx == "" ? 0d : double.Parse(var__main_cx,cul))].MappingName].Width = var__main_widt6[(int) (var__main_cx == "" ? 0d : double.Parse(var__main_cx,cul))];
			double var__main_cx_1;
			var__main_cx_1 = var__main_cx == "" ? 0d : double.Parse(var__main_cx,cul)+1;
			var__main_cx = var__main_cx_1.ToString(cul);
		}
		Cursor.Current = Cursors.Default;
		__main_form6_show();
		return "";
	}
	catch (Exception e0)
	{
		ShowError(e0,"_main_button62_click");
		return "";
	}
}
/// <summary>
/// Regroups every QSO in Table1's view by the prefix find_dxcc resolves from its call sign and
/// writes one stat row per prefix. Counts build up while consecutive rows share a prefix and are
/// flushed through add_upd_stat when it changes; label61 counts the inserted rows, while label62
/// and button64 show progress.
/// </summary>
private string __main_collect_dxcc_call()
{
	try
	{
		__main_wlog("collect_dxcc_call","");
			string var__main_dxcc;
			// The underscore marks that no group has started yet, so the first row opens a group
			// without flushing anything.
			var__main_dxcc = "_";

			string var__main_call;
			var__main_call = "";

			string var__main_status;
			var__main_status = "";
		__main_label61.Text = "0";
		// The button stays disabled while DoEvents runs inside the loop, so a click during the
		// pass can't start a second one.
		__main_button62.Enabled = false;
			string var__main_widt;
			var__main_widt = var__main_wform.ToString(cul);
		// The delete and every insert or update share one transaction, which is ended on both the
		// normal and the exception path.
		__main_connection.BeginTransaction();
			string var__main_dxcc_count;
			var__main_dxcc_count = "0";
			string var__main_qsl;
			var__main_qsl = "0";
			string var__main_i;
			var__main_i = "0";
		__main_command.CommandText = "DELETE FROM stat";
		__main_command.ExecuteNonQuery();
		// The grouping depends on this sort. Without it, one country would be split into several
		// groups, and each group after the first would add to its row instead of creating it.
		// A filter left by a search or a statistics cell is cleared, so the whole log is counted.
		__main_table1.dataTable.DefaultView.RowFilter = "";
		__main_table1.dataTable.DefaultView.Sort = "dxcc";
			double var__main_i_1;
		for (var__main_i_1=var__main_i == "" ? 0d : double.Parse(var__main_i,cul);var__main_i_1<=__main_table1.dataTable.DefaultView.Count-1;var__main_i_1=var__main_i_1+1)
		{
		// Reset before each lookup, so a lookup that sets nothing leaves the marker instead of the
		// previous row's prefix.
		var__main_dxccpref = "?";
		var__main_call =(string)__main_table1.GetCell("call",(int) (var__main_i == "" ? 0d : double.Parse(var__main_i,cul)),true);
		// find_dxcc sets dxccpref for this call sign; a call with no prefix leaves it "".
		__main_find_dxcc(var__main_call);
			if (!CompareEqual(var__main_dxcc,var__main_dxccpref))
			{
			// Only a "true" result, meaning a new stat row, raises label61, so a prefix met again
			// in a later group is added to its row but not counted twice.
			if (!LCompareEqual(var__main_dxcc,"_") && __main_add_upd_stat(var__main_dxcc,var__main_dxcc_count,var__main_qsl) == "true")
			{
				__main_label61.Text = ((double.Parse(__main_label61.Text,cul)) + 1).ToString(cul);
				__main_label62.Text = var__main_i;
				// Progress bar width: with widt 245 and row 50 of 99, the width is 50*240/100 =
				// 120.
				__main_button64.Width = (int) ((var__main_i == "" ? 0d : double.Parse(var__main_i,cul))*((var__main_widt == "" ? 0d : double.Parse(var__main_widt,cul))-5)/(__main_table1.dataTable.DefaultView.Count+1));
				__main_form6.Refresh();
			}
				var__main_dxcc = var__main_dxccpref;
				var__main_dxcc_count = "0";
				var__main_qsl = "0";
			}
			// Each row counts as one QSO, and a row with a non-empty status also counts as one
			// QSL.
			var__main_dxcc_count = ((var__main_dxcc_count == "" ? 0d : double.Parse(var__main_dxcc_count,cul)) + 1).ToString(cul);
			var__main_status = (string)__main_table1.GetCell("status",(int) (var__main_i == "" ? 0d : double.Parse(var__main_i,cul)),true);
			if (var__main_status != "")
			{
				var__main_qsl = ((var__main_qsl == "" ? 0d : double.Parse(var__main_qsl,cul)) + 1).ToString(cul);
			}
			// Lets the labels and the progress bar repaint during a long pass.
			System.Windows.Forms.Application.DoEvents();

		var__main_i = ((var__main_i == "" ? 0d : double.Parse(var__main_i,cul)) + 1).ToString(cul);
		}
		// The last group is never followed by a change of prefix, so it is flushed here after the
		// loop.
		if (!LCompareEqual(var__main_dxcc,"_") && __main_add_upd_stat(var__main_dxcc,var__main_dxcc_count,var__main_qsl) == "true")
		{
			__main_label61.Text = ((double.Parse(__main_label61.Text,cul)) + 1).ToString(cul);
		}
		__main_connection.EndTransaction();
		var__main_qdxcc = __main_label61.Text;
		// Puts Table1's view back in descending N order after the dxcc sort.
		__main_table1.dataTable.DefaultView.Sort = "N DESC";
		__main_button62.Enabled = true;
		return "";
	}
	catch (Exception e0)
	{
		__main_connection.EndTransaction();
		ShowError(e0,"_main_collect_dxcc_call");
		return "";
	}
}
/// <summary>
/// Filters Table1 to the rows whose statistics field equals the clicked cell and echoes that value
/// into textbox02. The filter column is fldstat whichever Table6 column was clicked, and a value
/// such as A'B is escaped to A''B inside the filter literal.
/// </summary>
private string __main_table6_selectionchanged(string var__main_colname,string var__main_row)
{
	try
	{
		__main_table1.dataTable.DefaultView.RowFilter = var__main_fldstat + "='" + __main_sqlesc((string)__main_table6.GetCell(var__main_colname,(int) (var__main_row == "" ? 0d : double.Parse(var__main_row,cul)),true))+"'";
		__main_textbox02.Text =(string)__main_table6.GetCell(var__main_colname,(int) (var__main_row == "" ? 0d : double.Parse(var__main_row,cul)),true);
		return "";
	}
	catch (Exception e0)
	{
		ShowError(e0,"_main_table6_selectionchanged");
		return "";
	}
}
/// <summary>
/// Builds statistics for the chosen field. For dxcc without a second field (four columns), the grid's
/// columns are also copied into the stat table, all in one transaction.
/// </summary>
private string __main_button61_click()
{
	try
	{
		__main_button62.Visible = false;
		Cursor.Current = Cursors.WaitCursor;
		__main_cretable6(var__main_fldstat);
		__main_collectstat(var__main_fldstat);
		// Four columns means no second field was grouped: value, description, qso and qsl. A
		// second field adds a fifth column and skips this copy. fld2stat can't be tested here
		// because collectstat has already cleared it.
		if (LCompareEqual(var__main_fldstat,"dxcc") && __main_table6.dataTable.Columns.Count == 4)
		{
			__main_connection.BeginTransaction();
			__main_command.CommandText = "DELETE FROM stat";
			__main_command.ExecuteNonQuery();
				string var__main_i;
				var__main_i = "0";
				double var__main_i_1;
			for (var__main_i_1=var__main_i == "" ? 0d : double.Parse(var__main_i,cul);var__main_i_1<=__main_table6.dataTable.DefaultView.Count-1;var__main_i_1=var__main_i_1+1)
			{
				// Grid columns are read by MappingName in display order 0 to 3; the two count
				// columns go in unquoted as numbers.
				__main_command.CommandText = "INSERT INTO stat (dxcc,country,qqso,qqsl,status) VALUES ('"+__main_sqlesc((string)__main_table6.GetCell(__main_table6.TableStyles[0].GridColumnStyles[0].MappingName,(int) (var__main_i == "" ? 0d : double.Parse(var__main_i,cul)),true))+"','"+__main_sqlesc((string)__main_table6.GetCell(__main_table6.TableStyles[0].GridColumnStyles[1].MappingName,(int) (var__main_i == "" ? 0d : double.Parse(var__main_i,cul)),true))+"',"+(string)__main_table6.GetCell(__main_table6.TableStyles[0].GridColumnStyles[2].MappingName,(int) (var__main_i == "" ? 0d : double.Parse(var__main_i,cul)),true)+","+(string)__main_table6.GetCell(__main_table6.TableStyles[0].GridColumnStyles[3].MappingName,(int) (var__main_i == "" ? 0d : double.Parse(var__main_i,cul)),true)+",1)";
				__main_command.ExecuteNonQuery();
			var__main_i = ((var__main_i == "" ? 0d : double.Parse(var__main_i,cul)) + 1).ToString(cul);
			}
			__main_connection.EndTransaction();
		}
		Cursor.Current = Cursors.Default;
		return "";
	}
	catch (Exception e0)
	{
		__main_connection.EndTransaction();
		ShowError(e0,"_main_button61_click");
		return "";
	}
}
/// <summary>
/// Builds and runs one grouped SQL query over qso for the given field, loading value, description,
/// QSO count and QSL count per group into Table6, and the number of groups into label61 and qdxcc.
/// Rows whose N is not above zero are left out, and a date interval from textbox61 narrows both the
/// groups and the counts.
/// </summary>
private string __main_collectstat(string var__main_field)
{
	try
	{
		__main_wlog("CollectStat",var__main_field);
			string var__main_descriptioncolumn;
			// An empty SQL literal, so a field with no lookup table still yields a description
			// column and keeps the column count at four.
			var__main_descriptioncolumn = "''";
			string var__main_interval;
			var__main_interval = "";
		if (__main_textbox61.Text != "")
		{
				string var__main_qtime1;
				var__main_qtime1 = __main_textbox61.Text;
				string var__main_tmp;
				// A dash is treated like a space, so "a b-c d" splits into four parts and "a b"
				// into two.
				var__main_tmp = var__main_qtime1.Replace("-"," ");
				var__main_interv = var__main_tmp.Split(" ".ToCharArray());
		if (var__main_interv.GetLength(0).ToString(cul) == "2")
		{
				string var__main_pr1;
				var__main_pr1 = var__main_interv[0];
			if (this.Other.IsNumber(var__main_pr1).ToLower(cul) == "true")
			{
				string var__main_pr2;
				var__main_pr2 = var__main_interv[1];
				if (this.Other.IsNumber(var__main_pr2).ToLower(cul) == "true")
				{
					// Two numeric parts give the start date and time, and the end is set to the
					// current UTC time.
					var__main_datfr = var__main_interv[0] + " " + var__main_interv[1];
					// Format z yields the local UTC offset in hours, such as +3, so utcdiff
					// becomes -3 and the current time minus three hours gives the UTC end.
					dateFormat = ("z d").ToLower(cul).Replace("m","M").Replace("s","s");
					var__main_tmps = DateTime.Now.ToString(dateFormat,cul).Split(" ".ToCharArray());
					var__main_utcdiff = (int) (-1*(var__main_tmps[0] == "" ? 0 : int.Parse(var__main_tmps[0] == "" ? "0" : var__main_tmps[0],cul)));
					// dateFormat and timeFormat are shared fields and keep these values after this
					// call; lowercasing and then upper-casing m gives yyyyMMdd.
					dateFormat = ("yyyymmdd").ToLower(cul).Replace("m","M").Replace("s","s");
					timeFormat = "HHmm".Replace("M","m").Replace("S","s").Replace("T","t");
					var__main_datto = DateTime.Now.AddHours(var__main_utcdiff).AddMinutes(0).AddSeconds(0).ToString(dateFormat,cul) + " " + DateTime.Now.AddHours(var__main_utcdiff).AddMinutes(0).AddSeconds(0).ToString(timeFormat,cul);
				}
			}
		}
		// Four numeric parts give both ends of the interval directly.
		if (var__main_interv.GetLength(0).ToString(cul) == "4")
		{
				string var__main_pr1;
				var__main_pr1 = var__main_interv[0];
			if (this.Other.IsNumber(var__main_pr1).ToLower(cul) == "true")
			{
				string var__main_pr2;
				var__main_pr2 = var__main_interv[1];
				if (this.Other.IsNumber(var__main_pr2).ToLower(cul) == "true")
				{
					string var__main_pr3;
					var__main_pr3 = var__main_interv[2];
					if (this.Other.IsNumber(var__main_pr3).ToLower(cul) == "true")
					{
						string var__main_pr4;
						var__main_pr4 = var__main_interv[3];
						if (this.Other.IsNumber(var__main_pr4).ToLower(cul) == "true")
						{
							var__main_datfr = var__main_interv[0] + " " + var__main_interv[1];
							var__main_datto = var__main_interv[2] + " " + var__main_interv[3];
						}
					}
				}
			}
		}
		// Any other shape, or a non-numeric part, leaves datfr and datto as an earlier call set
		// them, and the clause is built from those values. dat is compared against them as text.
		var__main_interval = "and dat between '"+__main_sqlesc(var__main_datfr)+"' and '"+__main_sqlesc(var__main_datto)+"'";
		}
			string var__main_selectdxcc;
			var__main_selectdxcc = "";
			string var__main_addtogroupby;
			var__main_addtogroupby = "";
			string var__main_extracolumn;
			var__main_extracolumn = "";
			string var__main_where;
			var__main_where = "";
			string var__main_cleanfield;
			var__main_cleanfield = "q." + var__main_field;
			string var__main_cleanfield1;
			var__main_cleanfield1 = "q." + var__main_field;
			string var__main_fieldname;
			var__main_fieldname = var__main_field;
		// Grouping by the same field twice adds nothing, so the second field is dropped.
		if (CompareEqual(var__main_fld2stat,var__main_field))
		{
			var__main_fld2stat = "";
		}
		if (LCompareEqual(var__main_fld2stat,""))
		{
			__main_label63.Text = var__main_field;
		}
		// Each lookup reads from the attached ricd database and falls back to '-' when no name
		// matches; the alias i names the resulting column.
		if (LCompareEqual(var__main_field,"dxcc"))
		{
			var__main_descriptioncolumn = "ifnull((select Country FROM ricd.Prefix where DXCCPrefix=dxcc),'-') i ";
		}
		if (LCompareEqual(var__main_field,"iota"))
		{
			var__main_descriptioncolumn = "ifnull((select Naim FROM ricd.IOTA where ricd.IOTA.IOTA=q.iota),'-') i ";
		}
		// For the state field, the lookup table depends on the text of label53.
		if (LCompareEqual(var__main_field,"state") && __main_label53.Text == "RDA")
		{
			var__main_descriptioncolumn = "ifnull((select Naim FROM ricd.RDA where state=ricd.RDA.RDA),'-') i ";
		}
		if (LCompareEqual(var__main_field,"state") && __main_label53.Text == "DOK")
		{
			var__main_descriptioncolumn = "ifnull((select Naim FROM ricd.DOK where state=ricd.DOK.DOK),'-') i ";
		}
		if (LCompareEqual(var__main_field,"via") || LCompareEqual(var__main_field,"prim") || LCompareEqual(var__main_field,"dop") || LCompareEqual(var__main_field,"inf") || LCompareEqual(var__main_field,"addd")|| LCompareEqual(var__main_field,"zap"))
		{
				string var__main_i;
				var__main_i = "0";
				double var__main_i_1;
			// dops and dopl are parallel arrays. The first entry that names this field decides,
			// and only a WFF type gets a name lookup.
			for (var__main_i_1=var__main_i == "" ? 0d : double.Parse(var__main_i,cul);var__main_i_1<=var__main_dops.GetLength(0)-1;var__main_i_1=var__main_i_1+1)
			{
				string var__main_selfld;
				var__main_selfld = var__main_dops[(int) (var__main_i == "" ? 0d : double.Parse(var__main_i,cul))];
				if (CompareEqual(var__main_selfld,var__main_field))
				{
					string var__main_selfld1;
					var__main_selfld1 = var__main_dopl[(int) (var__main_i == "" ? 0d : double.Parse(var__main_i,cul))];
					if ((var__main_selfld1).ToUpper(cul)=="WFF")
					{
						var__main_descriptioncolumn = "ifnull((select Naim FROM ricd.WFF where "+var__main_field+"=ricd.WFF.WFF),'-') i ";
					}
					break;
				}
			var__main_i = ((var__main_i == "" ? 0d : double.Parse(var__main_i,cul)) + 1).ToString(cul);
			}
		}
		// A second field joins the select list, the GROUP BY and the correlated count subqueries,
		// so each pair of values gets its own row.
		if (!LCompareEqual(var__main_fld2stat,""))
		{
			var__main_selectdxcc = "," + var__main_fld2stat;
			var__main_extracolumn = var__main_selectdxcc;
			var__main_addtogroupby = var__main_selectdxcc;
			var__main_where = " AND " + var__main_fld2stat + "=q." + var__main_fld2stat;
			// F is grouped by its whole-number rounding, so 14.07 and 14.2 fall into the same
			// group, and it is shown to one decimal.
			if (LCompareEqual(var__main_fld2stat,"F"))
			{
				var__main_extracolumn = ",Round(q.F,1) F_";
				var__main_addtogroupby = ",Round(F)";
				var__main_where = " AND Round(q.F)=Round(F)";
			}
		}
		// As the main field, F is grouped and counted by Round(F), while the shown value is
		// Round(q.F,1) taken from one row of the group.
		if (LCompareEqual(var__main_field,"F"))
		{
			var__main_cleanfield = "Round(q."+var__main_field+")";
			var__main_cleanfield1 = "Round(q."+var__main_field+",1)";
			var__main_fieldname = "Round(" + var__main_field + ")";
		}
			string var__main_query;
		// In each count subquery an unqualified field refers to the inner qso and q. refers to the
		// outer row, so it counts the QSOs that share the outer group's value; ifnull turns a
		// missing count into 0. The reference database is attached from b4pdir for the lookups and
		// detached in the same command.
		var__main_query = "attach database '" + __main_sqlesc(b4pdir) + "\\ricdb' as ricd; SELECT "+var__main_cleanfield1+" "+var__main_field+"_, "+ var__main_descriptioncolumn + var__main_extracolumn + ", ifnull((SELECT count(*) qqsl FROM qso WHERE "+var__main_cleanfield+"="+var__main_fieldname+""+var__main_where+" AND N>0 "+var__main_interval+" GROUP BY "+var__main_fieldname+"),0) qqso, ifnull((Select count(*) qqsl FROM qso WHERE status<>'' AND "+var__main_cleanfield+"="+var__main_fieldname+""+var__main_where+" AND N>0 "+var__main_interval+" GROUP BY "+var__main_fieldname+"),0) qqsl "+" FROM qso q WHERE N>0 "+var__main_interval+" GROUP BY "+var__main_fieldname+ var__main_addtogroupby +" ORDER BY "+var__main_fieldname+ var__main_addtogroupby +";detach database ricd";
		__main_command.CommandText = var__main_query;
		__main_command.ExecuteTable((DataGrid)CEnhancedObject.GetControlStringOrRef("main","Table6"),0);
			string var__main_ncol;
			var__main_ncol = __main_table6.dataTable.Columns.Count.ToString(cul);
		if ((var__main_ncol == "" ? 0d : double.Parse(var__main_ncol,cul)) > var__main_widt6.GetLength(0))
		{
			var__main_ncol = var__main_widt6.GetLength(0).ToString(cul);
		}
			double var__main_cw;
		for (var__main_cw=0d;var__main_cw<=(var__main_ncol == "" ? 0d : double.Parse(var__main_ncol,cul))-1;var__main_cw=var__main_cw+1)
		{
		__main_table6.TableStyles[0].GridColumnStyles[__main_table6.TableStyles[0].GridColumnStyles[(int) var__main_cw].MappingName].Width = var__main_widt6[(int) var__main_cw];
		}
		// The group count goes to qdxcc and label61, and fld2stat is then cleared so a second
		// field applies to one run only.
		var__main_qdxcc = __main_table6.dataTable.DefaultView.Count.ToString(cul);
		__main_label61.Text = var__main_qdxcc;
		var__main_fld2stat = "";
		__main_button65.Text = var__main_lefmen4;
		return "";
	}
	catch (Exception e0)
	{
		ShowError(e0,"_main_collectstat");
		return "";
	}
}
/// <summary>
/// Empties Table6 and replaces its columns with four string columns for the field, a description,
/// qso and qsl, sized by xscale; with an xscale of 2 the widths are 80, 220, 60 and 60.
/// </summary>
private string __main_cretable6(string var__main_field)
{
	try
	{
		__main_table6.dataTable.Clear();
		__main_table6.dataTable.AcceptChanges();
			string var__main_i;
			var__main_i = "0";
			double var__main_ncol;
			var__main_ncol = __main_table6.dataTable.Columns.Count-1;
			double var__main_i_1;
		// Each pass removes whatever column is first, so the loop runs once for each column that
		// existed at the start.
		for (var__main_i_1=var__main_i == "" ? 0d : double.Parse(var__main_i,cul);var__main_i_1<=var__main_ncol;var__main_i_1=var__main_i_1+1)
		{
			__main_table6.RemoveCol(__main_table6.TableStyles[0].GridColumnStyles[0].MappingName);
		var__main_i = ((var__main_i == "" ? 0d : double.Parse(var__main_i,cul)) + 1).ToString(cul);
		}
		__main_table6.AddCol(typeof(string),var__main_field,(int) (40d*var__main_xscale),false);
		__main_table6.AddCol(typeof(string),"...",(int) (110d*var__main_xscale),false);
		__main_table6.AddCol(typeof(string),"qso",(int) (30d*var__main_xscale),false);
		__main_table6.AddCol(typeof(string),"qsl",(int) (30d*var__main_xscale),false);
		return "";
	}
	catch (Exception e0)
	{
		ShowError(e0,"_main_cretable6");
		return "";
	}
}
/// <summary>
/// Scales the combo box's font and size up by dropboxscale. The lost-focus handler divides by the
/// same factor, so the two must run as a pair to bring the box back to its size.
/// </summary>
private string __main_combobox61_gotfocus()
{
	try
	{
		__main_combobox61.BringToFront();
		__main_combobox61.Font = new Font(__main_combobox61.Font.Name,(float) ((__main_combobox61.Font.Size)*var__main_dropboxscale),__main_combobox61.Font.Style);
		__main_combobox61.Width = __main_combobox61.Width*var__main_dropboxscale;
		__main_combobox61.Height = __main_combobox61.Height*var__main_dropboxscale;
		return "";
	}
	catch (Exception e0)
	{
		ShowError(e0,"_main_combobox61_gotfocus");
		return "";
	}
}
private string __main_combobox61_lostfocus()
{
	try
	{
		__main_combobox61.Font = new Font(__main_combobox61.Font.Name,(float) ((__main_combobox61.Font.Size)/var__main_dropboxscale),__main_combobox61.Font.Style);
		__main_combobox61.Width = __main_combobox61.Width/var__main_dropboxscale;
		__main_combobox61.Height = __main_combobox61.Height/var__main_dropboxscale;
		return "";
	}
	catch (Exception e0)
	{
		ShowError(e0,"_main_combobox61_lostfocus");
		return "";
	}
}
/// <summary>
/// Records the chosen field for the next statistics run. label63 shows it only when no second field
/// is set, and button62 is offered only for dxcc without a second field, the same case in which
/// button61 copies the results into stat.
/// </summary>
private string __main_combobox61_selectionchanged(string var__main_index,string var__main_value)
{
	try
	{
		var__main_fldstat = var__main_value;
		if (LCompareEqual(var__main_fld2stat,""))
		{
			__main_label63.Text = var__main_fldstat;
		}
		else
		{
			__main_label63.Text = "";
		}
		if (LCompareEqual(var__main_fldstat,"dxcc") && LCompareEqual(var__main_fld2stat,""))
		{
			__main_button62.Visible = true;
		}
		else
		{
			__main_button62.Visible = false;
		}
		__main_button63.BringToFront();
		return "";
	}
	catch (Exception e0)
	{
		ShowError(e0,"_main_combobox61_selectionchanged");
		return "";
	}
}
/// <summary>
/// Marks the current field as the second grouping field; picking another field in the combo box
/// then gives a two-field statistics run.
/// </summary>
private string __main_button65_click()
{
	try
	{
		var__main_fld2stat = var__main_fldstat;
		__main_button65.Text = var__main_fldstat;
		return "";
	}
	catch (Exception e0)
	{
		ShowError(e0,"_main_button65_click");
		return "";
	}
}
/// <summary>
/// Any key hides label65, and the lost-focus handler shows it again only if textbox61 is left
/// empty.
/// </summary>
private string __main_textbox61_keypress(string var__main_key)
{
	try
	{
			if (__main_label65.Visible)
			{
				__main_label65.Visible = false;
			}
		return "";
	}
	catch (Exception e0)
	{
		ShowError(e0,"_main_textbox61_keypress");
		return "";
	}
}
private string __main_textbox61_lostfocus()
{
	try
	{
		if (__main_textbox61.Text == "")
		{
			__main_label65.Visible = true;
		}
		else
		{
			__main_label65.Visible = false;
		}
		return "";
	}
	catch (Exception e0)
	{
		ShowError(e0,"_main_textbox61_lostfocus");
		return "";
	}
}
/// <summary>
/// Resets the keypad string and opens Form8 for the first entry of bigkbdfields, with a title
/// naming that field and the current combobox3 and combobox4 choices. With no fields, it shows
/// mesf7f, sets bigkbdtype to 0 and closes the form instead.
/// </summary>
private string __main_form8_show()
{
	try
	{
		__main_wlog("Form8_Show","");
		__main_prepresizer("8");
		__main_form8.Text = var__main_mf8_1;
		var__main_bigkbdnum = 0;
		var__main_form7str = "";
		__main_textbox81.Text = var__main_form7str;
		if (var__main_bigkbdfields.GetLength(0).ToString() == "0")
		{
			if (MessageBox.Show(var__main_mesf7f,"",MessageBoxButtons.OK,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1)==DialogResult.OK){;}
			var__main_bigkbdtype = 0;
			__main_form8.close();
			return "";
		}
		__main_clear_f2();
		// If combobox3 or combobox4 has no selection, the index -1 throws and ShowError reports
		// it.
		__main_form8.Text = "  " + var__main_bigkbdfields[(int) var__main_bigkbdnum] + "     (" + __main_combobox3.Items[(int) __main_combobox3.SelectedIndex] + "  " + __main_combobox4.Items[(int) __main_combobox4.SelectedIndex]+")";
		__main_combobox81.Visible = false;
		__main_combobox82.Visible = false;
		// The hidden Form8 combo boxes take over the main form's current selections.
		__main_combobox81.SelectedIndex = (int)__main_combobox3.SelectedIndex;
		__main_combobox82.SelectedIndex = (int)__main_combobox4.SelectedIndex;
		return "";
	}
	catch (Exception e0)
	{
		ShowError(e0,"_main_form8_show");
		return "";
	}
}
/// <summary>
/// Keypad key 0 appends its character to form7str and mirrors the whole string into textbox81; the
/// keys 1 to 9, A and B below work the same way.
/// </summary>
private string __main_button800_click()
{
	try
	{
		var__main_form7str = var__main_form7str + "0";
		__main_textbox81.Text = var__main_form7str;
		return "";
	}
	catch (Exception e0)
	{
		ShowError(e0,"_main_button800_click");
		return "";
	}
}
private string __main_button801_click()
{
	try
	{
		var__main_form7str = var__main_form7str + "1";
		__main_textbox81.Text = var__main_form7str;
		return "";
	}
	catch (Exception e0)
	{
		ShowError(e0,"_main_button801_click");
		return "";
	}
}
private string __main_button802_click()
{
	try
	{
		var__main_form7str = var__main_form7str + "2";
		__main_textbox81.Text = var__main_form7str;
		return "";
	}
	catch (Exception e0)
	{
		ShowError(e0,"_main_button802_click");
		return "";
	}
}
private string __main_button803_click()
{
	try
	{
		var__main_form7str = var__main_form7str + "3";
		__main_textbox81.Text = var__main_form7str;
		return "";
	}
	catch (Exception e0)
	{
		ShowError(e0,"_main_button803_click");
		return "";
	}
}
private string __main_button804_click()
{
	try
	{
		var__main_form7str = var__main_form7str + "4";
		__main_textbox81.Text = var__main_form7str;
		return "";
	}
	catch (Exception e0)
	{
		ShowError(e0,"_main_button804_click");
		return "";
	}
}
private string __main_button805_click()
{
	try
	{
		var__main_form7str = var__main_form7str + "5";
		__main_textbox81.Text = var__main_form7str;
		return "";
	}
	catch (Exception e0)
	{
		ShowError(e0,"_main_button805_click");
		return "";
	}
}
private string __main_button806_click()
{
	try
	{
		var__main_form7str = var__main_form7str + "6";
		__main_textbox81.Text = var__main_form7str;
		return "";
	}
	catch (Exception e0)
	{
		ShowError(e0,"_main_button806_click");
		return "";
	}
}
private string __main_button807_click()
{
	try
	{
		var__main_form7str = var__main_form7str + "7";
		__main_textbox81.Text = var__main_form7str;
		return "";
	}
	catch (Exception e0)
	{
		ShowError(e0,"_main_button807_click");
		return "";
	}
}
private string __main_button808_click()
{
	try
	{
		var__main_form7str = var__main_form7str + "8";
		__main_textbox81.Text = var__main_form7str;
		return "";
	}
	catch (Exception e0)
	{
		ShowError(e0,"_main_button808_click");
		return "";
	}
}
private string __main_button809_click()
{
	try
	{
		var__main_form7str = var__main_form7str + "9";
		__main_textbox81.Text = var__main_form7str;
		return "";
	}
	catch (Exception e0)
	{
		ShowError(e0,"_main_button809_click");
		return "";
	}
}
/// <summary>
/// A and B extend the keypad beyond the ten digits, appending letters to the same string.
/// </summary>
private string __main_button810_click()
{
	try
	{
		var__main_form7str = var__main_form7str + "A";
		__main_textbox81.Text = var__main_form7str;
		return "";
	}
	catch (Exception e0)
	{
		ShowError(e0,"_main_button810_click");
		return "";
	}
}
private string __main_button811_click()
{
	try
	{
		var__main_form7str = var__main_form7str + "B";
		__main_textbox81.Text = var__main_form7str;
		return "";
	}
	catch (Exception e0)
	{
		ShowError(e0,"_main_button811_click");
		return "";
	}
}
}
}
