/*
 * Drives the main form's GPS readout, a Morse playback queue, form resize scaling and the QSO log
 * grids, all through fields shared across this partial class. Each GPS decode refills a listbox
 * with the latest fix. On request it sets the system clock once from the fix time shifted by the
 * local offset. It accepts a locator only after three equal readings in a row. The log side reads
 * column widths and the next QSO number from the qso table, loads Table1 newest first, and copies
 * the selected row into Table2. Every method returns an empty string and sends any exception to
 * ShowError with its own name instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Dbasic;
using FormLib;
using Dbasic.EnhancedControls;

namespace Dbasic
{
    public partial class b4p
    {
        /// <summary>
        /// Runs on each decoded fix. The listbox is cleared and rebuilt, so it shows only the
        /// latest fix. Each value is compared with InvalidData as culture strings and is skipped
        /// when they match; the satellite count is shown as 0.0 instead.
        /// </summary>
        private string __main_gps_gpsdecoded()
        {
            // Date and time parts are kept as strings and parsed back to double at every step. An
            // empty string counts as 0 in each of those parses.
            string thetime = "";
            string utcOffset = "";
            string year = "";
            string month = "";
            string day = "";
            string hours = "";
            string minutes = "";
            string seconds = "";
            string locator = "";

            try
            {
                __main_listbox51.Items.Clear();
                __main_listbox51.Items.Add(var__main_mesgps1 + __main_gps.DeviceState + "=" + __main_gps.ServiceState + ";" + __main_gps.FixType + ";" + __main_gps.DriverPrefix);
                if (__main_gps.SatelliteUsedCount.ToString(cul) != __main_gps.InvalidData.ToString(cul))
                {
                    __main_listbox51.Items.Add(var__main_mesgps2 + __main_gps.SatelliteUsedCount.ToString(cul));
                }
                else
                {
                    __main_listbox51.Items.Add(var__main_mesgps2 + "0.0");
                }
                // Time is read as DateTime ticks. A value whose string is "0" means no time yet,
                // and it skips both the clock display and the sync.
                if (__main_gps.Time.ToString(cul) != "0")
                {
                    // The Replace calls change nothing here, so timeFormat is "HH:mm:ss". The
                    // label keeps only the first five characters, HH:mm.
                    timeFormat = "HH:mm:ss".Replace("M", "m").Replace("S", "s").Replace("T", "t");
                    __main_listbox51.Items.Add(var__main_mesgps3 + new DateTime((long)__main_gps.Time).ToString(timeFormat, cul));
                    __main_label13.Text = Other.SubString(new DateTime((long)__main_gps.Time).ToString(timeFormat, cul), 0, 5);
                    // The clock is synced at most once per request. var__main_synctime goes back
                    // to false before any work, so later decodes skip this block until it is set
                    // to true again.
                    if (LCompareEqual(var__main_synctime, "true"))
                    {
                        var__main_synctime = "false";
                        thetime = __main_gps.Time.ToString(cul);
                        // "z d" stays "z d", so the first token is the local UTC offset of the
                        // current time in whole hours with its sign, such as "+3" or "-5".
                        dateFormat = "z d".ToLower(cul).Replace("m", "M");
                        var__main_tmps = new DateTime((DateTime.Now).Ticks).ToString(dateFormat, cul).Split(" ".ToCharArray());
                        utcOffset = var__main_tmps[0];
                        // The format becomes "yyyyMMdd", so characters 0-3 are the year, 4-5 the
                        // month and 6-7 the day of the fix.
                        dateFormat = "yyyymmdd".ToLower(cul).Replace("m", "M");
                        year = Other.SubString(new DateTime((long)(thetime == "" ? 0 : double.Parse(thetime, cul))).ToString(dateFormat, cul), 0, 4);
                        month = Other.SubString(new DateTime((long)(thetime == "" ? 0 : double.Parse(thetime, cul))).ToString(dateFormat, cul), 4, 2);
                        day = Other.SubString(new DateTime((long)(thetime == "" ? 0 : double.Parse(thetime, cul))).ToString(dateFormat, cul), 6, 2);
                        // Hours, minutes and seconds are cut from the "HH:mm:ss" string set above,
                        // at 0, 3 and 6.
                        hours = Other.SubString(new DateTime((long)(thetime == "" ? 0 : double.Parse(thetime, cul))).ToString(timeFormat, cul), 0, 2);
                        minutes = Other.SubString(new DateTime((long)(thetime == "" ? 0 : double.Parse(thetime, cul))).ToString(timeFormat, cul), 3, 2);
                        seconds = Other.SubString(new DateTime((long)(thetime == "" ? 0 : double.Parse(thetime, cul))).ToString(timeFormat, cul), 6, 2);
                        // Logs the fix time and its parts before the offset is applied; the second
                        // log below shows the adjusted values.
                        __main_wlog("GPS_GPSDecoded", thetime + ";" + year + "/" + month + "/" + day + ";" + hours + ":" + minutes + ":" + seconds);
                        // The offset is added as a number, so hours can leave the 0-23 range here,
                        // for example 23 + 2 gives 25 and 1 - 5 gives -4; the carry below brings
                        // them back.
                        hours = ((hours == "" ? 0 : double.Parse(hours, cul)) + (utcOffset == "" ? 0 : double.Parse(utcOffset, cul))).ToString(cul);
                        // February's length is set from the fix year before any carry, so rolling
                        // past day 28 or 29 follows that year. Only February is refreshed here;
                        // the other months keep the lengths already in the array.
                        var__main_daysinmonth[2] = DateTime.DaysInMonth((int)(year == "" ? 0 : double.Parse(year, cul)), 2);
                        
                        // The carry is a chain: a second overflow adds a minute, a minute overflow
                        // adds an hour; an hour past 23 adds a day, then month, then year, and an
                        // hour below 0 takes a day, then month, then year.
                        if ((seconds == "" ? 0 : double.Parse(seconds, cul)) > 59)
                        {
                            seconds = ((seconds == "" ? 0 : double.Parse(seconds, cul)) - 60).ToString(cul);
                            minutes = ((minutes == "" ? 0 : double.Parse(minutes, cul)) + 1).ToString(cul);
                            if ((minutes == "" ? 0 : double.Parse(minutes, cul)) > 59)
                            {
                                minutes = ((minutes == "" ? 0 : double.Parse(minutes, cul)) - 60).ToString(cul);
                                hours = ((hours == "" ? 0 : double.Parse(hours, cul)) + 1).ToString(cul);
                            }
                        }
                        // For example, 23:30 on a month's last day with offset +2 gives hours 25.
                        // Hours becomes 1, the day passes the month length and resets to 1, and
                        // the month moves on. In December the month wraps to 1 and the year rises.
                        if ((hours == "" ? 0 : double.Parse(hours, cul)) > 23)
                        {
                            hours = ((hours == "" ? 0 : double.Parse(hours, cul)) - 24).ToString(cul);
                            day = ((day == "" ? 0 : double.Parse(day, cul)) + 1).ToString(cul);
                            // var__main_daysinmonth is indexed by month number 1-12, so it
                            // needs at least 13 entries; February's length was set from the
                            // fix's year above.
                            if ((day == "" ? 0 : double.Parse(day, cul)) > var__main_daysinmonth[(int)(month == "" ? 0 : double.Parse(month, cul))])
                            {
                                day = "1";
                                month = ((month == "" ? 0 : double.Parse(month, cul)) + 1).ToString(cul);
                                if ((month == "" ? 0 : double.Parse(month, cul)) > 12)
                                {
                                    month = "1";
                                    year = ((year == "" ? 0 : double.Parse(year, cul)) + 1).ToString(cul);
                                }
                            }
                        }
                        else if ((hours == "" ? 0 : double.Parse(hours, cul)) < 0)
                        {
                            // Going back a day: hours -4 becomes 20 and the day drops by one. From
                            // day 1 the month is decremented first, wrapping 1 to 12 with the year
                            // lowered. The day is then set to that month's length, e.g. 29 for
                            // February of a leap year.
                            hours = ((hours == "" ? 0 : double.Parse(hours, cul)) + 24).ToString(cul);
                            day = ((day == "" ? 0 : double.Parse(day, cul)) - 1).ToString(cul);
                            if ((day == "" ? 0 : double.Parse(day, cul)) < 1)
                            {
                                month = ((month == "" ? 0 : double.Parse(month, cul)) - 1).ToString(cul);
                                if ((month == "" ? 0 : double.Parse(month, cul)) < 1)
                                {
                                    month = "12";
                                    year = ((year == "" ? 0 : double.Parse(year, cul)) - 1).ToString(cul);
                                }
                                day = var__main_daysinmonth[(int)(month == "" ? 0 : double.Parse(month, cul))].ToString(cul);
                            }
                        }
                        // The clock is set from the adjusted parts, time first and then date;
                        // SetDate takes day, month and year in that order.
                        __main_systim.SetTime((int)(hours == "" ? 0 : double.Parse(hours, cul)), (int)(minutes == "" ? 0 : double.Parse(minutes, cul)), (int)(seconds == "" ? 0 : double.Parse(seconds, cul)));
                        __main_systim.SetDate((int)(day == "" ? 0 : double.Parse(day, cul)), (int)(month == "" ? 0 : double.Parse(month, cul)), (int)(year == "" ? 0 : double.Parse(year, cul)));
                        __main_wlog("GPS_GPSDecoded", hours + ":" + minutes + ":" + seconds + " " + day + "/" + month + "/" + year);
                    }
                    // timeFormat is a field, so after a valid time it is left as "HHmm" for the
                    // rest of the class rather than the colon form used above.
                    timeFormat = "HHmm".Replace("M", "m").Replace("S", "s").Replace("T", "t");
                }
                // The position is used only when both latitude and longitude are valid.
                if (__main_gps.Latitude.ToString(cul) != __main_gps.InvalidData.ToString(cul))
                {
                    if (__main_gps.Longitude.ToString(cul) != __main_gps.InvalidData.ToString(cul))
                    {
                        __main_listbox51.Items.Add(var__main_mesgps6 + __main_gps.Latitude.ToString(cul));
                        __main_listbox51.Items.Add(var__main_mesgps7 + __main_gps.Longitude.ToString(cul));
                        // __main_calc_loc gets the longitude with its sign flipped, then the
                        // latitude, both as culture strings.
                        locator = __main_calc_loc(((-1) * __main_gps.Longitude).ToString(cul), __main_gps.Latitude.ToString(cul));
                        // A locator is accepted only when it matches the two previous readings.
                        // For example, A, A, A sets operloc to A. If B then arrives, the box shows
                        // "B?" and operloc keeps A until B has been read three times in a row.
                        if (CompareEqual(var__main_oldloc, locator) && CompareEqual(var__main_ooldloc, locator))
                        {
                            var__main_operloc = locator;
                            __main_textbox52.Text = locator;
                        }
                        else
                        {
                            __main_textbox52.Text = locator + "?";
                        }
                        // The history shifts on every valid position, accepted or not. After a
                        // stray reading, the next locator must again be read three times in a row
                        // before it is accepted.
                        var__main_ooldloc = var__main_oldloc;
                        var__main_oldloc = locator;
                    }
                }
                // Altitude, speed and heading are each added only when valid; speed is shown
                // multiplied by 1.852.
                if (__main_gps.SeaLevelAltitude.ToString(cul) != __main_gps.InvalidData.ToString(cul))
                {
                    __main_listbox51.Items.Add(var__main_mesgps8 + __main_gps.SeaLevelAltitude.ToString(cul));
                }
                if (__main_gps.Speed.ToString(cul) != __main_gps.InvalidData.ToString(cul))
                {
                    __main_listbox51.Items.Add(var__main_mesgps9 + (__main_gps.Speed * 1.852).ToString(cul));
                }
                if (__main_gps.Heading.ToString(cul) != __main_gps.InvalidData.ToString(cul))
                {
                    __main_listbox51.Items.Add(var__main_mesgps10 + __main_gps.Heading.ToString(cul));
                }
                return "";
            }
            catch (Exception __ex__)
            {
                ShowError(__ex__, "_main_gps_gpsdecoded");
                return "";
            }
        }
        /// <summary>
        /// Hides the same four controls that __main_yes_gps shows, so the two lists must stay
        /// alike.
        /// </summary>
        private string __main_no_gps()
        {
            try
            {
                __main_button51.Visible = false;
                __main_button53.Visible = false;
                __main_textbox54.Visible = false;
                __main_listbox51.Visible = false;
                return "";
            }
            catch (Exception __ex__)
            {
                ShowError(__ex__, "_main_no_gps");
                return "";
            }
        }
        private string __main_yes_gps()
        {
            try
            {
                __main_button51.Visible = true;
                __main_button53.Visible = true;
                __main_textbox54.Visible = true;
                __main_listbox51.Visible = true;
                return "";
            }
            catch (Exception __ex__)
            {
                ShowError(__ex__, "_main_yes_gps");
                return "";
            }
        }
        /// <summary>
        /// Queues text and plays it through __main_mg. While one call is playing, its
        /// Application.DoEvents loop lets new calls run. Those calls find var__main_cwflag set to
        /// "true", append their text after a space, and return at once.
        /// </summary>
        private string __main_cwplayer(string var__main_sms)
        {
            string cwmessu = "";
            try
            {
                if (!LCompareEqual(var__main_cwmess, ""))
                {
                    var__main_cwmess = var__main_cwmess + " " + var__main_sms;
                }
                else
                {
                    var__main_cwmess = var__main_sms;
                }
                // Only the call that finds the flag "false" plays. Each pass takes the whole
                // buffer in upper case, empties it and plays it to the end. It loops again if text
                // arrived in the meantime, so queued messages come out in order, joined into one
                // string per pass.
                if (LCompareEqual(var__main_cwflag, "false"))
                {
                    do
                    {
                        var__main_cwflag = "true";
                        cwmessu = var__main_cwmess.ToUpper(cul);
                        var__main_cwmess = "";
                        __main_wlog("mg.PlayStr", cwmessu);
                        __main_mg.PlayStr(cwmessu);
                        // Waiting here pumps the message queue, which is how re-entrant calls
                        // reach the append branch above.
                        while (!__main_mg.PlayEnd())
                        {
                            Application.DoEvents();
                        }
                        var__main_cwflag = "false";
                    }
                    while (!LCompareEqual(var__main_cwmess, ""));
                }
                return "";
            }
            catch (Exception __ex__)
            {
                ShowError(__ex__, "_main_cwplayer");
                return "";
            }
        }
        /// <summary>
        /// Binds resize handling to Form plus nform. A FormLib wrapper raises Resize through
        /// HandleLibraryEvent, and a Door.Object on the same form reads and sets its size. nform is
        /// both joined to "Form" and parsed into var__main_currentform, so it must be a number
        /// string naming an existing form.
        /// </summary>
        private string __main_prepresizer(string var__main_nform)
        {
            try
            {
                __main_wlog("PrepResizer", var__main_nform);
                // The old wrapper's name entry is removed before it is replaced, so htObjectNames
                // doesn't keep a mapping for an object that is no longer in htControls.
                if (htControls["__main_flb"] != null)
                {
                    CEnhancedObject.htObjectNames.Remove(htControls["__main_flb"]);
                }
                __main_flb = new FormLib.FormLib((Form)CEnhancedObject.GetControlStringOrRef("main", "Form" + var__main_nform), this);
                htControls["__main_flb"] = __main_flb;
                CEnhancedObject.htObjectNames[__main_flb] = "__main_flb";
                __main_flb.Resize += new System.EventHandler(CEnhancedObject.HandleLibraryEvent);
                if (htControls["__main_ob"] != null)
                {
                    CEnhancedObject.htObjectNames.Remove(htControls["__main_ob"]);
                }
                __main_ob = new Door.Object(false);
                htControls["__main_ob"] = __main_ob;
                CEnhancedObject.htObjectNames[__main_ob] = "__main_ob";
                __main_ob.FromControl((Control)CEnhancedObject.GetControlStringOrRef("main", "Form" + var__main_nform));
                // This size is the baseline that __main_flb_resize divides by. A zero width or
                // height here gives an infinite or NaN ratio there.
                var__main_wform = (int)Other.GetDoubleFromObject(__main_ob.GetProperty("Width"));
                var__main_hform = (int)Other.GetDoubleFromObject(__main_ob.GetProperty("Height"));
                var__main_currentform = (int)(var__main_nform == "" ? 0 : double.Parse(var__main_nform, cul));
                return "";
            }
            catch (Exception __ex__)
            {
                ShowError(__ex__, "_main_prepresizer");
                return "";
            }
        }
        /// <summary>
        /// Scales the form by the ratio of its new size to the last stored size, each rounded to
        /// two decimals and compared as strings. With old 240x320 and new 480x640, both ratios are
        /// "2", so __main_changescale gets "2" with the pending expand and offsets, which are then
        /// reset to 1, 0 and 0. With 480x320 the ratios are 2 and 1, so the width is set to 240
        /// times 1 to keep the shape and nothing is rescaled.
        /// </summary>
        private string __main_flb_resize()
        {
            string width = "";
            string height = "";
            string wnewp = "";
            string hnewp = "";

            try
            {
                // var__main_resizeflg marks that a resize is being handled, from here until the
                // new baseline is stored below.
                var__main_resizeflg = "1";
                width = Other.GetStringFromObject(__main_ob.GetProperty("Width"));
                height = Other.GetStringFromObject(__main_ob.GetProperty("Height"));
                wnewp = Math.Round((width == "" ? 0 : double.Parse(width, cul)) / var__main_wform, 2).ToString(cul);
                hnewp = Math.Round((height == "" ? 0 : double.Parse(height, cul)) / var__main_hform, 2).ToString(cul);
                __main_wlog("flb_Resize", width + "_" + height + "__" + wnewp + "_" + hnewp + "_" + var__main_tooffsety.ToString(cul) + ";" + var__main_flrot.ToString(cul));
                if (cPPC == "false")
                {
                    if (!CompareEqual(wnewp, hnewp))
                    {
                        __main_ob.SetProperty("Width", (var__main_wform * (hnewp == "" ? 0 : double.Parse(hnewp, cul))).ToString(cul));
                    }
                    else
                    {
                        __main_changescale(hnewp, var__main_toexpand.ToString(cul), var__main_tooffsetx.ToString(cul), var__main_tooffsety.ToString(cul), "0");
                        var__main_toexpand = 1;
                        var__main_tooffsetx = 0;
                        var__main_tooffsety = 0;
                    }
                }
                else if ((width == "" ? 0 : double.Parse(width, cul)) > (height == "" ? 0 : double.Parse(height, cul)) && LCompareEqual(var__main_flrot.ToString(cul), "0") || (width == "" ? 0 : double.Parse(width, cul)) < (height == "" ? 0 : double.Parse(height, cul)) && LCompareEqual(var__main_flrot.ToString(cul), "1"))
                {
                    // With cPPC other than "false", nothing is scaled. && binds tighter than ||,
                    // so button104 runs when the form is wider than tall with flrot 0, or taller
                    // than wide with flrot 1, i.e. when shape and rotation flag disagree.
                    __main_button104_click();
                }
                // The new size becomes the baseline in every branch, so the next ratio is taken
                // against this size, not the first one.
                var__main_wform = (int)(width == "" ? 0 : double.Parse(width, cul));
                var__main_hform = (int)(height == "" ? 0 : double.Parse(height, cul));
                var__main_resizeflg = "0";
                return "";
            }
            catch (Exception __ex__)
            {
                ShowError(__ex__, "_main_flb_resize");
                return "";
            }
        }
        /// <summary>
        /// Calls __main_prepresizer("1") first, so Form1's size is the resize baseline before
        /// anything else runs.
        /// </summary>
        private string __main_form1_show()
        {
            string pos = "";

            try
            {
                __main_prepresizer("1");
                var__main_flagfrm2 = "true";
                __main_form1.Text = var__main_mf1_1 + var__main_oper;
                // Columns are added from the comma list var__main_fieldst2, each 40 wide, only
                // while Table2 has no rows. var__main_splarr keeps these names for
                // __main_table1_selectionchanged.
                if (__main_table2.dataTable.DefaultView.Count.ToString(cul) == "0" && !LCompareEqual(var__main_fieldst2, ""))
                {
                    var__main_splarr = var__main_fieldst2.Split(",".ToCharArray());
                    pos = "0";
                    // pos is a string counter parsed at each test. It runs from 0 to the last
                    // index, so a list "a,b" adds two columns.
                    while ((pos == "" ? 0 : double.Parse(pos, cul)) <= var__main_splarr.GetLength(0) - 1)
                    {
                        __main_table2.AddCol(typeof(System.String), var__main_splarr[(int)(pos == "" ? 0 : double.Parse(pos, cul))], 40, false);
                        pos = (double.Parse(pos, cul) + 1) + "";
                    }
                }
                __main_init_db();
                return "";
            }
            catch (Exception __ex__)
            {
                ShowError(__ex__, "_main_form1_show");
                return "";
            }
        }
        /// <summary>
        /// Runs only while var__main_qso_n is 0; it sets qso_n from the query, so later calls do
        /// nothing.
        /// </summary>
        private string __main_getlenfields()
        {
            string query = "";
            string thelimit = "";
            string ci = "";

            try
            {
                __main_wlog("GetLenFields", "");
                if (LCompareEqual(var__main_qso_n + "", "0"))
                {
                    query = "SELECT max(N)+1";
                    // Preset widths in var__main_widt1 are copied instead of being measured, up to
                    // the smaller of its length and var__main_qfields. Otherwise a
                    // max(length(...)) column is added per name, e.g. fields call and F give
                    // "SELECT max(N)+1,max(length(call)),max(length(F)) FROM qso".
                    if (var__main_widt1.GetLength(0) > 0)
                    {
                        thelimit = System.Math.Min(var__main_qfields, var__main_widt1.GetLength(0)) + "";
                        System.Array.Copy(var__main_widt1, 0, var__main_lenarr, 0, (int)(thelimit == "" ? 0 : double.Parse(thelimit, cul)));
                    }
                    else
                    {
                        ci = "0";
                        while ((ci == "" ? 0 : double.Parse(ci, cul)) <= var__main_qfields - 1)
                        {
                            query = query + ",max(length(" + var__main_namarr[(int)(ci == "" ? 0 : double.Parse(ci, cul))] + "))";
                            ci = (double.Parse(ci, cul) + 1) + "";
                        }
                    }
                    // The read is wrapped in a transaction; the catch also closes the reader and
                    // ends the transaction.
                    __main_connection.BeginTransaction();
                    __main_command.CommandText = query + " FROM qso";
                    __main_reader.Value = __main_command.ExecuteReader();
                    if (__main_reader.ReadNextRow())
                    {
                        // Measured widths fill var__main_lenarr only when there are no preset
                        // widths. Column 0 of the result is the next QSO number in both query
                        // forms.
                        if (var__main_widt1.GetLength(0) + "" == "0")
                        {
                            ci = "1";
                            while ((ci == "" ? 0 : double.Parse(ci, cul)) <= var__main_qfields)
                            {
                                // Column i+1 of the result is the longest length of field i; the
                                // width is 7 per character plus 14, for example 10 characters
                                // gives 84 (and an empty log, whose lengths are empty, gives 14).
                                var__main_lenarr[(int)((ci == "" ? 0 : double.Parse(ci, cul)) - 1)] = (int)((__main_reader.GetValue((int)(ci == "" ? 0 : double.Parse(ci, cul))) == "" ? 0 : double.Parse(__main_reader.GetValue((int)(ci == "" ? 0 : double.Parse(ci, cul))), cul)) * 7 + 14);
                                ci = (double.Parse(ci, cul) + 1) + "";
                            }
                        }
                        // max(N)+1 is empty for a log without rows, whose first QSO is number 1.
                        var__main_qso_n = (int)(__main_reader.GetValue(0) == "" ? 1 : double.Parse(__main_reader.GetValue(0), cul));
                    }
                    __main_reader.Close();
                    __main_connection.EndTransaction();
                }
                return "";
            }
            catch (Exception __ex__)
            {
                __main_reader.Close();
                __main_connection.EndTransaction();
                ShowError(__ex__, "_main_getlenfields");
                return "";
            }
        }
        /// <summary>
        /// Reloads Table1 from the qso table when var__main_rereadtable1 is "1", newest N first and
        /// leaving out rows with N of 0 or below. Widths from var__main_lenarr are applied after a
        /// reload or when there are no preset widths. Row 0 is then shown in Table2.
        /// </summary>
        private string __main_get_all_qso()
        {
            string ci = "";

            try
            {
                __main_wlog("get_all_qso", "");
                if (LCompareEqual(var__main_rereadtable1 + "", "1"))
                {
                    __main_connection.BeginTransaction();
                    __main_command.CommandText = "SELECT * FROM qso WHERE N>0 ORDER BY N DESC";
                    __main_command.ExecuteTable((DataGrid)CEnhancedObject.GetControlStringOrRef("main", "Table1"), 0);
                    __main_connection.EndTransaction();
                }
                if (var__main_widt1.GetLength(0) + "" == "0" || LCompareEqual(var__main_rereadtable1 + "", "1"))
                {
                    ci = "0";
                    while ((ci == "" ? 0 : double.Parse(ci, cul)) <= var__main_qfields - 1)
                    {
                        // Grid columns are looked up by the names in var__main_namarr, so
                        // var__main_lenarr must be in the same order as namarr.
                        __main_table1.TableStyles[0].GridColumnStyles[var__main_namarr[(int)(ci == "" ? 0 : double.Parse(ci, cul))]].Width = var__main_lenarr[(int)(ci == "" ? 0 : double.Parse(ci, cul))];
                        ci = (double.Parse(ci, cul) + 1) + "";
                    }
                }
                __main_table1_selectionchanged("call", "0");
                return "";
            }
            catch (Exception __ex__)
            {
                ShowError(__ex__, "_main_get_all_qso");
                return "";
            }
        }
        /// <summary>
        /// Copies the given row of Table1 into row 0 of Table2, then sizes Table2's columns.
        /// var__main_splarr must already hold Table2's field names, as __main_form1_show sets them,
        /// because it is read before being rebuilt from fieldst2 at the end.
        /// </summary>
        private string __main_table1_selectionchanged(string var__main_colname, string var__main_row)
        {
            string ci = "";
            string netvalue = "";

            try
            {
                __main_wlog("Table1_SelectionChanged", var__main_colname + ";" + var__main_row);
                // An empty Table1 leaves Table2 and var__main_totalwt2 as they were.
                if (__main_table1.dataTable.DefaultView.Count.ToString(cul) == "0")
                {
                    return "";
                }
                var__main_totalwt2 = 0;
                // Table2 gets its single row only when it has none. The row starts with the first
                // field's value, and the loop then sets every field.
                if (__main_table2.dataTable.DefaultView.Count.ToString(cul) == "0")
                {
                    __main_table2.AddRow(new Object[]{(String)__main_table1.GetCell(var__main_splarr[0], (int)(var__main_row == "" ? 0 : double.Parse(var__main_row, cul)), true)});
                }
                ci = "0";
                while ((ci == "" ? 0 : double.Parse(ci, cul)) <= var__main_splarr.GetLength(0) - 1)
                {
                    __main_table2.SetCell(var__main_splarr[(int)(ci == "" ? 0 : double.Parse(ci, cul))], 0, (String)__main_table1.GetCell(var__main_splarr[(int)(ci == "" ? 0 : double.Parse(ci, cul))], (int)(var__main_row == "" ? 0 : double.Parse(var__main_row, cul)), true));
                    ci = (double.Parse(ci, cul) + 1) + "";
                }
                var__main_splarr = var__main_fieldst2.Split(",".ToCharArray());
                ci = "0";
                while ((ci == "" ? 0 : double.Parse(ci, cul)) <= var__main_splarr.GetLength(0) - 1)
                {
                    // A preset width in var__main_widt2 wins. Otherwise the width comes from the
                    // text length, at least 4, times 7.5 times var__main_xscale, plus 10. With
                    // xscale 1, a 6-character value gives 55 and a 2-character value gives 40.
                    if (var__main_widt2.GetLength(0) > (ci == "" ? 0 : double.Parse(ci, cul)))
                    {
                        netvalue = var__main_widt2[(int)(ci == "" ? 0 : double.Parse(ci, cul))].ToString(cul);
                    }
                    else
                    {
                        netvalue = ((String)__main_table2.GetCell(var__main_splarr[(int)(ci == "" ? 0 : double.Parse(ci, cul))], 0, true)).Length + "";
                        if ((netvalue == "" ? 0 : double.Parse(netvalue, cul)) < 4)
                        {
                            netvalue = "4";
                        }
                        netvalue = ((netvalue == "" ? 0 : double.Parse(netvalue, cul)) * 7.5 * var__main_xscale + 10).ToString(cul);
                    }
                    __main_table2.TableStyles[0].GridColumnStyles[var__main_splarr[(int)(ci == "" ? 0 : double.Parse(ci, cul))]].Width = (int)(netvalue == "" ? 0 : double.Parse(netvalue, cul));
                    // var__main_totalwt2 sums the column widths, each truncated to int, into
                    // Table2's total width.
                    var__main_totalwt2 = (int)(var__main_totalwt2 + (netvalue == "" ? 0 : double.Parse(netvalue, cul)));
                    ci = (double.Parse(ci, cul) + 1) + "";
                }
                return "";
            }
            catch (Exception __ex__)
            {
                ShowError(__ex__, "_main_table1_selectionchanged");
                return "";
            }
        }
        /// <summary>
        /// Opens the entry form for a new QSO in Insert mode with cleared fields and f2wrt set to
        /// false. bigkbdtype 0 shows Form2, and 1 or 2 show Form8; any other value shows neither.
        /// textbox1 gets the focus in every case.
        /// </summary>
        private string __main_button1_click()
        {
            try
            {
                var__main_form2mode = "Insert";
                __main_clear_f2();
                __main_form2.Text = var__main_mf2_1;
                var__main_f2wrt = "false";
                if (LCompareEqual(var__main_bigkbdtype + "", "0"))
                {
                    __main_form2.show();
                }
                if (LCompareEqual(var__main_bigkbdtype + "", "1"))
                {
                    __main_form8.show();
                }
                if (LCompareEqual(var__main_bigkbdtype + "", "2"))
                {
                    __main_form8.show();
                }
                __main_textbox1.Focus();
                return "";
            }
            catch (Exception __ex__)
            {
                ShowError(__ex__, "_main_button1_click");
                return "";
            }
        }
        /// <summary>
        /// Reads the row of Table1's CurrentCell, not a passed index, into var__main_qso by column
        /// name. Each field has a fixed position, from call at 0 to N at 22, so var__main_qso needs
        /// at least 23 slots.
        /// </summary>
        private string __main_get_qso_from_table()
        {
            try
            {
                __main_wlog("get_qso_from_table", "");
                var__main_qso[0] = (string)__main_table1.GetCell("call", __main_table1.CurrentCell.RowNumber, true);
                var__main_qso[1] = (string)__main_table1.GetCell("F", __main_table1.CurrentCell.RowNumber, true);
                var__main_qso[2] = (string)__main_table1.GetCell("mode", __main_table1.CurrentCell.RowNumber, true);
                var__main_qso[3] = (string)__main_table1.GetCell("name", __main_table1.CurrentCell.RowNumber, true);
                var__main_qso[4] = (string)__main_table1.GetCell("qth", __main_table1.CurrentCell.RowNumber, true);
                var__main_qso[5] = (string)__main_table1.GetCell("rsts", __main_table1.CurrentCell.RowNumber, true);
                var__main_qso[6] = (string)__main_table1.GetCell("rstr", __main_table1.CurrentCell.RowNumber, true);
                var__main_qso[7] = (string)__main_table1.GetCell("dat", __main_table1.CurrentCell.RowNumber, true);
                var__main_qso[8] = (string)__main_table1.GetCell("comment", __main_table1.CurrentCell.RowNumber, true);
                var__main_qso[9] = (string)__main_table1.GetCell("locator", __main_table1.CurrentCell.RowNumber, true);
                var__main_qso[10] = (string)__main_table1.GetCell("state", __main_table1.CurrentCell.RowNumber, true);
                var__main_qso[11] = (string)__main_table1.GetCell("iota", __main_table1.CurrentCell.RowNumber, true);
                var__main_qso[12] = (string)__main_table1.GetCell("via", __main_table1.CurrentCell.RowNumber, true);
                var__main_qso[13] = (string)__main_table1.GetCell("prim", __main_table1.CurrentCell.RowNumber, true);
                var__main_qso[14] = (string)__main_table1.GetCell("dop", __main_table1.CurrentCell.RowNumber, true);
                var__main_qso[15] = (string)__main_table1.GetCell("inf", __main_table1.CurrentCell.RowNumber, true);
                var__main_qso[16] = (string)__main_table1.GetCell("addd", __main_table1.CurrentCell.RowNumber, true);
                var__main_qso[17] = (string)__main_table1.GetCell("zap", __main_table1.CurrentCell.RowNumber, true);
                var__main_qso[18] = (string)__main_table1.GetCell("myloc", __main_table1.CurrentCell.RowNumber, true);
                var__main_qso[19] = (string)__main_table1.GetCell("myrda", __main_table1.CurrentCell.RowNumber, true);
                var__main_qso[20] = (string)__main_table1.GetCell("dxcc", __main_table1.CurrentCell.RowNumber, true);
                var__main_qso[21] = (string)__main_table1.GetCell("status", __main_table1.CurrentCell.RowNumber, true);
                var__main_qso[22] = (string)__main_table1.GetCell("N", __main_table1.CurrentCell.RowNumber, true);
                return "";
            }
            catch (Exception __ex__)
            {
                ShowError(__ex__, "_main_get_qso_from_table");
                return "";
            }
        }
    }
}
