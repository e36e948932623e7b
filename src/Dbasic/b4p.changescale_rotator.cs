/*
 * Rescales the controls of the "main" module and switches its layout between two states tracked by
 * var__main_flrot. __main_changescale multiplies the stored scale factors, the offsets and each
 * listed control's geometry and font by factors passed as strings. __main_button104_click uses the
 * text in __main_textbox114 to choose whether to call __main_rotator, to set and apply
 * __main_mcorien.Orient, or to do both, and in which order. __main_rotator flips flrot and calls
 * __main_rotath or __main_rotatv. Each method logs through __main_wlog first, reports any
 * exception through ShowError and returns an empty string either way.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dbasic;
using Dbasic.EnhancedControls;
using Mrgn;

namespace Dbasic
{
	public partial class b4p
	{
		/// <summary>
		/// kx scales horizontally and kx*ky scales vertically, while sx and sy are added as shifts.
		/// Any empty argument counts as 0, so an empty kx or ky multiplies the affected values to
		/// 0. Non-empty arguments are parsed with the culture cul, and a malformed number lands in
		/// the catch.
		/// </summary>
		private string __main_changescale(
		string var__main_kx,string var__main_ky,string var__main_sx,string var__main_sy,string var__main_f4)
		{
			
			
			string index="";
			string formName="";
			string tableName="";
			string columnIndex="";
			string columnName="";
			double lastIndex=0.0d;
			double position=0.0d;
			double lastColumn=0.0d;
			double columnPosition=0.0d;
			
			try {
				__main_wlog("ChangeScale",(var__main_kx+","+var__main_ky+","+var__main_sx+","+var__main_sy+","+var__main_f4));
				
				var__main_xscale*=var__main_kx=="" ? 0: double.Parse(var__main_kx ,cul);
				var__main_yexpand*=var__main_ky=="" ? 0: double.Parse(var__main_ky ,cul);
				// The stored offsets are scaled as the controls' places are (x by kx, y by kx*ky)
				// before sx and sy are added, so earlier offsets shift with the new scale.
				var__main_xoffset=var__main_xoffset*(var__main_kx=="" ? 0: double.Parse(var__main_kx ,cul))+(var__main_sx=="" ? 0: double.Parse(var__main_sx ,cul));
				var__main_yoffset=var__main_yoffset*(var__main_kx=="" ? 0: double.Parse(var__main_kx ,cul))*(var__main_ky=="" ? 0: double.Parse(var__main_ky ,cul))+(var__main_sy=="" ? 0: double.Parse(var__main_sy ,cul));
				// f13wid and f13hei follow the same rule as the offsets, but the int cast drops
				// the fraction on every call.
				var__main_f13wid=(int)(var__main_f13wid*(var__main_kx=="" ? 0: double.Parse(var__main_kx ,cul))+(var__main_sx=="" ? 0: double.Parse(var__main_sx ,cul)));
				var__main_f13hei=(int)(var__main_f13hei*(var__main_kx=="" ? 0: double.Parse(var__main_kx ,cul))*(var__main_ky=="" ? 0: double.Parse(var__main_ky ,cul))+(var__main_sy=="" ? 0: double.Parse(var__main_sy ,cul)));
			// Names come back like main.txtedit; each lookup turns a name into an htControls key
			// through FixRuntimeControlName, lowercasing and a leading underscore.
			var__main_controls=Other.GetControls("main","");
				index="0";
				// With no controls lastIndex is -1, so the loop body never runs.
				lastIndex=var__main_controls.GetLength(0)-1d;
				position=index=="" ? 0: double.Parse(index ,cul);
				while(position<=lastIndex) {
					switch(Other.ControlType("main",var__main_controls[index=="" ? 0: int.Parse(index ,cul)])){
						case "Form":
							formName=("main.form"+var__main_currentform.ToString(cul));
							// A form is resized unless it is the current one, "main.form" followed
							// by var__main_currentform; an f4 other than 0 resizes the current
							// form too. Forms only get width, height and font scaled by kx, with
							// no move and no ky factor.
							if(CompareEqual(var__main_controls[index=="" ? 0: int.Parse(index ,cul)],formName)==false || LCompareEqual(var__main_f4,"0")==false) {
					((Control)htControls["_"+Other.FixRuntimeControlName(var__main_controls[index=="" ? 0: int.Parse(index ,cul)],"main").ToLower(cul)]).Height=(int)((var__main_kx=="" ? 0: double.Parse(var__main_kx ,cul))*((Control)htControls["_"+Other.FixRuntimeControlName(var__main_controls[index=="" ? 0: int.Parse(index ,cul)],"main").ToLower(cul)]).Height);
					((Control)htControls["_"+Other.FixRuntimeControlName(var__main_controls[index=="" ? 0: int.Parse(index ,cul)],"main").ToLower(cul)]).Width=(int)((var__main_kx=="" ? 0: double.Parse(var__main_kx ,cul))*((Control)htControls["_"+Other.FixRuntimeControlName(var__main_controls[index=="" ? 0: int.Parse(index ,cul)],"main").ToLower(cul)]).Width);
					((Control)htControls["_"+Other.FixRuntimeControlName(var__main_controls[index=="" ? 0: int.Parse(index ,cul)],"main").ToLower(cul)]).Font=new System.Drawing.Font(((Control)htControls["_"+Other.FixRuntimeControlName(var__main_controls[index=="" ? 0: int.Parse(index ,cul)],"main").ToLower(cul)]).Font.Name,(float)((var__main_kx=="" ? 0: double.Parse(var__main_kx ,cul))*((Control)htControls["_"+Other.FixRuntimeControlName(var__main_controls[index=="" ? 0: int.Parse(index ,cul)],"main").ToLower(cul)]).Font.Size),((Control)htControls["_"+Other.FixRuntimeControlName(var__main_controls[index=="" ? 0: int.Parse(index ,cul)],"main").ToLower(cul)]).Font.Style);
							}
							break;
						case "ListBox":
						case "NumUpDown":
						case "Button":
						case "TextBox":
						case "Label":
						case "ComboBox":
						case "RadioBtn":
						case "Table":
						case "ImageButton":
						case "CheckBox":
						case "Panel":
					((Control)htControls["_"+Other.FixRuntimeControlName(var__main_controls[index=="" ? 0: int.Parse(index ,cul)],"main").ToLower(cul)]).Font=new System.Drawing.Font(((Control)htControls["_"+Other.FixRuntimeControlName(var__main_controls[index=="" ? 0: int.Parse(index ,cul)],"main").ToLower(cul)]).Font.Name,(float)((var__main_kx=="" ? 0: double.Parse(var__main_kx ,cul))*((Control)htControls["_"+Other.FixRuntimeControlName(var__main_controls[index=="" ? 0: int.Parse(index ,cul)],"main").ToLower(cul)]).Font.Size),((Control)htControls["_"+Other.FixRuntimeControlName(var__main_controls[index=="" ? 0: int.Parse(index ,cul)],"main").ToLower(cul)]).Font.Style);
							// Every listed type has its font scaled by kx, then all but txtedit,
							// btnaccept and btnrefuse are moved and resized. Example: kx=1.5,
							// ky=0.8, sx=10, sy=-5 turn Left 100, Top 200, Height 20, Width 80
							// into 160, 235, 24 and 120, since Top is 1.2*200-5 and each result is
							// truncated by the int cast.
							if(LCompareEqual(var__main_controls[index=="" ? 0: int.Parse(index ,cul)],"main.txtedit")==false) {
								if(LCompareEqual(var__main_controls[index=="" ? 0: int.Parse(index ,cul)],"main.btnaccept")==false) {
									if(LCompareEqual(var__main_controls[index=="" ? 0: int.Parse(index ,cul)],"main.btnrefuse")==false) {
					((Control)htControls["_"+Other.FixRuntimeControlName(var__main_controls[index=="" ? 0: int.Parse(index ,cul)],"main").ToLower(cul)]).Left=(int)((var__main_kx=="" ? 0: double.Parse(var__main_kx ,cul))*((Control)htControls["_"+Other.FixRuntimeControlName(var__main_controls[index=="" ? 0: int.Parse(index ,cul)],"main").ToLower(cul)]).Left+(var__main_sx=="" ? 0: double.Parse(var__main_sx ,cul)));
					((Control)htControls["_"+Other.FixRuntimeControlName(var__main_controls[index=="" ? 0: int.Parse(index ,cul)],"main").ToLower(cul)]).Top=(int)(((var__main_kx=="" ? 0: double.Parse(var__main_kx ,cul))*(var__main_ky=="" ? 0: double.Parse(var__main_ky ,cul)))*((Control)htControls["_"+Other.FixRuntimeControlName(var__main_controls[index=="" ? 0: int.Parse(index ,cul)],"main").ToLower(cul)]).Top+(var__main_sy=="" ? 0: double.Parse(var__main_sy ,cul)));
					((Control)htControls["_"+Other.FixRuntimeControlName(var__main_controls[index=="" ? 0: int.Parse(index ,cul)],"main").ToLower(cul)]).Height=(int)(((var__main_kx=="" ? 0: double.Parse(var__main_kx ,cul))*(var__main_ky=="" ? 0: double.Parse(var__main_ky ,cul)))*((Control)htControls["_"+Other.FixRuntimeControlName(var__main_controls[index=="" ? 0: int.Parse(index ,cul)],"main").ToLower(cul)]).Height);
					((Control)htControls["_"+Other.FixRuntimeControlName(var__main_controls[index=="" ? 0: int.Parse(index ,cul)],"main").ToLower(cul)]).Width=(int)((var__main_kx=="" ? 0: double.Parse(var__main_kx ,cul))*((Control)htControls["_"+Other.FixRuntimeControlName(var__main_controls[index=="" ? 0: int.Parse(index ,cul)],"main").ToLower(cul)]).Width);
									}
								}
							}
							// For table4, each grid column of the first table style is also
							// widened by kx. The loop runs to the data table's column count,
							// indexes the column styles by the same position and sets the width
							// through that style's mapping name.
							if(LCompareEqual(var__main_controls[index=="" ? 0: int.Parse(index ,cul)],"main.table4")) {
								tableName=var__main_controls[index=="" ? 0: int.Parse(index ,cul)];
								columnIndex="0";
								lastColumn=((CEnhancedTable)htControls["_"+Other.FixRuntimeControlName(tableName,"main").ToLower(cul)]).dataTable.Columns.Count-1d;
								columnPosition=columnIndex=="" ? 0: double.Parse(columnIndex ,cul);
								while(columnPosition<=lastColumn) {
									columnName=((CEnhancedTable)htControls["_"+Other.FixRuntimeControlName(tableName,"main").ToLower(cul)]).TableStyles[0].GridColumnStyles[columnIndex=="" ? 0: int.Parse(columnIndex ,cul)].MappingName;
									((CEnhancedTable)htControls["_"+Other.FixRuntimeControlName(tableName,"main").ToLower(cul)]).TableStyles[0].GridColumnStyles[columnName].Width=(int)(((CEnhancedTable)htControls["_"+Other.FixRuntimeControlName(tableName,"main").ToLower(cul)]).TableStyles[0].GridColumnStyles[columnName].Width*(var__main_kx=="" ? 0: double.Parse(var__main_kx ,cul)));
									columnPosition=columnPosition+1d;
									columnIndex=(columnPosition).ToString(cul);
								}
							}
							break;
					}
					position=position+1d;
					// The loop keeps a double counter and rebuilds the string index from it, which
					// every array lookup above parses back to an int.
					index=(position).ToString(cul);
				}
				return "";
			} catch(Exception exc) {
				ShowError(exc,"_main_changescale");
				return "";
			} finally {
			}
		}
		
		private string __main_button104_click()
		{
			
			try {
				__main_wlog("Button104_Click",var__main_flrot.ToString(cul));
				// Any text other than 1, 2 or 3 behaves like 1 and only toggles the layout.
				switch(__main_textbox114.Text) {
					case "1":
						__main_rotator();
						break;
					case "2":
						if(LCompareEqual(var__main_resizeflg,"1")) {
							__main_rotator();
						} else {
							// Orient is chosen here before __main_rotator flips flrot: flrot 0
							// gives Orient 3, and after the rotator flrot becomes 1. The rotator
							// runs only when cPPC is the string "false".
							if(LCompareEqual(var__main_flrot.ToString(cul),"0")) {
								__main_mcorien.Orient=3;
							} else {
								__main_mcorien.Orient=0;
							}
							__main_mcorien.OrientScr();
							if(cPPC=="false") {
								__main_rotator();
							}
						}
						break;
					case "3":
						// With resizeflg 1, mode 3 only reorients the screen and leaves flrot and
						// the layout as they are.
						if(LCompareEqual(var__main_resizeflg,"1")) {
							if(LCompareEqual(var__main_flrot.ToString(cul),"1")) {
								__main_mcorien.Orient=3;
							} else {
								__main_mcorien.Orient=0;
							}
							__main_mcorien.OrientScr();
						} else {
							// Here the layout flips first and Orient is read from the new flrot,
							// so flrot 0 becomes 1 and gives Orient 3. This matches mode 2's
							// pairing, but OrientScr runs after the relayout instead of before it.
							__main_rotator();
							if(LCompareEqual(var__main_flrot.ToString(cul),"1")) {
								__main_mcorien.Orient=3;
							} else {
								__main_mcorien.Orient=0;
							}
							__main_mcorien.OrientScr();
						}
						break;
					default:
						__main_rotator();
						break;
				}
				return "";
			} catch(Exception exc) {
				ShowError(exc,"_main_button104_click");
				return "";
			} finally {
			}
		}
		private string __main_rotator()
		{
			try {
				__main_wlog("Rotator",var__main_flrot.ToString(cul));
				// flrot works as a two-state toggle: 0 runs __main_rotath and sets 1, and any
				// other value runs __main_rotatv and sets 0.
				if(LCompareEqual(var__main_flrot.ToString(cul),"0")) {
					// __main_savrotat runs before switching to state 1, and only while the first
					// element of elrot reads 0.
					if(LCompareEqual(var__main_elrot[0].ToString(cul),"0")) {
						__main_savrotat();
					}
					__main_rotath();
					var__main_flrot=1;
				} else {
					__main_rotatv();
					var__main_flrot=0;
				}
				return "";
			} catch(Exception exc) {
				ShowError(exc,"_main_rotator");
				return "";
			} finally {
			}
		}
	}
}
