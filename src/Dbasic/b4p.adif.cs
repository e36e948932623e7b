using System;
using System.IO;
using System.Windows.Forms;

namespace Dbasic {
public partial class b4p {
	/// <summary>
	/// The ADIF tag of each slot of adifw for this run: slots 0-11 and 18-24 as app_start sets them,
	/// the extra fields 12-17 from their settings sections ([via] without an "ADIF=" line keeps its
	/// default QSL_VIA), and the [OperLocator]/[OperRDA] "ADIF=" tags (slots 26/25) in place of
	/// MY_GRIDSQUARE/MY_STATE for myloc/myrda.
	/// </summary>
	private string[] __main_adif_tags()
	{
		string[] var__main_tags = (string[])var__main_adifw.Clone();
		if (LCompareEqual(var__main_tags[12], "") && !LCompareEqual(var__main_viaadif, "")) {
			var__main_tags[12] = "<" + var__main_viaadif + ":";
		}
		if (!LCompareEqual(var__main_tags[26], "")) {
			var__main_tags[18] = var__main_tags[26];
		}
		if (!LCompareEqual(var__main_tags[25], "")) {
			var__main_tags[19] = var__main_tags[25];
		}
		return var__main_tags;
	}

	/// <summary>One ADIF field, e.g. "&lt;CALL:5&gt;N0ABC "; nothing for an empty tag or value.</summary>
	private string __main_adif_field(string var__main_tag, string var__main_value)
	{
		if (LCompareEqual(var__main_tag, "") || LCompareEqual(var__main_value, "")) {
			return "";
		}
		return var__main_tag + var__main_value.Length.ToString(cul) + ">" + var__main_value + " ";
	}

	/// <summary>
	/// The band (meters) of a frequency in MHz: the highest lower edge in var__main_bands not above
	/// it, when the frequency lies below 1.25 times that edge (14.074 gives 20M, 50 gives "").
	/// </summary>
	private string __main_adif_band(string var__main_f)
	{
		double var__main_mhz;
		string var__main_band = "";
		if (!double.TryParse(var__main_f, System.Globalization.NumberStyles.Float, cul, out var__main_mhz)) {
			return "";
		}
		for (int var__main_k = 0; var__main_k < var__main_bands.GetLength(0); var__main_k++) {
			double var__main_edge = double.Parse(var__main_bands[var__main_k], cul);
			if (var__main_mhz >= var__main_edge && var__main_mhz < var__main_edge * 1.25) {
				var__main_band = var__main_meters[var__main_k];
			}
		}
		return var__main_band;
	}

	/// <summary>
	/// Writes the QSOs of the log (N&gt;0, oldest first) to an ADIF file: a header, then one record per
	/// QSO ending in &lt;EOR&gt;. When var__main_datfr/var__main_datto are set (yyyyMMddHHmm, as the
	/// main menu and exit set them), only QSOs whose dat lies in that range, both ends included, are
	/// written. QSO_DATE and TIME_ON come from dat "yyyyMMdd HHmm", BAND from F, QSL_RCVD is Y when
	/// status is not empty.
	/// </summary>
	private string __main_exp_qso(string var__main_file)
	{
		string[] var__main_tags;
		string var__main_dat = "";
		string var__main_rec = "";
		string var__main_v = "";
		try
		{
			__main_wlog("exp_qso", var__main_file + "|" + var__main_datfr + "-" + var__main_datto);
			var__main_tags = __main_adif_tags();
			htStreams.Add("_main_c4", new CStreamWriter(Path.Combine(b4pdir, var__main_file), false, System.Text.Encoding.UTF8));
			((StreamWriter)htStreams["_main_c4"]).WriteLine("ADIF " + var__main_oper + " " + var__main_datfr + "-" + var__main_datto);
			((StreamWriter)htStreams["_main_c4"]).WriteLine(__main_adif_field("<ADIF_VER:", "3.1.0") + __main_adif_field("<PROGRAMVERSION:", var__main_vers) + "<EOH>");
			__main_connection.BeginTransaction();
			__main_command.CommandText = "SELECT * FROM qso WHERE N>0 ORDER BY N";
			__main_reader.Value = __main_command.ExecuteReader();
			while (__main_reader.ReadNextRow())
			{
				var__main_dat = __main_reader.GetValue(7).Replace(" ", "");
				if (!LCompareEqual(var__main_datfr, "") && string.CompareOrdinal(var__main_dat, var__main_datfr.Replace(" ", "")) < 0) {
					continue;
				}
				if (!LCompareEqual(var__main_datto, "") && string.CompareOrdinal(var__main_dat, var__main_datto.Replace(" ", "")) > 0) {
					continue;
				}
				var__main_rec = "";
				// Columns 0-20 of qso are in step with namarr and with the tag slots.
				for (int var__main_k = 0; var__main_k <= 20; var__main_k++)
				{
					var__main_v = __main_reader.GetValue(var__main_k);
					if (var__main_k == 7) {
						var__main_v = var__main_dat.Substring(0, Math.Min(8, var__main_dat.Length));
					}
					var__main_rec = var__main_rec + __main_adif_field(var__main_tags[var__main_k], var__main_v);
				}
				var__main_rec = var__main_rec + __main_adif_field(var__main_tags[21], var__main_dat.Length > 8 ? var__main_dat.Substring(8) : "");
				var__main_rec = var__main_rec + __main_adif_field(var__main_tags[22], __main_reader.GetValue(21) != "" ? "Y" : "");
				var__main_rec = var__main_rec + __main_adif_field(var__main_tags[28], __main_adif_band(__main_reader.GetValue(1)));
				((StreamWriter)htStreams["_main_c4"]).WriteLine(var__main_rec + "<EOR>");
			}
			__main_reader.Close();
			__main_connection.EndTransaction();
			if(htStreams.Contains("_main_c4")){((IStream)htStreams["_main_c4"]).Close();htStreams.Remove("_main_c4");}
			return "";
		}
		catch (Exception ex)
		{
			if(htStreams.Contains("_main_c4")){((IStream)htStreams["_main_c4"]).Close();htStreams.Remove("_main_c4");}
			ShowError(ex, "_main_exp_qso");
			return "";
		}
	}

	/// <summary>
	/// Reads an ADIF file (after its header, if it has one) into new QSOs numbered from
	/// var__main_qso_n, then reloads Table1. Each record's fields go to var__main_adifp by tag slot;
	/// records without CALL are skipped. dat is QSO_DATE + " " + the first 4 digits of TIME_ON,
	/// status is Y when QSL_RCVD, EQSL_QSL_RCVD or LOTW_QSL_RCVD is Y, and F falls back to the
	/// lower edge of BAND. A missing file shows var__main_mesfnotf.
	/// </summary>
	private string __main_imp_qso(string var__main_file)
	{
		string[] var__main_tags;
		string var__main_text = "";
		string[] var__main_spec;
		int var__main_pos = 0;
		int var__main_lt = 0;
		int var__main_gt = 0;
		int var__main_len = 0;
		int var__main_k = 0;
		int var__main_reread = 0;
		try
		{
			__main_wlog("imp_qso", var__main_file);
			if (!File.Exists(Path.Combine(b4pdir, var__main_file))) {
				MessageBox.Show(var__main_mesfnotf + "\r\n" + var__main_file, "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
				return "";
			}
			var__main_tags = __main_adif_tags();
			htStreams.Add("_main_c4", new CStreamReader(Path.Combine(b4pdir, var__main_file), System.Text.Encoding.UTF8));
			var__main_text = ((StreamReader)htStreams["_main_c4"]).ReadToEnd();
			if(htStreams.Contains("_main_c4")){((IStream)htStreams["_main_c4"]).Close();htStreams.Remove("_main_c4");}
			// A file that does not start with "<" has a header, which ends with <EOH>.
			if (!var__main_text.StartsWith("<")) {
				var__main_pos = var__main_text.IndexOf("<EOH>", StringComparison.OrdinalIgnoreCase);
				var__main_pos = var__main_pos < 0 ? var__main_text.Length : var__main_pos + 5;
			}
			Array.Clear(var__main_adifp, 0, var__main_adifp.Length);
			__main_connection.BeginTransaction();
			while ((var__main_lt = var__main_text.IndexOf('<', var__main_pos)) >= 0 && (var__main_gt = var__main_text.IndexOf('>', var__main_lt)) >= 0)
			{
				var__main_spec = var__main_text.Substring(var__main_lt + 1, var__main_gt - var__main_lt - 1).Split(':');
				var__main_len = var__main_spec.Length > 1 ? int.Parse(var__main_spec[1], cul) : 0;
				var__main_len = Math.Min(var__main_len, var__main_text.Length - var__main_gt - 1);
				var__main_pos = var__main_gt + 1 + var__main_len;
				if (var__main_spec[0].ToUpper(cul) != "EOR") {
					var__main_k = Array.IndexOf(var__main_tags, "<" + var__main_spec[0].ToUpper(cul) + ":");
					if (var__main_k >= 0) {
						var__main_adifp[var__main_k] = var__main_text.Substring(var__main_gt + 1, var__main_len);
					}
					continue;
				}
				if (!string.IsNullOrEmpty(var__main_adifp[0])) {
					for (var__main_k = 0; var__main_k <= 20; var__main_k++) {
						var__main_qso[var__main_k] = var__main_adifp[var__main_k] ?? "";
					}
					var__main_qso[7] = (var__main_adifp[7] ?? "") + " " + ((var__main_adifp[21] ?? "") + "0000").Substring(0, 4);
					var__main_qso[21] = (var__main_adifp[22] == "Y" || var__main_adifp[23] == "Y" || var__main_adifp[24] == "Y") ? "Y" : "";
					if (LCompareEqual(var__main_qso[1], "") && Array.IndexOf(var__main_meters, (var__main_adifp[28] ?? "").ToUpper(cul)) >= 0) {
						var__main_qso[1] = var__main_bands[Array.IndexOf(var__main_meters, var__main_adifp[28].ToUpper(cul))];
					}
					var__main_qso[22] = var__main_qso_n.ToString(cul);
					__main_add_qso("0");
					var__main_qso_n = ((var__main_qso_n)+(1));
				}
				Array.Clear(var__main_adifp, 0, var__main_adifp.Length);
			}
			__main_connection.EndTransaction();
			var__main_reread = var__main_rereadtable1;
			var__main_rereadtable1 = 1;
			__main_get_all_qso();
			var__main_rereadtable1 = var__main_reread;
			return "";
		}
		catch (Exception ex)
		{
			if(htStreams.Contains("_main_c4")){((IStream)htStreams["_main_c4"]).Close();htStreams.Remove("_main_c4");}
			ShowError(ex, "_main_imp_qso");
			return "";
		}
	}

	/// <summary>
	/// Shows Form3 with what the program keeps about itself and the log: the version, the
	/// operator with locator and RDA, the log database, its number of QSOs and the program folder.
	/// </summary>
	private string __main_get_info()
	{
		try
		{
			__main_wlog("get_info", "");
			__main_textbox31.Text = var__main_vers + "\r\n" + var__main_oper + " " + var__main_operloc + " " + var__main_operrda
				+ "\r\n" + var__main_databasefile + "\r\nQSO: " + __main_table1.dataTable.Rows.Count.ToString(cul) + "\r\n" + b4pdir;
			__main_form3.show();
			return "";
		}
		catch (Exception ex)
		{
			ShowError(ex, "_main_get_info");
			return "";
		}
	}
}
}
