/*
 * Event handlers for the main form's exit, the QSO entry form (Form2) and a keyboard-type button,
 * all in the shared partial class; each catches its own exceptions, reports them through ShowError
 * and returns an empty string. Clearing the entry form goes clear_F2 → clear_fields → setrstrs →
 * showrstrs, then form2_show, which ends in hidelabels. Hint labels beside the text boxes are
 * shown while their box is empty and hidden by the key-press handlers once typing starts. Closing
 * the main form asks for confirmation, may export recent contacts, saves settings and disposes the
 * GPS and serial objects. UTC is derived by negating the local hour offset.
 */
using Dbasic.EnhancedControls;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dbasic
{
  public partial class b4p
  {
    private string __main_button6_click()
    {
      try
      {
        this.__main_wlog("Button6_Click", "");
        // The caption is built from the value before the KBD swap below, so it names the type that
        // becomes active after the swap.
        string caption = (this.var__main_buttontype + "=" + this.var__main_buttonvalue.ToString((IFormatProvider) b4p.cul)).ToLower(b4p.cul);
        this.__main_button6.Text = caption;
        // The width is read before resizing so the left edge can be shifted by the difference.
        string oldWidth = (this.__main_button6.Width / 1).ToString((IFormatProvider) b4p.cul);
        // Width grows by 7 pixels per character, scaled by xscale, plus a 15-pixel margin; for
        // example, "kbd=1" at xscale 1 gives 5*7+15 = 50.
        this.__main_button6.Width = (int) ((double) caption.Length * 7.0 * this.var__main_xscale + 15.0);
        // Moving Left by oldWidth minus newWidth keeps the right edge fixed: Left 100 and old
        // width 60 shrinking to 50 gives Left 110, with the right edge staying at 160.
        this.__main_button6.Left = (int) ((double) (this.__main_button6.Left / 1 + (oldWidth == "" ? 0.0 : double.Parse(oldWidth, (IFormatProvider) b4p.cul)) - (double) (this.__main_button6.Width / 1)) * 1.0);
        // For a KBD button, bigkbdtype and buttonvalue swap, so repeated clicks toggle between the
        // two keyboard types.
        if (this.LCompareEqual(this.var__main_buttontype, "KBD"))
        {
          string oldKbdType = this.var__main_bigkbdtype.ToString((IFormatProvider) b4p.cul);
          this.var__main_bigkbdtype = (int) (double) this.var__main_buttonvalue;
          this.var__main_buttonvalue = (int) (oldKbdType == "" ? 0.0 : double.Parse(oldKbdType, (IFormatProvider) b4p.cul));
          // Type 1 runs f8movebuts and type 2 runs f8setbuts; any other value changes only the
          // stored type.
          if (this.LCompareEqual(this.var__main_bigkbdtype.ToString((IFormatProvider) b4p.cul), "1"))
            this.__main_f8movebuts();
          if (this.LCompareEqual(this.var__main_bigkbdtype.ToString((IFormatProvider) b4p.cul), "2"))
            this.__main_f8setbuts();
        }
        return "";
      }
      catch (Exception ex)
      {
        this.ShowError(ex, "_main_button6_click");
        return "";
      }
    }

    private string __main_form1_close()
    {
      try
      {
        // Result 6 is DialogResult.Yes. Any other answer sets cancelClose, so the form stays open
        // and nothing below runs.
        if (((int) MessageBox.Show(this.var__main_messure, this.__main_buexit.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)).ToString((IFormatProvider) b4p.cul) == "6")
        {
          this.__main_wlog("Form1_Close", "");
          Cursor.Current = Cursors.WaitCursor;
          // Exports only when a previous exit time is recorded and the log holds at least one
          // QSO.
          if (!this.LCompareEqual(this.var__main_lastexit, "") && this.__main_table1.dataTable.Rows.Count > 0.0)
          {
            // "z d" formats the local UTC offset in whole hours and the day. Only the offset token
            // before the space is used. The lowercase and "m" replacement leave this format
            // unchanged.
            this.dateFormat = "z d".ToLower(b4p.cul).Replace("m", "M");
            this.var__main_tmps = DateTime.Now.ToString(this.dateFormat, (IFormatProvider) b4p.cul).Split(" ".ToCharArray());
            string offset = this.var__main_tmps[0];
            // The offset is negated so that adding it to local time gives UTC; an offset of "+3"
            // yields utcdiff -3, turning 14:20 local into 11:20.
            this.var__main_utcdiff = (int) (-1.0 * (offset == null ? 0.0 : double.Parse(offset == "" ? "0" : offset, (IFormatProvider) b4p.cul)));
            this.dateFormat = "yyyymmdd".ToLower(b4p.cul).Replace("m", "M");
            this.timeFormat = "HHmm".Replace("M", "m").Replace("S", "s").Replace("T", "t");
            this.var__main_datfr = this.var__main_lastexit;
            // datto is "yyyyMMddHHmm" with no separator, which makes it comparable as a number
            // with lastexit and with the "dat" column once its spaces are removed.
            this.var__main_datto = DateTime.Now.AddHours((double) this.var__main_utcdiff).AddMinutes(0.0).AddSeconds(0.0).ToString(this.dateFormat, (IFormatProvider) b4p.cul) + DateTime.Now.AddHours((double) this.var__main_utcdiff).AddMinutes(0.0).AddSeconds(0.0).ToString(this.timeFormat, (IFormatProvider) b4p.cul);
            // Exports only if the newest "dat" value of the log (not of the searched or sorted
            // view), with spaces removed, is later than the last exit, meaning at least one contact
            // was logged since then. A non-numeric cell throws and ends up in the catch, skipping
            // the rest of shutdown.
            if ((this.var__main_lastexit == "" ? 0.0 : double.Parse(this.var__main_lastexit, (IFormatProvider) b4p.cul)) < double.Parse(((string) this.__main_table1.dataTable.Select("", "dat DESC")[0]["dat"]).Replace(" ", ""), (IFormatProvider) b4p.cul))
              this.__main_exp_qso(this.b4pdir + "\\z_tmp_" + this.var__main_datfr + ".adi");
          }
          // Settings are written before the GPS and serial objects are disposed. Each object is
          // also removed from htObjectNames and htControls so neither table keeps a disposed
          // instance.
          this.__main_writesets();
          this.__main_form4.close();
          this.__main_gps.Close();
          if (this.__main_gps != null && (object) this.__main_gps is IDisposable)
          {
            this.CEnhancedObject.htObjectNames.Remove((object) this.__main_gps);
            ((IDisposable) (object) this.__main_gps).Dispose();
            this.htControls.Remove((object) "__main_gps");
          }
          if (this.__main_gpsold != null && (object) this.__main_gpsold is IDisposable)
          {
            this.CEnhancedObject.htObjectNames.Remove((object) this.__main_gpsold);
            ((IDisposable) (object) this.__main_gpsold).Dispose();
            this.htControls.Remove((object) "__main_gpsold");
          }
          if (this.__main_serial != null && (object) this.__main_serial is IDisposable)
          {
            this.CEnhancedObject.htObjectNames.Remove((object) this.__main_serial);
            ((IDisposable) (object) this.__main_serial).Dispose();
            this.htControls.Remove((object) "__main_serial");
          }
          if (this.__main_serial1 != null && (object) this.__main_serial1 is IDisposable)
          {
            this.CEnhancedObject.htObjectNames.Remove((object) this.__main_serial1);
            ((IDisposable) (object) this.__main_serial1).Dispose();
            this.htControls.Remove((object) "__main_serial1");
          }
          Cursor.Current = Cursors.Default;
        }
        else
          this.__main_form1.cancelClose = true;
        return "";
      }
      catch (Exception ex)
      {
        this.ShowError(ex, "_main_form1_close");
        return "";
      }
    }

    private string __main_form2_show()
    {
      try
      {
        this.__main_wlog("Form2_Show", "");
        // The steps below reset the entry form to a blank state. The lookup tables are emptied and
        // hidden, the buttn21/buttn27 flags are reset and button27 is shown in its grey default
        // colour.
        this.__main_prepresizer("2");
        this.__main_table3.dataTable.Clear();
        // AcceptChanges after Clear leaves the table with no pending row changes.
        this.__main_table3.dataTable.AcceptChanges();
        this.__main_table3.Visible = false;
        this.__main_table5.dataTable.Clear();
        this.__main_table5.dataTable.AcceptChanges();
        this.__main_table5.Visible = false;
        this.__main_label13.BackColor = Color.FromArgb(this.__main_form2.BackColor.ToArgb());
        this.var__main_buttn21 = "false";
        this.var__main_buttn27 = "false";
        this.__main_button27.BackColor = Color.FromArgb(212, 208, 200);
        // The selected radio button's click handler is replayed so its settings take effect again
        // on each show.
        if (this.LCompareEqual(this.var__main_rbut2, "true"))
          this.__main_radiobtn2_click();
        if (this.LCompareEqual(this.var__main_rbut21, "true"))
          this.__main_radiobtn21_click();
        this.__main_hidelabels();
        this.__main_textbox1.Focus();
        this.LCompareEqual(this.var__main_bigkbdtype.ToString((IFormatProvider) b4p.cul), "0");
        return "";
      }
      catch (Exception ex)
      {
        this.ShowError(ex, "_main_form2_show");
        return "";
      }
    }

    private string __main_clear_f2()
    {
      try
      {
        this.__main_wlog("clear_F2", "");
        // The frequency and mode combo boxes go back to the saved indices; setrstrs later reads
        // the mode from savemode rather than from the combo box.
        this.__main_combobox3.SelectedIndex = (int) (double) this.var__main_savef;
        this.__main_combobox4.SelectedIndex = (int) (double) this.var__main_savemode;
        this.__main_textbox1.Text = "";
        // Fields are cleared before form2_show, so its hidelabels call sees empty boxes and shows
        // every hint label.
        this.__main_clear_fields();
        this.__main_combobox5.SelectedIndex = 0;
        this.var__main_oldcall = "";
        this.__main_form2_show();
        return "";
      }
      catch (Exception ex)
      {
        this.ShowError(ex, "_main_clear_f2");
        return "";
      }
    }

    private string __main_clear_fields()
    {
      try
      {
        this.__main_wlog("clear_fields", "");
        this.__main_textbox4.Text = "";
        this.__main_textbox5.Text = "";
        this.__main_setrstrs();
        // The sent report, just set by setrstrs, is then passed through testrsts.
        this.__main_textbox2.Text = this.__main_testrsts(this.__main_textbox2.Text);
        this.dateFormat = "z d".ToLower(b4p.cul).Replace("m", "M");
        this.var__main_tmps = DateTime.Now.ToString(this.dateFormat, (IFormatProvider) b4p.cul).Split(" ".ToCharArray());
        string offset = this.var__main_tmps[0];
        this.var__main_utcdiff = (int) (-1.0 * (offset == null ? 0.0 : double.Parse(offset == "" ? "0" : offset, (IFormatProvider) b4p.cul)));
        this.dateFormat = "yyyymmdd".ToLower(b4p.cul).Replace("m", "M");
        this.timeFormat = "HHmm".Replace("M", "m").Replace("S", "s").Replace("T", "t");
        // The time field gets the current UTC time as "yyyyMMdd HHmm", using the same offset
        // negation as the exit export.
        this.__main_textbox10.Text = DateTime.Now.AddHours((double) this.var__main_utcdiff).AddMinutes(0.0).AddSeconds(0.0).ToString(this.dateFormat, (IFormatProvider) b4p.cul) + " " + DateTime.Now.AddHours((double) this.var__main_utcdiff).AddMinutes(0.0).AddSeconds(0.0).ToString(this.timeFormat, (IFormatProvider) b4p.cul);
        this.__main_textbox6.Text = "";
        this.__main_textbox7.Text = "";
        this.__main_textbox8.Text = "";
        this.__main_textbox9.Text = "";
        this.__main_textbox21.Text = "";
        this.__main_textbox20.Text = "";
        this.__main_textbox20.Visible = false;
        this.__main_label20.Visible = false;
        this.__main_textbox22.Text = "";
        // Slots 12–17 and 20 of the QSO record are cleared. Slots 18 and 19 are refilled with the
        // operator's own loc and rda values, and slots below 12 are left as they are.
        this.var__main_qso[12] = "";
        this.var__main_qso[13] = "";
        this.var__main_qso[14] = "";
        this.var__main_qso[15] = "";
        this.var__main_qso[16] = "";
        this.var__main_qso[17] = "";
        this.var__main_qso[18] = this.var__main_operloc;
        this.var__main_qso[19] = this.var__main_operrda;
        this.var__main_qso[20] = "";
        return "";
      }
      catch (Exception ex)
      {
        this.ShowError(ex, "_main_clear_fields");
        return "";
      }
    }

    private string __main_setrstrs()
    {
      try
      {
        this.__main_wlog("SetRSTrs", this.var__main_rstsend);
        // The mode is read from savemode, not from combobox4.SelectedIndex. A savemode outside the
        // item list throws and is reported by ShowError.
        string upper = this.__main_combobox4.Items[(int) (double) this.var__main_savemode].ToString().ToUpper(b4p.cul);
        // SSB, AM and FM use two-digit reports; every other mode uses three digits ending in 9.
        if (this.LCompareEqual(upper, "SSB") || this.LCompareEqual(upper, "AM") || this.LCompareEqual(upper, "FM"))
        {
          // Insert mode starts from the top report. Other modes keep the first two characters of
          // the existing text, so "579" becomes "57" here.
          if (this.LCompareEqual(this.var__main_form2mode, "Insert"))
          {
            this.__main_textbox2.Text = "59";
            this.__main_textbox3.Text = "59";
          }
          else
          {
            this.__main_textbox2.Text = this.Other.SubString(this.__main_textbox2.Text, 0, 2);
            this.__main_textbox3.Text = this.Other.SubString(this.__main_textbox3.Text, 0, 2);
          }
          // The report lists are rebuilt, best report first, only while rstsend is empty;
          // otherwise their current items are kept.
          if (this.LCompareEqual(this.var__main_rstsend, ""))
          {
            this.__main_combobox6.Items.Clear();
            this.__main_combobox6.Items.Add((object) "59");
            this.__main_combobox6.Items.Add((object) "58");
            this.__main_combobox6.Items.Add((object) "57");
            this.__main_combobox6.Items.Add((object) "56");
            this.__main_combobox6.Items.Add((object) "55");
            this.__main_combobox6.Items.Add((object) "54");
            this.__main_combobox6.Items.Add((object) "53");
            this.__main_combobox6.Items.Add((object) "52");
            this.__main_combobox6.Items.Add((object) "51");
            this.__main_combobox7.Items.Clear();
            this.__main_combobox7.Items.Add((object) "59");
            this.__main_combobox7.Items.Add((object) "58");
            this.__main_combobox7.Items.Add((object) "57");
            this.__main_combobox7.Items.Add((object) "56");
            this.__main_combobox7.Items.Add((object) "55");
            this.__main_combobox7.Items.Add((object) "54");
            this.__main_combobox7.Items.Add((object) "53");
            this.__main_combobox7.Items.Add((object) "52");
            this.__main_combobox7.Items.Add((object) "51");
          }
        }
        else
        {
          if (this.LCompareEqual(this.var__main_form2mode, "Insert"))
          {
            this.__main_textbox2.Text = "599";
            this.__main_textbox3.Text = "599";
          }
          else
          {
            // Any other mode re-appends "9" to the first two characters, so "57" becomes "579".
            this.__main_textbox2.Text = this.Other.SubString(this.__main_textbox2.Text, 0, 2) + "9";
            this.__main_textbox3.Text = this.Other.SubString(this.__main_textbox3.Text, 0, 2) + "9";
          }
          if (this.LCompareEqual(this.var__main_rstsend, ""))
          {
            this.__main_combobox6.Items.Clear();
            this.__main_combobox6.Items.Add((object) "599");
            this.__main_combobox6.Items.Add((object) "589");
            this.__main_combobox6.Items.Add((object) "579");
            this.__main_combobox6.Items.Add((object) "569");
            this.__main_combobox6.Items.Add((object) "559");
            this.__main_combobox6.Items.Add((object) "549");
            this.__main_combobox6.Items.Add((object) "539");
            this.__main_combobox6.Items.Add((object) "529");
            this.__main_combobox6.Items.Add((object) "519");
            this.__main_combobox7.Items.Clear();
            this.__main_combobox7.Items.Add((object) "599");
            this.__main_combobox7.Items.Add((object) "589");
            this.__main_combobox7.Items.Add((object) "579");
            this.__main_combobox7.Items.Add((object) "569");
            this.__main_combobox7.Items.Add((object) "559");
            this.__main_combobox7.Items.Add((object) "549");
            this.__main_combobox7.Items.Add((object) "539");
            this.__main_combobox7.Items.Add((object) "529");
            this.__main_combobox7.Items.Add((object) "519");
          }
        }
        this.__main_showrstrs();
        return "";
      }
      catch (Exception ex)
      {
        this.ShowError(ex, "_main_setrstrs");
        return "";
      }
    }

    private string __main_showrstrs()
    {
      string indexText = "";
      try
      {
        this.__main_wlog("ShowRSTrs", this.var__main_rstsend);
        // Selection is synced only while rstsend is empty, the same condition under which setrstrs
        // rebuilds the lists.
        if (this.LCompareEqual(this.var__main_rstsend, ""))
        {
          indexText = "0";
          double lastIndex6 = (double) this.__main_combobox6.Items.Count - 1.0;
          double index6 = indexText == "" ? 0.0 : double.Parse(indexText, (IFormatProvider) b4p.cul);
          // The index is a linear search kept both as a double and as a string; the string is
          // re-parsed for each item access. An empty list gives lastIndex -1 and skips the loop.
          // If no item matches, the current selection is left unchanged.
          while (index6 <= lastIndex6)
          {
            if (this.__main_textbox2.Text == this.__main_combobox6.Items[(int) (indexText == "" ? 0.0 : double.Parse(indexText, (IFormatProvider) b4p.cul))].ToString())
            {
              this.__main_combobox6.SelectedIndex = (int) (indexText == "" ? 0.0 : double.Parse(indexText, (IFormatProvider) b4p.cul));
              break;
            }
            index6 = index6 + 1.0;
            indexText = index6.ToString((IFormatProvider) b4p.cul);
          }
          indexText = "0";
          double lastIndex7 = (double) this.__main_combobox7.Items.Count - 1.0;
          double index7 = indexText == "" ? 0.0 : double.Parse(indexText, (IFormatProvider) b4p.cul);
          while (index7 <= lastIndex7)
          {
            if (this.__main_textbox3.Text == this.__main_combobox7.Items[(int) (indexText == "" ? 0.0 : double.Parse(indexText, (IFormatProvider) b4p.cul))].ToString())
            {
              this.__main_combobox7.SelectedIndex = (int) (indexText == "" ? 0.0 : double.Parse(indexText, (IFormatProvider) b4p.cul));
              break;
            }
            index7 = index7 + 1.0;
            indexText = index7.ToString((IFormatProvider) b4p.cul);
          }
        }
        return "";
      }
      catch (Exception ex)
      {
        this.ShowError(ex, "_main_showrstrs");
        return "";
      }
    }

    private string __main_hidelabels()
    {
      try
      {
        this.__main_wlog("HideLabels", "");
        // Each hint label is visible exactly when its paired box is empty: textbox1 with label21,
        // textbox4 and textbox5 with label24 and label25, and textbox6–9 with label26–29.
        if (this.__main_textbox1.Text == "")
          this.__main_label21.Visible = true;
        else
          this.__main_label21.Visible = false;
        if (this.__main_textbox4.Text == "")
          this.__main_label24.Visible = true;
        else
          this.__main_label24.Visible = false;
        if (this.__main_textbox5.Text == "")
          this.__main_label25.Visible = true;
        else
          this.__main_label25.Visible = false;
        if (this.__main_textbox6.Text == "")
          this.__main_label26.Visible = true;
        else
          this.__main_label26.Visible = false;
        if (this.__main_textbox7.Text == "")
          this.__main_label27.Visible = true;
        else
          this.__main_label27.Visible = false;
        if (this.__main_textbox8.Text == "")
          this.__main_label28.Visible = true;
        else
          this.__main_label28.Visible = false;
        if (this.__main_textbox9.Text == "")
          this.__main_label29.Visible = true;
        else
          this.__main_label29.Visible = false;
        return "";
      }
      catch (Exception ex)
      {
        this.ShowError(ex, "_main_hidelabels");
        return "";
      }
    }

    private string __main_textbox1_keypress(string var__main_key)
    {
      try
      {
        // Character code 13 is carriage return, so Enter moves focus to textbox4. An empty key
        // string throws on [0] and is reported by ShowError.
        if (((int) var__main_key[0]).ToString((IFormatProvider) b4p.cul) == "13")
          this.__main_textbox4.Focus();
        // Any key hides the hint. Deleting the text does not bring it back; only a later
        // hidelabels call does.
        if (this.__main_label21.Visible)
          this.__main_label21.Visible = false;
        return "";
      }
      catch (Exception ex)
      {
        this.ShowError(ex, "_main_textbox1_keypress");
        return "";
      }
    }

    private string __main_textbox6_keypress(string var__main_key)
    {
      try
      {
        // As with textbox1, the hint is hidden on the first key press and restored only by
        // hidelabels.
        if (this.__main_label26.Visible)
          this.__main_label26.Visible = false;
        return "";
      }
      catch (Exception ex)
      {
        this.ShowError(ex, "_main_textbox6_keypress");
        return "";
      }
    }

    private string __main_textbox7_keypress(string var__main_key)
    {
      try
      {
        if (this.__main_label27.Visible)
          this.__main_label27.Visible = false;
        return "";
      }
      catch (Exception ex)
      {
        this.ShowError(ex, "_main_textbox7_keypress");
        return "";
      }
    }

    private string __main_textbox8_keypress(string var__main_key)
    {
      try
      {
        if (this.__main_label28.Visible)
          this.__main_label28.Visible = false;
        return "";
      }
      catch (Exception ex)
      {
        this.ShowError(ex, "_main_textbox8_keypress");
        return "";
      }
    }

    private string __main_textbox9_keypress(string var__main_key)
    {
      try
      {
        if (this.__main_label29.Visible)
          this.__main_label29.Visible = false;
        return "";
      }
      catch (Exception ex)
      {
        this.ShowError(ex, "_main_textbox9_keypress");
        return "";
      }
    }
  }
}
