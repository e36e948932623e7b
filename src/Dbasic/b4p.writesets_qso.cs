/*
 * Saves program state to an INI-style settings file, writes timed log entries, and moves qso
 * records between the database, a shared array and the first grid. __main_writesets copies
 * log_ini.txt into log_ini2.txt section by section, replacing known keys with current in-memory
 * values, then copies the result back over the original. __main_wlog appends a timed entry to
 * log.log and is called first by most of the other methods. __main_src_qso, __main_add_qso,
 * __main_upd_qso and __main_del_qso exchange data through var__main_qso (slots 0 to 22, with slot
 * 22 used as the record number N). __main_conv_loc_to_deg turns a locator string into
 * var__main_longitude and var__main_latitude. Every __main_ method returns an empty string, passes
 * failures to ShowError, and keeps the files it opens in htStreams under fixed keys.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using dzHWdesktop;
using B4PSQL;
using System.IO;
using System.Text;
using Dbasic.EnhancedControls;
namespace Dbasic
{	
	public partial class b4p
    {	
	    /// <summary>
	    /// Copies every line of log_ini.txt into log_ini2.txt, replacing the value lines of known
	    /// sections with current settings, then copies the new file over the old one. The current
	    /// section is the last line read that began with "[". Lines in other sections, and keys no
	    /// rule below matches, pass through unchanged.
	    /// </summary>
	    private string __main_writesets() 
        {
            try 
            {
                __main_wlog("WriteSets", "");

                // The counters are stored as strings and parsed with Double each time they are
                // used. varN counts lines in [Frequencies], varCount counts lines in [Modes], and
                // varFields2 records whether the one [Fields_T2] line has already been written.
                String varI = "";
                String varN = "";
                String varCount = "";
                String varFields2 = "";
                String secName = "";
                String varline = "";
                String var__main_s = "";
                String nextLine = "";
                varI = "0";
                varN = "0";
                varCount = "0";
                varFields2 = "false";
                secName = "";
                // Both streams are stored in htStreams under fixed keys and are removed again on
                // success and on failure, so the keys are free for the next call.
                htStreams.Add("_main_c1", new CStreamReader(Path.Combine(b4pdir, (b4pdir+"\\log_ini.txt")), System.Text.Encoding.UTF8));
                // The writer is opened with append set to false, so log_ini2.txt is rebuilt from
                // scratch on every call.
                htStreams.Add("_main_c2", new CStreamWriter(Path.Combine(b4pdir, (b4pdir+"\\log_ini2.txt")), false, System.Text.Encoding.UTF8));
                nextLine = ((System.IO.StreamReader)htStreams["_main_c1"]).ReadLine();
                // A null from ReadLine, meaning end of file, becomes the "@eof@" marker, which the
                // loop tests instead of null.
                varline = (nextLine != null) ? nextLine : "@eof@";
                while (!LCompareEqual(varline, "@eof@")) 
                {
                    // Lines made only of spaces skip all the section rules and reach the write
                    // step as they are.
                    if (varline.Replace(" ", "") != "") 
                    {
                        // Before a header line an empty line is written. The header is stored in
                        // secName and then falls through, so the write step below copies it as
                        // well.
                        if (varline[0].ToString(cul) == "[") 
                        {
                            ((System.IO.StreamWriter)htStreams["_main_c2"]).WriteLine("");
                            secName = varline;
                        }
                        else if (secName == "[Frequencies]") 
                        {
                            // Any existing star is removed first so that only the current choice
                            // is marked. Example: with combobox3 at index 2, the third non-blank
                            // line of the section gets a trailing "*" and every other line is
                            // written without one.
                            varline = varline.Replace("*", "");
                            if (RCompareEqual(__main_combobox3.SelectedIndex.ToString(cul), varN)) 
                            {
                                varline = ( varline + "*" );
                            }
                            // varN advances once for each non-blank line in the section, so the
                            // line at position N, counting from 0, is paired with selected index
                            // N.
                            varN = (Double.Parse(( varN ), cul)+1).ToString(cul);
                        }
                        else if (secName == "[Modes]") 
                        {
                            // Works like [Frequencies], but uses combobox4 and the varCount
                            // counter.
                            varline = varline.Replace("*", "");
                            if (RCompareEqual(__main_combobox4.SelectedIndex.ToString(cul), varCount)) 
                            {
                                varline = ( varline + "*" );
                            }
                            varCount = (Double.Parse(( varCount ), cul)+1).ToString(cul);
                        }
                        else if (secName == "[Fields_T2]") 
                        {
                            // The first line of the section is replaced by the whole of
                            // var__main_fieldst2. Every later line is emptied, so the write step
                            // below drops it.
                            if (LCompareEqual(( varFields2 ), "false")) 
                            {
                                varline = var__main_fieldst2;
                                varFields2 = "true";
                            }
                            else 
                            {
                                varline = "";
                            }
                        }
                        else if (secName == "[Table1]") 
                        {
                            // Every line of this section is replaced by one "width=" line listing
                            // the grid's current column widths. If the table has no columns, the
                            // line is copied unchanged.
                            if ((__main_table1.dataTable.Columns.Count) > 0) 
                            {
                                varline = "width=";
                                varI = "0";
                                // The loop covers columns 0 through Count-2, each followed by a
                                // comma, and the last column is appended after the loop without
                                // one. Example: three columns 40, 60 and 80 wide produce
                                // "width=40,60,80".
                                for (Double col = 0, lastCol = (((Double)__main_table1.dataTable.Columns.Count)-2); col <= lastCol; col++) 
                                {
                                    // Each style is first found by position, then fetched again
                                    // through its MappingName, and the Width of that second lookup
                                    // is used.
                                    varline = ( ( varline + __main_table1.TableStyles[0].GridColumnStyles[(__main_table1.TableStyles[0].GridColumnStyles[(int)Double.Parse(varI, cul)].MappingName)].Width.ToString(cul) ) + "," );
                                    varI = (col + 1).ToString(cul);
                                }
                                varline = ( varline + __main_table1.TableStyles[0].GridColumnStyles[(__main_table1.TableStyles[0].GridColumnStyles[__main_table1.dataTable.Columns.Count - 1].MappingName)].Width.ToString(cul) );
                            }
                        }
                        else if (secName == "[Table2]") 
                        {
                            if ((__main_table2.dataTable.Columns.Count) > 0) 
                            {
                                varline = "width=";
                                varI = "0";
                                for (Double col = 0, lastCol = (((Double)__main_table2.dataTable.Columns.Count)-2); col <= lastCol; col++) 
                                {
                                    varline = ( ( varline + __main_table2.TableStyles[0].GridColumnStyles[(__main_table2.TableStyles[0].GridColumnStyles[(int)Double.Parse(varI, cul)].MappingName)].Width.ToString(cul) ) + "," );
                                    varI = (col + 1).ToString(cul);
                                }
                                varline = ( varline + __main_table2.TableStyles[0].GridColumnStyles[(__main_table2.TableStyles[0].GridColumnStyles[__main_table2.dataTable.Columns.Count - 1].MappingName)].Width.ToString(cul) );
                            }
                        }
                        else if (secName == "[Table3]") 
                        {
                            // Unlike the first two tables, Table3 also needs at least one row in
                            // its DefaultView before its widths replace the line.
                            if (((__main_table3.dataTable.Columns.Count) > 0 && (__main_table3.dataTable.DefaultView.Count) > 0)) 
                            {
                                varline = "width=";
                                varI = "0";
                                for (Double col = 0, lastCol = (((Double)__main_table3.dataTable.Columns.Count)-2); col <= lastCol; col++) 
                                {
                                    varline = ( ( varline + __main_table3.TableStyles[0].GridColumnStyles[(__main_table3.TableStyles[0].GridColumnStyles[(int)Double.Parse(varI, cul)].MappingName)].Width.ToString(cul) ) + "," );
                                    varI = (col + 1).ToString(cul);
                                }
                                varline = ( varline + __main_table3.TableStyles[0].GridColumnStyles[(__main_table3.TableStyles[0].GridColumnStyles[__main_table3.dataTable.Columns.Count - 1].MappingName)].Width.ToString(cul) );
                            }
                        }
                        else if (secName == "[TableDXCC]") 
                        {
                            // The [TableDXCC] section is filled from __main_table6, under the same
                            // two conditions as Table3.
                            if (((__main_table6.dataTable.Columns.Count) > 0 && (__main_table6.dataTable.DefaultView.Count) > 0)) 
                            {
                                varline = "width=";
                                varI = "0";
                                for (Double col = 0, lastCol = (((Double)__main_table6.dataTable.Columns.Count)-2); col <= lastCol; col++) 
                                {
                                    varline = ( ( varline + __main_table6.TableStyles[0].GridColumnStyles[(__main_table6.TableStyles[0].GridColumnStyles[(int)Double.Parse(varI, cul)].MappingName)].Width.ToString(cul) ) + "," );
                                    varI = (col + 1).ToString(cul);
                                }
                                varline = ( varline + __main_table6.TableStyles[0].GridColumnStyles[(__main_table6.TableStyles[0].GridColumnStyles[__main_table6.dataTable.Columns.Count - 1].MappingName)].Width.ToString(cul) );
                            }
                        }
                        else if (secName == "[LastExit]") 
                        {
                            // The format "z d" prints the signed local UTC offset in whole hours,
                            // then the day, for example "+3 14". Only the part before the space is
                            // used, so any part-hour of the offset is lost. dateFormat and
                            // timeFormat are not locals, so these assignments remain in effect
                            // after the method returns.
                            dateFormat = "z d".ToLower(cul).Replace("m", "M");
                            var__main_tmps = DateTime.Now.ToString(dateFormat, cul).Split(" ".ToCharArray());
                            // The offset is negated, so adding it to local time gives UTC.
                            // Example: "+3" gives -3, and 14:30 local becomes 11:30.
                            var__main_utcdiff =(Int32)((-1)*(Double.Parse(var__main_tmps[0], cul)));
                            // Lowercasing and then replacing "m" gives "yyyyMMdd". timeFormat ends
                            // up as "HHmm".
                            dateFormat = "yyyymmdd".ToLower(cul).Replace("m", "M");
                            timeFormat = "HHmm".Replace("M", "m").Replace("S", "s").Replace("T", "t");
                            // Every line of [LastExit] becomes the UTC date and time of this save,
                            // as eight date digits, a space and four time digits.
                            varline = ( (DateTime.Now.AddHours(var__main_utcdiff).ToString(dateFormat, cul)) 
                            + (" " + (DateTime.Now.AddHours(var__main_utcdiff).ToString(timeFormat, cul))) );
                        }
                        else if (secName == "[RSTSend]") 
                        {
                            // Keys are matched on an uppercased copy, so any letter case in the
                            // file matches, but the replacement is always written in lowercase.
                            var__main_s = varline.ToUpper(cul);
                            if (this.Other.SubString(( var__main_s ), 0, 7) == "NUMBER=") 
                            {
                                varline = ( "number=" + (var__main_numbersend.ToString(cul)) );
                            }
                            else if (this.Other.SubString(( var__main_s ), 0, 3) == "ON=") 
                            {
                                // on=yes is written only when var__main_conteststate prints as
                                // "1". Any other value writes on=no.
                                if (LCompareEqual(var__main_conteststate.ToString(cul), "1")) 
                                {
                                    varline = "on=yes";
                                }
                                else 
                                {
                                    varline = "on=no";
                                }
                            }
                        }
                        else if (secName == "[Voyager]") 
                        {
                            // Every line in [Voyager] is replaced by "yes" or "no". It is "yes"
                            // only when var__main_voyager is the text "true".
                            varline = "no";
                            if (LCompareEqual(var__main_voyager, "true")) 
                            {
                                varline = "yes";
                            }
                        }
                        else if (secName == "[GPS]") 
                        {
                            // Only the type= line is replaced. Other lines in [GPS] are copied
                            // unchanged.
                            var__main_s = varline.ToUpper(cul);
                            if (this.Other.SubString(( var__main_s ), 0, 5) == "TYPE=") 
                            {
                                varline = ( "type=" + (var__main_gpstype.ToString(cul)) );
                            }
                        }
                        else if (secName == "[BigKbd]") 
                        {
                            var__main_s = varline.ToUpper(cul);
                            if (this.Other.SubString(( var__main_s ), 0, 3) == "BC=") 
                            {
                                varline = ( "bc=" + (var__main_dropboxscale.ToString(cul)) );
                            }
                        }
                        else if (secName == "[CW]") 
                        {
                            // Each test reads the lowercased original held in var__main_s rather
                            // than varline, so a replacement made by one test cannot affect the
                            // next.
                            var__main_s = varline.ToLower(cul);
                            if (this.Other.SubString(( var__main_s ), 0, 5) == "freq=") 
                            {
                                varline = ( "freq=" + (var__main_cwfreq.ToString(cul)) );
                            }
                            if (this.Other.SubString(( var__main_s ), 0, 4) == "dot=") 
                            {
                                varline = ( "dot=" + (var__main_cwdot.ToString(cul)) );
                            }
                            if (this.Other.SubString(( var__main_s ), 0, 10) == "dash_corr=") 
                            {
                                varline = ( "dash_corr=" + (var__main_cwdashcorr.ToString(cul)) );
                            }
                            if (this.Other.SubString(( var__main_s ), 0, 11) == "pause_corr=") 
                            {
                                varline = ( "pause_corr=" + (var__main_cwpausecorr.ToString(cul)) );
                            }
                        }
                        else if (secName == "[SQL]") 
                        {
                            // title and sql are written back as the stored strings, with no
                            // conversion.
                            var__main_s = varline.ToLower(cul);
                            if (this.Other.SubString(( var__main_s ), 0, 6) == "title=") 
                            {
                                varline = ( "title=" + var__main_sqltitle );
                            }
                            if (this.Other.SubString(( var__main_s ), 0, 4) == "sql=") 
                            {
                                varline = ( "sql=" + var__main_sqlrqst );
                            }
                        }
                        else if (secName == "[Resize]") 
                        {
                            // Keys are matched in lowercase, but the offsets are written back as
                            // "offsetX" and "offsetY".
                            var__main_s = varline.ToLower(cul);
                            if (this.Other.SubString(( var__main_s ), 0, 6) == "scale=") 
                            {
                                varline = ( "scale=" + (var__main_xscale.ToString(cul)) );
                            }
                            if (this.Other.SubString(( var__main_s ), 0, 7) == "expand=") 
                            {
                                varline = ( "expand=" + (var__main_yexpand.ToString(cul)) );
                            }
                            if (this.Other.SubString(( var__main_s ), 0, 8) == "offsetx=") 
                            {
                                varline = ( "offsetX=" + (var__main_xoffset.ToString(cul)) );
                            }
                            if (this.Other.SubString(( var__main_s ), 0, 8) == "offsety=") 
                            {
                                varline = ( "offsetY=" + (var__main_yoffset.ToString(cul)) );
                            }
                        }
                        else if (secName == "[SWL]") 
                        {
                            var__main_s = varline.ToLower(cul);
                            if (this.Other.SubString(( var__main_s ), 0, 5) == "2way=") 
                            {
                                // A value of 2 or more writes 2way=yes, exactly 1 writes 2way=no,
                                // and any other value leaves the line as it was read.
                                if ((var__main_swl2way) >= 2) 
                                {
                                    varline = "2way=yes";
                                }
                                if (LCompareEqual(var__main_swl2way.ToString(cul), "1")) 
                                {
                                    varline = "2way=no";
                                }
                            }
                        }
                    }
                    // Lines equal to the empty string are not written, which is how the extra
                    // [Fields_T2] lines disappear.
                    if ((!LCompareEqual(varline, ""))) 
                    {
                        ((System.IO.StreamWriter)htStreams["_main_c2"]).WriteLine(varline);
                    }
                    nextLine = ((System.IO.StreamReader)htStreams["_main_c1"]).ReadLine();
                    varline = (nextLine != null) ? nextLine : "@eof@";
                }
                // Both streams are closed before the copy below, so the new file is complete and
                // no longer open when it is copied.
                if (htStreams.Contains("_main_c1")) 
                {
                    ((IStream)htStreams["_main_c1"]).Close();
                    htStreams.Remove("_main_c1");
                    System.GC.Collect();
                }
                if (htStreams.Contains("_main_c2")) 
                {
                    ((IStream)htStreams["_main_c2"]).Close();
                    htStreams.Remove("_main_c2");
                    System.GC.Collect();
                }
                // The new file replaces log_ini.txt only after a full pass. If anything fails
                // earlier, the catch closes the streams and the old file stays as it was.
                File.Copy(Path.Combine(b4pdir, (b4pdir+"\\log_ini2.txt")), Path.Combine(b4pdir, (b4pdir+"\\log_ini.txt")), true);
                return "";
            }
            catch (Exception exc) 
            {
                // Closing and removing both streams here frees the file handles and the htStreams
                // keys even when the rewrite fails.
                if (htStreams.Contains("_main_c1")) {((IStream)htStreams["_main_c1"]).Close();htStreams.Remove("_main_c1");}
                if (htStreams.Contains("_main_c2")) {((IStream)htStreams["_main_c2"]).Close();htStreams.Remove("_main_c2");}
                ShowError(exc, "_main_writesets");
                return "";
            }
        }
		
	    /// <summary>
	    /// When var__main_fwlog is "true" in any letter case, appends one line
	    /// "ticks|who|text|~delta" to log.log, where delta is the tick difference since the
	    /// previous timed entry. Example: previous tick 1000, current tick 1250 and who "WriteSets"
	    /// give "1250|WriteSets||~250".
	    /// </summary>
	    private string __main_wlog(string var__main_who, string var__main_txt) 
        {
            try 
            {
                String varItiks = "";
                // var__main_ntiks is reset on every call, so an entry whose who is "\r\n" is
                // written with tick 0 and delta "~0" and does not move var__main_otiks.
                var__main_ntiks = 0;
                varItiks = "0";
                if (var__main_fwlog.ToLower(cul) == "true") 
                {
                    if ((!LCompareEqual(var__main_who, "\r\n"))) 
                    {
                        var__main_ntiks = __main_dzhwo.GetTickCount();
                        // The difference is taken in Double. var__main_otiks then moves forward so
                        // that the next entry is measured from this one.
                        Double numItiks = (((Double)var__main_ntiks)-((Double)var__main_otiks));
                        varItiks = numItiks.ToString(cul);
                        var__main_otiks = var__main_ntiks;
                    }
                    // The log is opened in append mode and closed again for each entry, so nothing
                    // stays open between calls.
                    htStreams.Add("_main_c3", new CStreamWriter(Path.Combine(b4pdir, (b4pdir+"\\log.log")), true, System.Text.Encoding.UTF8));
                    ((System.IO.StreamWriter)htStreams["_main_c3"]).WriteLine((var__main_ntiks.ToString(cul)) 
                    + ("|" + (var__main_who + ("|" + (var__main_txt + ("|~" + varItiks))))));
                    if (htStreams.Contains("_main_c3")) 
                    {
                        ((IStream)htStreams["_main_c3"]).Close();
                        htStreams.Remove("_main_c3");
                        System.GC.Collect();
                    }
                }
                return "";
            }
            catch (Exception exc) 
            {
                ShowError(exc, "_main_wlog");
                return "";
            }
        }
		
	    /// <summary>
	    /// Loads the qso records that match var__main_crit into var__main_qso. An empty criterion
	    /// returns at once without touching the database.
	    /// </summary>
	    private string __main_src_qso(string var__main_crit) 
        {
            try 
            {
                __main_wlog("src_qso", var__main_crit);
                if (LCompareEqual(var__main_crit, "")) 
                {
                    return "";
                }
                // The criterion is pasted into the WHERE clause as it is, so it must already be
                // valid SQL. The N>0 term excludes records numbered 0 or below.
                __main_command.CommandText =  "SELECT * FROM qso WHERE N>0 and " + (var__main_crit + " order by N");
                __main_reader.Value = __main_command.ExecuteReader();
                // Every row overwrites the same array. After the loop it holds the last row in N
                // order, which is the one with the highest N. If no row matches, the array keeps
                // its earlier contents.
                while (__main_reader.ReadNextRow()) 
                {
                    var__main_qso[0] = __main_reader.GetValue(0);
                    var__main_qso[1] = __main_reader.GetValue(1);
                    var__main_qso[2] = __main_reader.GetValue(2);
                    // Slots 3, 4 and 8 to 17 are copied only when the value read differs from the
                    // empty string, so an empty column leaves whatever the slot held before. The
                    // other slots are always overwritten.
                    if ((__main_reader.GetValue(3) != "")) 
                    {
                        var__main_qso[3] = __main_reader.GetValue(3);
                    }
                    if ((__main_reader.GetValue(4) != "")) 
                    {
                        var__main_qso[4] = __main_reader.GetValue(4);
                    }
                    var__main_qso[5] = __main_reader.GetValue(5);
                    var__main_qso[6] = __main_reader.GetValue(6);
                    var__main_qso[7] = __main_reader.GetValue(7);
                    if ((__main_reader.GetValue(8) != "")) 
                    {
                        var__main_qso[8] = __main_reader.GetValue(8);
                    }
                    if ((__main_reader.GetValue(9) != "")) 
                    {
                        var__main_qso[9] = __main_reader.GetValue(9);
                    }
                    if ((__main_reader.GetValue(10) != "")) 
                    {
                        var__main_qso[10] = __main_reader.GetValue(10);
                    }
                    if ((__main_reader.GetValue(11) != "")) 
                    {
                        var__main_qso[11] = __main_reader.GetValue(11);
                    }
                    if ((__main_reader.GetValue(12) != "")) 
                    {
                        var__main_qso[12] = __main_reader.GetValue(12);
                    }
                    if ((__main_reader.GetValue(13) != "")) 
                    {
                        var__main_qso[13] = __main_reader.GetValue(13);
                    }
                    if ((__main_reader.GetValue(14) != "")) 
                    {
                        var__main_qso[14] = __main_reader.GetValue(14);
                    }
                    if ((__main_reader.GetValue(15) != "")) 
                    {
                        var__main_qso[15] = __main_reader.GetValue(15);
                    }
                    if ((__main_reader.GetValue(16) != "")) 
                    {
                        var__main_qso[16] = __main_reader.GetValue(16);
                    }
                    if ((__main_reader.GetValue(17) != "")) 
                    {
                        var__main_qso[17] = __main_reader.GetValue(17);
                    }
                    // Slot 22 is the slot that the insert and the update use as the record number
                    // N.
                    var__main_qso[18] = __main_reader.GetValue(18);
                    var__main_qso[19] = __main_reader.GetValue(19);
                    var__main_qso[20] = __main_reader.GetValue(20);
                    var__main_qso[21] = __main_reader.GetValue(21);
                    var__main_qso[22] = __main_reader.GetValue(22);
                }
                // The reader is closed on the normal path and in the catch, so __main_reader is
                // free for the next query.
                __main_reader.Close();
                return "";
            }
            catch (Exception exc) 
            {
                __main_reader.Close();
                ShowError(exc, "_main_src_qso");
                return "";
            }
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' literal in the SQL built
        /// here. Null becomes an empty string. Example: O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value != null) ? value.Replace("'", "''") : "";
        }
		
	    /// <summary>
	    /// Inserts var__main_qso as a new record in qso.
	    /// </summary>
	    private string __main_add_qso(string var__main_par) 
        {
            try 
            {
                __main_wlog("add_qso", "");
                // With "1", the insert runs in its own transaction and the record is also added to
                // __main_table1. Any other value only runs the insert.
                if (LCompareEqual(var__main_par, "1")) 
                {
                    __main_connection.BeginTransaction();
                }
                String varsql = "";
                String varI = "";
                varsql = "INSERT INTO qso (";
                varI = "0";
                for (Double col = 0, lastCol = (var__main_qfields - 2); col <= lastCol; col++) 
                {
                    // Column names come from var__main_namarr positions 0 to var__main_qfields-2.
                    // A null name adds just a comma.
                    String fieldName = var__main_namarr[(int)(Double.Parse(varI, cul))]; varsql = varsql  + ((fieldName != null) ? fieldName : "") + ",";
                    varI = (col + 1).ToString(cul);
                }
                varsql = ( varsql + "N) VALUES (" );
                varI = "0";
                for (Double col = 0, lastCol = (var__main_qfields - 2); col <= lastCol; col++) 
                {
                    // Values come from the same positions of var__main_qso, each escaped and
                    // quoted, so column name i is paired with slot i.
                    varsql = ( varsql + "'" + SqlText(var__main_qso[(int)(Double.Parse(( varI ), cul))]) + "'," );
                    varI = (col + 1).ToString(cul);
                }
                // N comes from slot 22 and is written bare, without quotes or escaping. Example:
                // with var__main_qfields 23, the statement lists 22 names plus N, then 22 quoted
                // values plus the number from slot 22.
                String recordNo = var__main_qso[22]; varsql = varsql  + ((recordNo != null) ? recordNo : "") + ")";
                __main_command.CommandText = varsql;
                __main_command.ExecuteNonQuery();
                if (LCompareEqual(var__main_par, "1")) 
                {
                    __main_connection.EndTransaction();
                    // A record number of "0" is stored in the database but not added to the grid.
                    // Otherwise the grid gets slots 0 to 22, with null slots shown as empty text.
                    String rowNo = var__main_qso[22]; if ((!LCompareEqual(( rowNo != null ? rowNo : "" ), "0"))) 
                    {
                        __main_table1.AddRow(new Object    
                        []  {
                            var__main_qso[0] ?? "",
                            var__main_qso[1] ?? "",
                            var__main_qso[2] ?? "",
                            var__main_qso[3] ?? "",
                            var__main_qso[4] ?? "",
                            var__main_qso[5] ?? "",
                            var__main_qso[6] ?? "",
                            var__main_qso[7] ?? "",
                            var__main_qso[8] ?? "",
                            var__main_qso[9] ?? "",
                            var__main_qso[10] ?? "",
                            var__main_qso[11] ?? "",
                            var__main_qso[12] ?? "",
                            var__main_qso[13] ?? "",
                            var__main_qso[14] ?? "",
                            var__main_qso[15] ?? "",
                            var__main_qso[16] ?? "",
                            var__main_qso[17] ?? "",
                            var__main_qso[18] ?? "",
                            var__main_qso[19] ?? "",
                            var__main_qso[20] ?? "",
                            var__main_qso[21] ?? "",
                            var__main_qso[22] ?? ""
                        });
                        // Sorting by N in descending order puts the highest record number first in
                        // the grid's view.
                        __main_table1.dataTable.DefaultView.Sort = "N DESC";
                    }
                }
                return "";
            }
            catch (Exception exc) 
            {
                // The transaction is closed here only when this call opened it.
                if (LCompareEqual(var__main_par, "1")) 
                {
                    __main_connection.EndTransaction();
                }
                ShowError(exc, "_main_add_qso");
                return "";
            }
        }
		
	    /// <summary>
	    /// Writes slots 0 to 21 of var__main_qso back to the record whose N is in slot 22, inside a
	    /// transaction, then calls __main_put_qso_into_table.
	    /// </summary>
	    private string __main_upd_qso() 
        {
            try 
            {
                __main_wlog("upd_qso", "");
                __main_connection.BeginTransaction();
                String varsql = "";
                // Slots 0 to 21 map to the columns call through status in the order listed here.
                // Every text value passes through SqlText before it is quoted.
                varsql = "UPDATE qso SET call='";
                varsql = varsql + SqlText(var__main_qso[0]) + "',F='";
                varsql = varsql + SqlText(var__main_qso[1]) + "',mode='";
                varsql = varsql + SqlText(var__main_qso[2]) + "',name='";
                varsql = varsql + SqlText(var__main_qso[3]) + "',qth='";
                varsql = varsql + SqlText(var__main_qso[4]) + "',rsts='";
                varsql = varsql + SqlText(var__main_qso[5]) + "',rstr='";
                varsql = varsql + SqlText(var__main_qso[6]) + "',dat='";
                varsql = varsql + SqlText(var__main_qso[7]) + "',comment='";
                varsql = varsql + SqlText(var__main_qso[8]) + "',locator='";
                varsql = varsql + SqlText(var__main_qso[9]) + "',state='";
                varsql = varsql + SqlText(var__main_qso[10]) + "',iota='";
                varsql = varsql + SqlText(var__main_qso[11]) + "',via='";
                varsql = varsql + SqlText(var__main_qso[12]) + "',prim='";
                varsql = varsql + SqlText(var__main_qso[13]) + "',dop='";
                varsql = varsql + SqlText(var__main_qso[14]) + "',inf='";
                varsql = varsql + SqlText(var__main_qso[15]) + "',addd='";
                varsql = varsql + SqlText(var__main_qso[16]) + "',zap='";
                varsql = varsql + SqlText(var__main_qso[17]) + "',myloc='";
                varsql = varsql + SqlText(var__main_qso[18]) + "',myrda='";
                varsql = varsql + SqlText(var__main_qso[19]) + "',dxcc='";
                varsql = varsql + SqlText(var__main_qso[20]) + "',status='";
                varsql = varsql + SqlText(var__main_qso[21]) + "' WHERE N=";
                // The record number is appended bare, without quotes or escaping.
                String recordNo = var__main_qso[22]; varsql = varsql + ((recordNo != null) ? recordNo : "");
                __main_command.CommandText = varsql;
                __main_command.ExecuteNonQuery();
                __main_connection.EndTransaction();
                // This call runs only after EndTransaction. A failure earlier jumps to the catch
                // and skips it.
                __main_put_qso_into_table();
                return "";
            }
            catch (Exception exc) 
            {
                // The transaction opened above is closed on the failure path as well.
                __main_connection.EndTransaction();
                ShowError(exc, "_main_upd_qso");
                return "";
            }
        }
		
	    /// <summary>
	    /// Deletes one record by number. If the text is not a number, the method returns without
	    /// opening a transaction.
	    /// </summary>
	    private string __main_del_qso(string var__main_n) 
        {
            try 
            {
                __main_wlog("del_qso", var__main_n);
                Double recordNo;
                if (!Double.TryParse(var__main_n, NumberStyles.Float, cul, out recordNo)) 
                {
                    return "";
                }
                __main_connection.BeginTransaction();
                // The number is printed again from the parsed Double, so only numeric text reaches
                // the SQL, and the N>0 term means records numbered 0 or below are never deleted.
                // Example: "12" gives "DELETE FROM qso WHERE N>0 and N=12".
                __main_command.CommandText =  "DELETE FROM qso WHERE N>0 and N=" + recordNo.ToString(cul);
                __main_command.ExecuteNonQuery();
                __main_connection.EndTransaction();
                return "";
            }
            catch (Exception exc) 
            {
                // The transaction is closed here as well when the delete fails.
                __main_connection.EndTransaction();
                ShowError(exc, "_main_del_qso");
                return "";
            }
        }
		
	    /// <summary>
	    /// Turns a locator string into var__main_longitude and var__main_latitude. Each character
	    /// position becomes one number in var__main_loca, and those numbers are then weighted and
	    /// summed.
	    /// </summary>
	    private string __main_conv_loc_to_deg(string var__main_loc) 
        {
            try 
            {
                String varI = "";
                String varloc = "";
                varI = "0";
                varloc = var__main_loc.ToUpper(cul);
                // Slots 1 to 9 are cleared, but slot 0 is not. Any non-empty locator overwrites
                // slot 0 in the loop below.
                var__main_loca[9] = 0;
                var__main_loca[8] = 0;
                var__main_loca[7] = 0;
                var__main_loca[6] = 0;
                var__main_loca[5] = 0;
                var__main_loca[4] = 0;
                var__main_loca[3] = 0;
                var__main_loca[2] = 0;
                var__main_loca[1] = 0;
                for (; (Double.Parse(( varI ), cul) < (varloc.Length));  varI = ( ( (Double.Parse(( varI ), cul)+1).ToString(cul) )
                )) 
                {
                    // Each character is stored as its character code minus 65. Because the input
                    // was uppercased, letters A to Z become 0 to 25.
                    var__main_loca[(int)(Double.Parse(( varI ), cul))] = ((Int32)varloc[(int)(Double.Parse(( varI ), cul)
                    )])-65  ;
                }
                // Adding 17 at positions 2 and 3 turns a digit into its numeric value: '8' is 56,
                // minus 65 is -9, plus 17 is 8. Positions 6 and 7 get 5 added even when the
                // locator is shorter, because they were cleared to 0 first.
                var__main_loca[2] = var__main_loca[2]+17;
                var__main_loca[3] = var__main_loca[3]+17;
                var__main_loca[6] = var__main_loca[6]+5;
                var__main_loca[7] = var__main_loca[7]+5; 
                // Longitude is position 0 times 20, plus position 2 times 2, plus position 4
                // divided by 12, plus position 6 divided by 120, plus position 8 divided by 2880,
                // minus 180, with the sign then flipped. Example "KO85": K gives 10, 8 gives 8,
                // and slot 6 holds 5, so the result is -(200+16+5/120-180), about -36.042.
                var__main_longitude = ((-1)*(((var__main_loca[0]*20d)+((var__main_loca[2]*2d)+((var__main_loca[4]/12d)+((var__main_loca[6]     
                /120d)+((var__main_loca[8]/2880d)-180d))))))); 
                // Latitude is position 1 times 10, plus position 3, plus position 5 divided by 24,
                // plus position 7 divided by 240, plus position 9 divided by 5760, minus 90.
                // Example "KO85": O gives 14, 5 gives 5, and slot 7 holds 5, so the result is
                // 140+5+5/240-90, about 55.021.
                var__main_latitude = ((var__main_loca[1]*10d)+(var__main_loca[3]+((var__main_loca[5]/24d)+((var__main_loca[7]/240d)+((var__main_loca[9]/5760d)-90d)))));
                return "";
            }
            catch (Exception exc) 
            {
                ShowError(exc, "_main_conv_loc_to_deg");
                return "";
            }
        }
	}
}
