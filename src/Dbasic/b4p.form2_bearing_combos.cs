/*
 * Event handlers for one form of the partial class b4p. The largest part draws a red azimuth
 * pointer on the shared bitmap1 when TextBox22 gets focus, and paints over it when focus leaves or
 * ImageButton1 is clicked; the quadrant code in var__main_fqdr tells LostFocus which area to
 * paint. TestRSTS rewrites a report string for the mode chosen in combobox4, and
 * ComboBox4_SelectionChanged calls it. Button22 imports a line-per-field file written by an
 * external program. State lives in string fields: flags hold "true"/"false", and numbers are
 * formatted with cul and parsed back, with "" read as 0. Each handler catches its exceptions,
 * passes them to ShowError and returns "".
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

using Dbasic.EnhancedControls;

namespace Dbasic
{
	public partial class b4p
    {
		/// <summary>
		/// Обработка события TextBox22_GotFocus
		/// </summary>
        String __main_textbox22_gotfocus()
        {
			// Computes distance and azimuth from the operator position to the target position and
			// shows them in TextBox22. It then draws a wedge of red pixels on bitmap1 pointing
			// along the azimuth and shows the bitmap on ImageButton1. Each quadrant uses an outer
			// loop of 41 rows or columns and an inner loop that paints a run of pixels across it.
			// The run is narrow at the tip and wide near the centre, about 41..48 on each axis.
			String var__main_mmm = "";
			String var__main_atan = "";
			String var__main_ab = "";
			String var__main_k = "";
			String var__main_k1 = "";
			String var__main_k2 = "";
			String var__main_s = "";
			String var__main_si = "";
			String var__main_si1 = "";
			double var__main_M7;
			double var__main_M8;
			double var__main_M9;
			double var__main_M10;
			double var__main_M11;
			double var__main_M12;
			double var__main_M13;
			double var__main_M14;
			double var__main_M15;
			double var__main_M16;
			double var__main_M17;
			double var__main_M18;
			double var__main_M19;
			double var__main_M20;
			double var__main_M21;
			double var__main_M22;
			try
			{
				__main_wlog("TextBox22_GotFocus", "");
				var__main_oldtb22 =  __main_textbox22.Text;
				if (__main_textbox7.Text != "") {
					
					__main_conv_loc_to_deg(__main_textbox7.Text);
					}
				// The returned string is used below as an angle in degrees. An empty result parses
				// as 0 and so selects the first quadrant. The distance text comes from
				// var__main_distance, which this method reads but does not set.
				var__main_mmm = __main_get_distance_azimuth(var__main_operlat.ToString(cul),var__main_operlong.ToString(cul),var__main_latitude.ToString(cul),var__main_longitude.ToString(cul));
				__main_textbox22.Text = var__main_distance+" км, "+var__main_mmm+" град";
				// The four quadrant tests split the whole number line: (<=45 or >315), (45,135],
				// (135,225] and (225,315]. So exactly one wedge is drawn for any finite azimuth.
				// The single | evaluates both parses.
				if ((var__main_mmm==""?0:Double.Parse(var__main_mmm,cul)) <= 45 | (var__main_mmm==""?0:Double.Parse(var__main_mmm,cul)) > 315)
				{
					// si runs from -40 to 0, giving 41 rows, y = si+48, that is rows 8..48. The
					// run length k2 starts at 1 and grows by s = 0.2 per row. fqdr records the
					// quadrant for LostFocus.
					var__main_k = (-40).ToString(cul);
					var__main_k1 = "0";
					var__main_k2 = "1";
					var__main_s = "0.2";
					var__main_fqdr = "1";
					var__main_si = var__main_k;
					var__main_M7 = (var__main_k1==""?0:Double.Parse(var__main_k1,cul));
					var__main_M8 = (var__main_si==""?0:Double.Parse(var__main_si,cul));
					while (var__main_M8<=var__main_M7)
					{
						// The tip shifts sideways by si times sin(azimuth-180°). For azimuth 45,
						// sin(-135°) ≈ -0.707, so at si = -40 the centre is about 76.3 and the tip
						// run starts near column 72. For azimuth 0 the sine is about 0 and every
						// row is centred on 48.
						var__main_atan = ((var__main_si==""?0:Double.Parse(var__main_si,cul)) * Math.Sin (((var__main_mmm==""?0:Double.Parse(var__main_mmm,cul))-180) * 3.14159265358979 / 180) + 48).ToString(cul);
						var__main_ab = ((var__main_si==""?0:Double.Parse(var__main_si,cul)) + 48).ToString(cul);
						var__main_si1 = "0";
						// The inner loop paints floor(k2)+1 pixels: 2 at the tip row and 10 by the
						// last row.
						var__main_M9 = Math.Floor ((var__main_k2==""?0:Double.Parse(var__main_k2,cul)));
						var__main_M10 = (var__main_si1==""?0:Double.Parse(var__main_si1,cul));
						while (var__main_M10<=var__main_M9)
						{
							// Coordinates are truncated to int. The shown ranges stay within 4..88
							// for the quadrant drawn.
							__main_bitmap1.SetPixel((int)((var__main_atan==""?0:Double.Parse(var__main_atan,cul)) + (var__main_si1==""?0:Double.Parse(var__main_si1,cul)) -4),(int)((var__main_ab==""?0:Double.Parse(var__main_ab,cul))),Color.Red);
							var__main_si1 = ((var__main_M10 = var__main_M10 + 1)).ToString(cul);
						}
						// After 40 steps k2 is 1 + 40·0.2 = 9. Because k2 is kept as a string,
						// each step formats and reparses it.
						var__main_k2 = ((var__main_k2==""?0:Double.Parse(var__main_k2,cul)) + (var__main_s==""?0:Double.Parse(var__main_s,cul))).ToString(cul);
						var__main_si = ((var__main_M8 = var__main_M8 + 1)).ToString(cul);
					}
				}
				if ((var__main_mmm==""?0:Double.Parse(var__main_mmm,cul)) > 45)
				{
					if ((var__main_mmm==""?0:Double.Parse(var__main_mmm,cul)) <= 135)
					{
						// Quadrant 2 walks columns 43..83 (x = si+43) and paints vertical runs. k2
						// starts at 10 and falls by 0.2, so the run is widest at column 43 and
						// about 2 long at the tip, column 83.
						var__main_k = "0";
						var__main_k1 = "40";
						var__main_k2 = "10";
						var__main_s = "0.2";
						var__main_fqdr = "2";
						var__main_si = var__main_k;
						var__main_M11 = (var__main_k1==""?0:Double.Parse(var__main_k1,cul));
						var__main_M12 = (var__main_si==""?0:Double.Parse(var__main_si,cul));
						while (var__main_M12<=var__main_M11)
						{
							var__main_atan = ((var__main_si==""?0:Double.Parse(var__main_si,cul)) + 43).ToString(cul);
							// For azimuth 90, sin(0) = 0, so the centre row is 45 and each run
							// starts at row 41 (the -4 in the call below).
							var__main_ab = ((var__main_si==""?0:Double.Parse(var__main_si,cul)) * Math.Sin (((var__main_mmm==""?0:Double.Parse(var__main_mmm,cul))-90) * 3.14159265358979 / 180) + 45).ToString(cul);
							var__main_si1 = "0";
							var__main_M13 = Math.Floor ((var__main_k2==""?0:Double.Parse(var__main_k2,cul)));
							var__main_M14 = (var__main_si1==""?0:Double.Parse(var__main_si1,cul));
							while (var__main_M14<=var__main_M13)
							{
								__main_bitmap1.SetPixel((int)((var__main_atan==""?0:Double.Parse(var__main_atan,cul))),(int)((var__main_ab==""?0:Double.Parse(var__main_ab,cul)) + (var__main_si1==""?0:Double.Parse(var__main_si1,cul)) -4),Color.Red);
								var__main_si1 = ((var__main_M14 = var__main_M14 + 1)).ToString(cul);
							}
							var__main_k2 = ((var__main_k2==""?0:Double.Parse(var__main_k2,cul)) - (var__main_s==""?0:Double.Parse(var__main_s,cul))).ToString(cul);
							var__main_si = ((var__main_M12 = var__main_M12 + 1)).ToString(cul);
						}
					}
				}
				if ((var__main_mmm==""?0:Double.Parse(var__main_mmm,cul)) > 135)
				{
					if ((var__main_mmm==""?0:Double.Parse(var__main_mmm,cul)) <= 225)
					{
						// Quadrant 3 walks rows 41..81 (y = si+41) with horizontal runs, narrowing
						// toward the tip at row 81. For azimuth 180, sin(180°) ≈ 0, so the centre
						// is 41 and runs start at column 37.
						var__main_k = "0";
						var__main_k1 = "40";
						var__main_k2 = "10";
						var__main_s = "0.2";
						var__main_fqdr = "3";
						var__main_si = var__main_k;
						var__main_M15 = (var__main_k1==""?0:Double.Parse(var__main_k1,cul));
						var__main_M16 = (var__main_si==""?0:Double.Parse(var__main_si,cul));
						while (var__main_M16<=var__main_M15)
						{
							var__main_atan = ((var__main_si==""?0:Double.Parse(var__main_si,cul)) * Math.Sin (((var__main_mmm==""?0:Double.Parse(var__main_mmm,cul))) * 3.14159265358979 / 180) + 41).ToString(cul);
							var__main_ab = ((var__main_si==""?0:Double.Parse(var__main_si,cul)) + 41).ToString(cul);
							var__main_si1 = "0";
							var__main_M17 = Math.Floor ((var__main_k2==""?0:Double.Parse(var__main_k2,cul)));
							var__main_M18 = (var__main_si1==""?0:Double.Parse(var__main_si1,cul));
							while (var__main_M18<=var__main_M17)
							{
								__main_bitmap1.SetPixel((int)((var__main_atan==""?0:Double.Parse(var__main_atan,cul)) + (var__main_si1==""?0:Double.Parse(var__main_si1,cul)) -4),(int)((var__main_ab==""?0:Double.Parse(var__main_ab,cul))),Color.Red);
								var__main_si1 = ((var__main_M18 = var__main_M18 + 1)).ToString(cul);
							}
							var__main_k2 = ((var__main_k2==""?0:Double.Parse(var__main_k2,cul)) - (var__main_s==""?0:Double.Parse(var__main_s,cul))).ToString(cul);
							var__main_si = ((var__main_M16 = var__main_M16 + 1)).ToString(cul);
						}
					}
				}
				if ((var__main_mmm==""?0:Double.Parse(var__main_mmm,cul)) <= 315)
				{
					if ((var__main_mmm==""?0:Double.Parse(var__main_mmm,cul)) > 225)
					{
						// Quadrant 4 walks columns 8..48 (x = si+48) with vertical runs. k2 grows
						// from 1 to 9, so the tip is at column 8 and the wide end at 48. For
						// azimuth 270 the sine term is 0, so runs start at row 44.
						var__main_k = (-40).ToString(cul);
						var__main_k1 = "0";
						var__main_k2 = "1";
						var__main_s = "0.2";
						var__main_fqdr = "4";
						var__main_si = var__main_k;
						var__main_M19 = (var__main_k1==""?0:Double.Parse(var__main_k1,cul));
						var__main_M20 = (var__main_si==""?0:Double.Parse(var__main_si,cul));
						while (var__main_M20<=var__main_M19)
						{
							var__main_atan = ((var__main_si==""?0:Double.Parse(var__main_si,cul)) + 48).ToString(cul);
							var__main_ab = ((var__main_si==""?0:Double.Parse(var__main_si,cul)) * Math.Sin (((var__main_mmm==""?0:Double.Parse(var__main_mmm,cul))-270) * 3.14159265358979 / 180) + 48).ToString(cul);
							var__main_si1 = "0";
							var__main_M21 = Math.Floor ((var__main_k2==""?0:Double.Parse(var__main_k2,cul)));
							var__main_M22 = (var__main_si1==""?0:Double.Parse(var__main_si1,cul));
							while (var__main_M22<=var__main_M21)
							{
								__main_bitmap1.SetPixel((int)((var__main_atan==""?0:Double.Parse(var__main_atan,cul))),(int)((var__main_ab==""?0:Double.Parse(var__main_ab,cul)) + (var__main_si1==""?0:Double.Parse(var__main_si1,cul)) -4),Color.Red);
								var__main_si1 = ((var__main_M22 = var__main_M22 + 1)).ToString(cul);
							}
							var__main_k2 = ((var__main_k2==""?0:Double.Parse(var__main_k2,cul)) + (var__main_s==""?0:Double.Parse(var__main_s,cul))).ToString(cul);
							var__main_si = ((var__main_M20 = var__main_M20 + 1)).ToString(cul);
						}
					}
				}
				// The image is rebuilt from bitmap1 after drawing. The red pixels stay in bitmap1
				// until LostFocus paints the quadrant's rectangle black.
				__main_imagebutton1.MyBitmap = Other.GetBitmapFromString(__main_bitmap1.Value);
				__main_imagebutton1.Visible = true;
				__main_imagebutton1.BringToFront();
				return "";
			}
			catch (Exception e)
			{
				// On failure the box may already hold the distance text, but oldtb22 was saved
				// first, so LostFocus can still restore it.
				ShowError(e,"_main_textbox22_gotfocus");
				return "";
			}
        }
		/// <summary>
		/// Обработка события ImageButton1_Click
		/// </summary>
        String __main_imagebutton1_click()
        {
			try
			{
				// Clicking the pointer image closes it the same way as leaving TextBox22.
				__main_textbox22_lostfocus();
				return "";
			}
			catch (Exception e)
			{
				ShowError(e,"_main_imagebutton1_click");
				return "";
			}
        }
		/// <summary>
		/// Обработка события TextBox22_LostFocus
		/// </summary>
        String __main_textbox22_lostfocus()
        {
			// Restores TextBox22's saved text and hides the box and the pointer image. It then
			// paints black over the rectangle of the quadrant last drawn, so the next wedge,
			// possibly in another quadrant, starts from a cleared area. It depends on GotFocus
			// having set fqdr before it.
			String var__main_x = "";
			String var__main_y = "";
			String var__main_M1 = "";
			String var__main_yd = "";
			String var__main_mmm = "";
			String var__main_pg = "";
			double var__main__lhv;
			double var__main__hv;
			double var__main__lv; // for-loop STEP value
			double var__main_mmmmm;
			double var__main_M2;
			try
			{
				__main_wlog("TextBox22_LostFocus", "");
				__main_textbox22.Text = var__main_oldtb22;
				__main_imagebutton1.Visible = false;
				__main_textbox22.Visible = false;
				// Each quadrant maps to an inclusive rectangle: columns x..y, rows M1..yd.
				// Quadrant 1 spans columns 8..83 and rows 8..50, which is the upper half where its
				// wedge lies. Quadrant 2 spans columns 43..83, where its pointer starts, and
				// quadrant 3 rows 41..83.
				if (LCompareEqual(var__main_fqdr,"1"))
				{
					var__main_x = "8";
					var__main_y = "83";
					var__main_M1 = "8";
					var__main_yd = "50";
				}
				if (LCompareEqual(var__main_fqdr,"2"))
				{
					var__main_x = "43";
					var__main_y = "83";
					var__main_M1 = "8";
					var__main_yd = "83";
				}
				if (LCompareEqual(var__main_fqdr,"3"))
				{
					var__main_x = "8";
					var__main_y = "83";
					var__main_M1 = "41";
					var__main_yd = "83";
				}
				if (LCompareEqual(var__main_fqdr,"4"))
				{
					var__main_x = "8";
					var__main_y = "50";
					var__main_M1 = "8";
					var__main_yd = "83";
				}
				// If fqdr matches none of the four codes, all four bounds stay "" and parse as 0.
				// The loops then paint only pixel (0,0).
				var__main_mmm = var__main_x;
				var__main__lhv = (var__main_y==""?0:Double.Parse(var__main_y,cul));
				var__main__hv = (var__main_mmm==""?0:Double.Parse(var__main_mmm,cul));
				var__main__lv = 1;
				// The outer loop walks columns x..y inclusive in steps of _lv. For each column the
				// inner loop walks rows M1..yd inclusive. For quadrant 1 that is 76 columns × 43
				// rows.
				while (var__main__hv <= var__main__lhv) {
					var__main_pg = var__main_M1;
					var__main_mmmmm = (var__main_yd==""?0:Double.Parse(var__main_yd,cul));
					var__main_M2 = (var__main_pg==""?0:Double.Parse(var__main_pg,cul));
					while (var__main_M2<=var__main_mmmmm)
					{
						// Black is taken here as the pointer's background.
						__main_bitmap1.SetPixel((int)((var__main_mmm==""?0:Double.Parse(var__main_mmm,cul))),(int)((var__main_pg==""?0:Double.Parse(var__main_pg,cul))),Color.Black);
						var__main_pg = ((var__main_M2 = var__main_M2 + 1)).ToString(cul);
					}
					var__main_mmm = ((var__main__hv = var__main__hv + var__main__lv)).ToString(cul);
					}
				// The pointer image is not reloaded here; the next GotFocus assigns MyBitmap again
				// after drawing.
				return "";
			}
			catch (Exception e)
			{
				ShowError(e,"_main_textbox22_lostfocus");
				return "";
			}
        }
		/// <summary>
		/// Обработка события RadioBtn2_Click
		/// </summary>
        String __main_radiobtn2_click()
        {
			try
			{
				__main_wlog("RadioBtn2_Click", "");
				// The flag is a string, so any value other than "false" takes the else branch and
				// hides table4.
				if (LCompareEqual(var__main_rbut2,"false"))
				{
					var__main_rbut2 = "true";
					__main_table4.Visible = true;
					__main_table4.BringToFront();
				}
				else
				{
					var__main_rbut2 = "false";
					__main_table4.Visible = false;
				}
				// Sets the radio button's Checked state from the flag, which is always "true" or
				// "false" at this point, so every click flips it together with table4.
				__main_radiobtn2.Checked =  Convert.ToBoolean ( var__main_rbut2.ToLower(cul) );
				return "";
			}
			catch (Exception e)
			{
				ShowError(e,"_main_radiobtn2_click");
				return "";
			}
        }
		/// <summary>
		/// Процедура
		/// </summary>
        String __main_testrsts(String var__main_rsts)
        {
			// Rewrites a report string; when rstsend is empty the argument is returned unchanged.
			// Otherwise rstsend replaces the argument entirely, which is only logged. In it, the
			// first "599" loses its last digit unless the mode is not SSB, AM or FM, and the first
			// "№" is replaced by numbersend.
			String var__main_i = "";
			String var__main_t = "";
			String var__main_par = "";
			try
			{
				__main_wlog("TestRSTS", var__main_rsts);
				if (!LCompareEqual(var__main_rstsend,""))
				{
					var__main_rsts = var__main_rstsend;
					var__main_i = var__main_rsts.IndexOf(("599"),0).ToString(cul);
					if ((var__main_i==""?0:Double.Parse(var__main_i,cul)) >= 0)
					{
						// Example: "599 №" with mode SSB becomes "59" + " №". In a mode outside
						// SSB, AM and FM the extra "9" restores "599". The tail starts just after
						// the three characters and takes all that remain.
						var__main_t = Other.SubString(var__main_rsts,0,(int)((var__main_i==""?0:Double.Parse(var__main_i,cul))));
						var__main_t = var__main_t+"59";
						// The mode is the item at savemode in combobox4, so savemode must be
						// current before this runs; ComboBox4_SelectionChanged sets it first.
						var__main_par = __main_combobox4.Items [(int)Double.Parse (var__main_savemode.ToString ())].ToString().ToUpper(cul);
						if (!LCompareEqual(var__main_par,"SSB") & !LCompareEqual(var__main_par,"AM") & !LCompareEqual(var__main_par,"FM"))
						{
							var__main_t = var__main_t+"9";
						}
						var__main_t = var__main_t+Other.SubString(var__main_rsts,(int)((var__main_i==""?0:Double.Parse(var__main_i,cul))+3),(int)(var__main_rsts.Length-(var__main_i==""?0:Double.Parse(var__main_i,cul))-3));
						var__main_rsts = var__main_t;
					}
					// This search runs on the string already rebuilt above, and only the first "№"
					// is replaced; the tail skips that one character.
					var__main_i = var__main_rsts.IndexOf(("№"),0).ToString(cul);
					if ((var__main_i==""?0:Double.Parse(var__main_i,cul)) >= 0)
					{
						var__main_t = Other.SubString(var__main_rsts,0,(int)((var__main_i==""?0:Double.Parse(var__main_i,cul))));
						var__main_t = var__main_t+var__main_numbersend.ToString(cul);
						var__main_t = var__main_t+Other.SubString(var__main_rsts,(int)((var__main_i==""?0:Double.Parse(var__main_i,cul))+1),(int)(var__main_rsts.Length-(var__main_i==""?0:Double.Parse(var__main_i,cul))-1));
						var__main_rsts = var__main_t;
					}
				}
				return var__main_rsts;
			}
			catch (Exception e)
			{
				ShowError(e,"_main_testrsts");
				// On error the caller gets "", so a text box filled from this result is cleared.
				return "";
			}
        }
		/// <summary>
		/// Обработка события Button125_Click
		/// </summary>
        String __main_button125_click()
        {
			try
			{
				__main_form5.show();
				return "";
			}
			catch (Exception e)
			{
				ShowError(e,"_main_button125_click");
				return "";
			}
        }
		/// <summary>
		/// Обработка события Button124_Click
		/// </summary>
        String __main_button124_click()
        {
			try
			{
				// With checkbox101 set, the button toggles the inline textbox23 through the string
				// flag buttn29; otherwise it hides textbox23 and opens form9.
				if (__main_checkbox101.Checked)
				{
					if (LCompareEqual(var__main_buttn29,"true"))
					{
						var__main_buttn29 = "false";
						__main_textbox23.Visible = false;
					}
					else
					{
						var__main_buttn29 = "true";
						__main_textbox23.Visible = true;
						__main_textbox23.BringToFront();
					}
				}
				else
				{
					__main_textbox23.Visible = false;
					__main_form9.show();
				}
				return "";
			}
			catch (Exception e)
			{
				ShowError(e,"_main_button124_click");
				return "";
			}
        }
		/// <summary>
		/// Обработка события Button22_Click
		/// </summary>
        String __main_button22_click()
        {
			String var__main_mdf = "";
			String var__main_st = "";
			String var__main_data = "";
			String var__main_pod = "";
			String var__main_mod = "";
			String var__main_call = "";
			String var__main_rded = "";
			String var__main_diap = "";
			try
			{
				// Imports fields written by an external program. With no program configured
				// nothing happens. If its output file is missing, the program is started and the
				// method returns, so the file is read on a later click. The lines are read in a
				// fixed order, each to a fixed control.
				if (LCompareEqual(var__main_pocketdigirun,""))
				{
					return "";
				}
				if (!File.Exists(Path.Combine(b4pdir,var__main_pocketdigifile)))
				{
					Other.Shell((var__main_pocketdigirun),"");
					return "";
				}
				// The reader is registered under "_main_c1" and removed only at the end of this
				// method, so the close and removal below must run before the next import adds the
				// key again.
				htStreams.Add("_main_c1",new CStreamReader(Path.Combine(b4pdir,var__main_pocketdigifile),Encoding.UTF8));
			string __tmp0 = ((System.IO.StreamReader)htStreams["_main_c1"]).ReadLine();
var__main_mdf = __tmp0;
// A null from ReadLine means end of file and becomes the "@eof@" sentinel; that control then keeps
// its previous text. A line that is literally "@eof@" is treated the same way.
var__main_st = __tmp0==null?"@eof@":var__main_mdf;
				if (!LCompareEqual(var__main_st,"@eof@"))
				{
					__main_textbox1.Text = var__main_st;
				}
				// Runs textbox1's lost-focus handler even when no first line was read, before the
				// remaining fields are filled.
				__main_textbox1_lostfocus();
			string __tmp1 = ((System.IO.StreamReader)htStreams["_main_c1"]).ReadLine();
var__main_data = __tmp1;
var__main_st = __tmp1==null?"@eof@":var__main_data;
				if (!LCompareEqual(var__main_st,"@eof@"))
				{
					__main_textbox4.Text = var__main_st;
				}
			string __tmp2 = ((System.IO.StreamReader)htStreams["_main_c1"]).ReadLine();
var__main_pod = __tmp2;
var__main_st = __tmp2==null?"@eof@":var__main_pod;
				if (!LCompareEqual(var__main_st,"@eof@"))
				{
					__main_textbox5.Text = var__main_st;
				}
			string __tmp3 = ((System.IO.StreamReader)htStreams["_main_c1"]).ReadLine();
var__main_mod = __tmp3;
var__main_st = __tmp3==null?"@eof@":var__main_mod;
				if (!LCompareEqual(var__main_st,"@eof@"))
				{
					__main_textbox2.Text = var__main_st;
				}
			string __tmp4 = ((System.IO.StreamReader)htStreams["_main_c1"]).ReadLine();
var__main_call = __tmp4;
var__main_st = __tmp4==null?"@eof@":var__main_call;
				if (!LCompareEqual(var__main_st,"@eof@"))
				{
					__main_textbox3.Text = var__main_st;
				}
				// Save takes the reports from combobox6/combobox7, so they are selected as on Edit.
				__main_showrstrs();
			string __tmp5 = ((System.IO.StreamReader)htStreams["_main_c1"]).ReadLine();
var__main_rded = __tmp5;
var__main_st = __tmp5==null?"@eof@":var__main_rded;
				if (!LCompareEqual(var__main_st,"@eof@"))
				{
					__main_textbox6.Text = var__main_st;
				}
			string __tmp6 = ((System.IO.StreamReader)htStreams["_main_c1"]).ReadLine();
var__main_diap = __tmp6;
var__main_st = __tmp6==null?"@eof@":var__main_diap;
				if (!LCompareEqual(var__main_st,"@eof@"))
				{
					// The seventh line is joined to the sixth with a "." inside textbox6.
					__main_textbox6.Text = __main_textbox6.Text + "." + var__main_st;
				}
				if (htStreams.Contains("_main_c1"))
				{
					((IStream)htStreams["_main_c1"]).Close();
					htStreams.Remove("_main_c1");
				GC.Collect();
				}
				// Deleting the file means the next click starts the program again instead of
				// reimporting the same data.
				File.Delete(Path.Combine(b4pdir,var__main_pocketdigifile));
				return "";
			}
			catch (Exception e)
			{
				ShowError(e,"_main_button22_click");
				return "";
			}
        }
		/// <summary>
		/// Обработка события ComboBox3_GotFocus
		/// </summary>
        String __main_combobox3_gotfocus()
        {
			try
			{
				__main_combobox3.BringToFront();
				// Enlarges font, width and height by dropboxscale; LostFocus divides by it. Each
				// GotFocus needs exactly one LostFocus, or the sizes compound.
				__main_combobox3.Font =  new Font(__main_combobox3.Font.Name, (float)(__main_combobox3.Font.Size * var__main_dropboxscale), __main_combobox3.Font.Style) ;
				__main_combobox3.Width = (int)((__main_combobox3.Width/1)* var__main_dropboxscale * 1);
				__main_combobox3.Height = (int)((__main_combobox3.Height/1)* var__main_dropboxscale * 1);
				return "";
			}
			catch (Exception e)
			{
				ShowError(e,"_main_combobox3_gotfocus");
				return "";
			}
        }
		/// <summary>
		/// Обработка события ComboBox3_LostFocus
		/// </summary>
        String __main_combobox3_lostfocus()
        {
			try
			{
				// Sizes are truncated to int, so the round trip can lose a pixel. For example,
				// width 75 at scale 1.5 becomes 112 on focus and 74 here.
				__main_combobox3.Font =  new Font(__main_combobox3.Font.Name, (float)(__main_combobox3.Font.Size / var__main_dropboxscale), __main_combobox3.Font.Style) ;
				__main_combobox3.Width = (int)((__main_combobox3.Width/1)/(var__main_dropboxscale) * 1);
				__main_combobox3.Height = (int)((__main_combobox3.Height/1)/(var__main_dropboxscale) * 1);
				return "";
			}
			catch (Exception e)
			{
				ShowError(e,"_main_combobox3_lostfocus");
				return "";
			}
        }
		/// <summary>
		/// Обработка события ComboBox3_SelectionChanged
		/// </summary>
        String __main_combobox3_selectionchanged(String var__main_index,String var__main_value)
        {
			try
			{
				// Puts button23 back on top of the z-order after the combo box was brought to
				// front on focus.
				__main_button23.BringToFront();
				return "";
			}
			catch (Exception e)
			{
				ShowError(e,"_main_combobox3_selectionchanged");
				return "";
			}
        }
		/// <summary>
		/// Обработка события ComboBox4_GotFocus
		/// </summary>
        String __main_combobox4_gotfocus()
        {
			try
			{
				__main_combobox4.BringToFront();
				__main_combobox4.Font =  new Font(__main_combobox4.Font.Name, (float)(__main_combobox4.Font.Size * var__main_dropboxscale), __main_combobox4.Font.Style) ;
				// The left edge moves left by the growth in width, so the right edge stays put.
				// Example: Left 200, Width 60, scale 1.5 gives Left 170 and Width 90, with the
				// right edge at 260 both times.
				__main_combobox4.Left = (int)( (((__main_combobox4.Left/1) - (__main_combobox4.Width/1) * (var__main_dropboxscale - 1))) * 1);
				__main_combobox4.Width = (int)((__main_combobox4.Width/1)* var__main_dropboxscale * 1);
				__main_combobox4.Height = (int)((__main_combobox4.Height/1)* var__main_dropboxscale * 1);
				return "";
			}
			catch (Exception e)
			{
				ShowError(e,"_main_combobox4_gotfocus");
				return "";
			}
        }
		/// <summary>
		/// Обработка события ComboBox4_LostFocus
		/// </summary>
        String __main_combobox4_lostfocus()
        {
			try
			{
				__main_combobox4.Font =  new Font(__main_combobox4.Font.Name, (float)(__main_combobox4.Font.Size / var__main_dropboxscale), __main_combobox4.Font.Style) ;
				__main_combobox4.Width = (int)((__main_combobox4.Width/1)/(var__main_dropboxscale) * 1);
				// Width is shrunk first, so this shift uses the original width. That mirrors
				// GotFocus, which shifted before widening; Left 170 returns to 200.
				__main_combobox4.Left = (int)( (((__main_combobox4.Left/1) + (__main_combobox4.Width/1) * (var__main_dropboxscale - 1))) * 1);
				__main_combobox4.Height = (int)((__main_combobox4.Height/1)/(var__main_dropboxscale) * 1);
				return "";
			}
			catch (Exception e)
			{
				ShowError(e,"_main_combobox4_lostfocus");
				return "";
			}
        }
		/// <summary>
		/// Обработка события ComboBox4_SelectionChanged
		/// </summary>
        String __main_combobox4_selectionchanged(String var__main_index,String var__main_value)
        {
			try
			{
				__main_wlog("ComboBox4_SelectionChanged", var__main_index + ";" + var__main_value);
				// savemode must be set before testrsts below, which reads the mode from
				// combobox4.Items at this index.
				var__main_savemode = (int) (double) (__main_combobox4.SelectedIndex);
				__main_setrstrs();
				// Only in Insert mode is TextBox2 rewritten for the new mode.
				if (LCompareEqual(var__main_form2mode,"Insert"))
				{
					__main_textbox2.Text = __main_testrsts(__main_textbox2.Text);
				}
				__main_button23.BringToFront();
				return "";
			}
			catch (Exception e)
			{
				ShowError(e,"_main_combobox4_selectionchanged");
				return "";
			}
        }
		/// <summary>
		/// Обработка события ComboBox5_GotFocus
		/// </summary>
        String __main_combobox5_gotfocus()
        {
			try
			{
				__main_combobox5.BringToFront();
				__main_combobox5.Font =  new Font(__main_combobox5.Font.Name, (float)(__main_combobox5.Font.Size * var__main_dropboxscale), __main_combobox5.Font.Style) ;
				__main_combobox5.Width = (int)((__main_combobox5.Width/1)* var__main_dropboxscale * 1);
				__main_combobox5.Height = (int)((__main_combobox5.Height/1)* var__main_dropboxscale * 1);
				return "";
			}
			catch (Exception e)
			{
				ShowError(e,"_main_combobox5_gotfocus");
				return "";
			}
        }
		/// <summary>
		/// Обработка события ComboBox5_LostFocus
		/// </summary>
        String __main_combobox5_lostfocus()
        {
			try
			{
				__main_combobox5.Font =  new Font(__main_combobox5.Font.Name, (float)(__main_combobox5.Font.Size / var__main_dropboxscale), __main_combobox5.Font.Style) ;
				__main_combobox5.Width = (int)((__main_combobox5.Width/1)/(var__main_dropboxscale) * 1);
				__main_combobox5.Height = (int)((__main_combobox5.Height/1)/(var__main_dropboxscale) * 1);
				return "";
			}
			catch (Exception e)
			{
				ShowError(e,"_main_combobox5_lostfocus");
				return "";
			}
        }
		/// <summary>
		/// Обработка события ComboBox5_SelectionChanged
		/// </summary>
        String __main_combobox5_selectionchanged(String var__main_index,String var__main_value)
        {
			String var__main_QSO = "";
			String var__main_st = "";
			try
			{
				__main_wlog("ComboBox5_SelectionChanged", "");
				// The tag at the chosen index in dops picks which qso field to show: via, prim,
				// dop, inf, addd and zap map to qso[12] to qso[17]. An empty index reads as 0, a
				// null tag or field as "", and an unmatched tag leaves textbox21 unchanged.
				var__main_st = var__main_dops [(int) (var__main_index==""?0:Double.Parse(var__main_index,cul))];
				if (LCompareEqual(var__main_st ?? "","via"))
				{
					var__main_QSO = var__main_qso[12];
					__main_textbox21.Text = var__main_QSO ?? "";
				}
				var__main_st = var__main_dops [(int) (var__main_index==""?0:Double.Parse(var__main_index,cul))];
				if (LCompareEqual(var__main_st ?? "","prim"))
				{
					var__main_QSO = var__main_qso[13];
					__main_textbox21.Text = var__main_QSO ?? "";
				}
				var__main_st = var__main_dops [(int) (var__main_index==""?0:Double.Parse(var__main_index,cul))];
				if (LCompareEqual(var__main_st ?? "","dop"))
				{
					var__main_QSO = var__main_qso[14];
					__main_textbox21.Text = var__main_QSO ?? "";
				}
				var__main_st = var__main_dops [(int) (var__main_index==""?0:Double.Parse(var__main_index,cul))];
				if (LCompareEqual(var__main_st ?? "","inf"))
				{
					var__main_QSO = var__main_qso[15];
					__main_textbox21.Text = var__main_QSO ?? "";
				}
				var__main_st = var__main_dops [(int) (var__main_index==""?0:Double.Parse(var__main_index,cul))];
				if (LCompareEqual(var__main_st ?? "","addd"))
				{
					var__main_QSO = var__main_qso[16];
					__main_textbox21.Text = var__main_QSO ?? "";
				}
				var__main_st = var__main_dops [(int) (var__main_index==""?0:Double.Parse(var__main_index,cul))];
				if (LCompareEqual(var__main_st ?? "","zap"))
				{
					var__main_QSO = var__main_qso[17];
					__main_textbox21.Text = var__main_QSO ?? "";
				}
				__main_button23.BringToFront();
				return "";
			}
			catch (Exception e)
			{
				ShowError(e,"_main_combobox5_selectionchanged");
				return "";
			}
        }
		/// <summary>
		/// Обработка события ComboBox6_GotFocus
		/// </summary>
        String __main_combobox6_gotfocus()
        {
			try
			{
				__main_combobox6.BringToFront();
				__main_combobox6.Font =  new Font(__main_combobox6.Font.Name, (float)(__main_combobox6.Font.Size * var__main_dropboxscale), __main_combobox6.Font.Style) ;
				__main_combobox6.Width = (int)((__main_combobox6.Width/1)* var__main_dropboxscale * 1);
				__main_combobox6.Height = (int)((__main_combobox6.Height/1)* var__main_dropboxscale * 1);
				return "";
			}
			catch (Exception e)
			{
				ShowError(e,"_main_combobox6_gotfocus");
				return "";
			}
        }
		/// <summary>
		/// Обработка события ComboBox6_LostFocus
		/// </summary>
        String __main_combobox6_lostfocus()
        {
			try
			{
				__main_combobox6.Font =  new Font(__main_combobox6.Font.Name, (float)(__main_combobox6.Font.Size / var__main_dropboxscale), __main_combobox6.Font.Style) ;
				__main_combobox6.Width = (int)((__main_combobox6.Width/1)/(var__main_dropboxscale) * 1);
				__main_combobox6.Height = (int)((__main_combobox6.Height/1)/(var__main_dropboxscale) * 1);
				return "";
			}
			catch (Exception e)
			{
				ShowError(e,"_main_combobox6_lostfocus");
				return "";
			}
        }
		/// <summary>
		/// Обработка события ComboBox6_SelectionChanged
		/// </summary>
        String __main_combobox6_selectionchanged(String var__main_index,String var__main_value)
        {
			try
			{
				// Copies the chosen report text into textbox2; ComboBox7 does the same for
				// textbox3.
				__main_textbox2.Text = var__main_value;
				__main_button23.BringToFront();
				return "";
			}
			catch (Exception e)
			{
				ShowError(e,"_main_combobox6_selectionchanged");
				return "";
			}
        }
		/// <summary>
		/// Обработка события ComboBox7_GotFocus
		/// </summary>
        String __main_combobox7_gotfocus()
        {
			try
			{
				__main_combobox7.BringToFront();
				__main_combobox7.Font =  new Font(__main_combobox7.Font.Name, (float)(__main_combobox7.Font.Size * var__main_dropboxscale), __main_combobox7.Font.Style) ;
				__main_combobox7.Width = (int)((__main_combobox7.Width/1)* var__main_dropboxscale * 1);
				__main_combobox7.Height = (int)((__main_combobox7.Height/1)* var__main_dropboxscale * 1);
				return "";
			}
			catch (Exception e)
			{
				ShowError(e,"_main_combobox7_gotfocus");
				return "";
			}
        }
		/// <summary>
		/// Обработка события ComboBox7_LostFocus
		/// </summary>
        String __main_combobox7_lostfocus()
        {
			try
			{
				__main_combobox7.Font =  new Font(__main_combobox7.Font.Name, (float)(__main_combobox7.Font.Size / var__main_dropboxscale), __main_combobox7.Font.Style) ;
				__main_combobox7.Width = (int)((__main_combobox7.Width/1)/(var__main_dropboxscale) * 1);
				__main_combobox7.Height = (int)((__main_combobox7.Height/1)/(var__main_dropboxscale) * 1);
				return "";
			}
			catch (Exception e)
			{
				ShowError(e,"_main_combobox7_lostfocus");
				return "";
			}
        }
		/// <summary>
		/// Обработка события ComboBox7_SelectionChanged
		/// </summary>
        String __main_combobox7_selectionchanged(String var__main_index,String var__main_value)
        {
			try
			{
				__main_textbox3.Text = var__main_value;
				__main_button23.BringToFront();
				return "";
			}
			catch (Exception e)
			{
				ShowError(e,"_main_combobox7_selectionchanged");
				return "";
			}
        }
		/// <summary>
		/// Обработка события ComboBox8_GotFocus
		/// </summary>
        String __main_combobox8_gotfocus()
        {
			try
			{
				__main_combobox8.BringToFront();
				__main_combobox8.Font =  new Font(__main_combobox8.Font.Name, (float)(__main_combobox8.Font.Size * var__main_dropboxscale), __main_combobox8.Font.Style) ;
				// At Left 0 the box is widened to the right instead of being shifted past the left
				// edge.
				if ((__main_combobox8.Left/1) > 0)
				{
					__main_combobox8.Left = (int)( (((__main_combobox8.Left/1) - (__main_combobox8.Width/1) * (var__main_dropboxscale - 1))) * 1);
				}
				__main_combobox8.Width = (int)((__main_combobox8.Width/1)* var__main_dropboxscale * 1);
				__main_combobox8.Height = (int)((__main_combobox8.Height/1)* var__main_dropboxscale * 1);
				return "";
			}
			catch (Exception e)
			{
				ShowError(e,"_main_combobox8_gotfocus");
				return "";
			}
        }
	}
}
