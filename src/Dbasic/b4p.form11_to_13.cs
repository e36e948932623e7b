/*
 * Event handlers for three windows of one form program: a dictionary lookup that queries and
 * updates a database table, a text link over a network client, and a window of preset text
 * buttons. They share state in var__main_* fields, several of which hold "true"/"false" as
 * strings, such as var__main_f11 and var__main_netlinkconnected. The network path starts in
 * __main_netopenclient, which creates __main_netclient and __main_netstream and starts
 * __main_nettimer. From then on __main_nettimer_tick polls incoming bytes and
 * __main_netsendmessage writes outgoing text, until __main_netlinkclose stops the timer and resets
 * the flags. Every handler catches its own exceptions, reports them through ShowError and returns
 * "".
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dbasic;
using Dbasic.EnhancedControls;
namespace Dbasic {
	public partial class b4p {
	/// <summary>
	/// Builds a prefix search on column var__main_dictsrcf of table var__main_dictname and fills
	/// the Table11 grid, passing var__main_qdictrecsinpart as the second argument. For example,
	/// text "ab" becomes "AB" and produces "... WHERE upper(col) like 'AB%' ORDER BY col". With an
	/// empty box, the current part is reloaded through __main_getdict instead.
	/// </summary>
	private string __main_button114_click(){
		string _butt114txt= "";
		try{
		// Wait cursor for the query.
		Cursor.Current= Cursors.WaitCursor;
		if((__main_textbox110.Text.Length)>(0)){
			__main_textbox110.Text= (__main_textbox110.Text).ToUpper(cul);
			// Single quotes in the typed text are doubled, so "O'B" becomes 'O''B%'. The table and
			// column names are inserted as they are.
			_butt114txt= "SELECT * FROM "+""+var__main_dictname+""+" WHERE upper("+""+var__main_dictsrcf+""+") like '"+""+__main_textbox110.Text.Replace("'", "''")+""+"%' ORDER BY "+""+var__main_dictsrcf+""+"";
			__main_comric.CommandText= _butt114txt;
			__main_comric.ExecuteTable((DataGrid)(CEnhancedObject.GetControlStringOrRef("main", "Table11")), (int)(var__main_qdictrecsinpart));
		}else{
		__main_getdict(var__main_dictname, var__main_dictpart);
		};
		Cursor.Current= Cursors.Default;
		return "";
		}catch(Exception __ex){ ShowError(__ex, "_main_button114_click"); return "";}

	}
	/// <summary>
	/// Pressing Enter (char code 13) in this box runs the same search as button 114. An empty key
	/// string throws at index 0, and that exception ends in ShowError.
	/// </summary>
	private string __main_textbox111_keypress(string _main_key){
		try{
		int _key=_main_key[0];
		if (((_key).ToString(cul))==("13")){
			__main_button114_click();
		}else{
		};
		return "";
		}catch(Exception __ex){ ShowError(__ex, "_main_textbox111_keypress"); return "";}

	}
	private string __main_combobox111_gotfocus(){
		try{
		__main_combobox111.BringToFront();
		// The font, width and height all grow by the integer var__main_dropboxscale while the list
		// has focus.
		__main_combobox111.Font=new Font(__main_combobox111.Font.Name, (float)((__main_combobox111.Font.Size)*(var__main_dropboxscale)), __main_combobox111.Font.Style);
		// Left moves by the extra width so that the right edge stays put. With Left 100, Width 50
		// and scale 2, Left becomes 50 and Width becomes 100, keeping the right edge at 150. A box
		// already at Left 0 grows rightward instead.
		if((__main_combobox111.Left)>(0)){
			__main_combobox111.Left= __main_combobox111.Left-__main_combobox111.Width*(var__main_dropboxscale-1);
		}else{
		};
		__main_combobox111.Width= __main_combobox111.Width*var__main_dropboxscale;
		__main_combobox111.Height= __main_combobox111.Height*var__main_dropboxscale;
		return "";
		}catch(Exception __ex){ ShowError(__ex, "_main_combobox111_gotfocus"); return "";}

	}
	private string __main_combobox111_lostfocus(){
		try{
		// Dividing by the same scale undoes the gotfocus growth. Int truncation can lose a pixel
		// on each round trip. Left is moved back when it was above 0 before gotfocus moved it.
		__main_combobox111.Font=new Font(__main_combobox111.Font.Name, (float)((__main_combobox111.Font.Size)/(var__main_dropboxscale)), __main_combobox111.Font.Style);
		__main_combobox111.Width= __main_combobox111.Width/var__main_dropboxscale;
		// This test uses the width that has already been restored. With Width 100 and scale 2,
		// Width becomes 50 and Left 50 returns to 100.
		if((__main_combobox111.Left+__main_combobox111.Width*(var__main_dropboxscale-1))>(0)){
			__main_combobox111.Left= __main_combobox111.Left+__main_combobox111.Width*(var__main_dropboxscale-1);
		}else{
		};
		__main_combobox111.Height= __main_combobox111.Height/var__main_dropboxscale;
		return "";
		}catch(Exception __ex){ ShowError(__ex, "_main_combobox111_lostfocus"); return "";}

	}
	/// <summary>
	/// The dictionary is reloaded from part "0" only while var__main_f11 matches "true".
	/// __main_form11_close sets that flag to "false", so selections made after the form closes load
	/// nothing.
	/// </summary>
	private string __main_combobox111_selectionchanged(string _main_index, string _main_value){
		try{
		if(LCompareEqual(var__main_f11, "true")){
			var__main_dictname= _main_value;
			__main_getdict(var__main_dictname, "0");
		}else{
		};
		__main_button113.BringToFront();
		return "";
		}catch(Exception __ex){ ShowError(__ex, "_main_combobox111_selectionchanged"); return "";}

	}
	private string __main_combobox112_gotfocus(){
		try{
		__main_combobox112.BringToFront();
		__main_combobox112.Font=new Font(__main_combobox112.Font.Name, (float)((__main_combobox112.Font.Size)*(var__main_dropboxscale)), __main_combobox112.Font.Style);
		__main_combobox112.Width= __main_combobox112.Width*var__main_dropboxscale;
		__main_combobox112.Height= __main_combobox112.Height*var__main_dropboxscale;
		return "";
		}catch(Exception __ex){ ShowError(__ex, "_main_combobox112_gotfocus"); return "";}

	}
	private string __main_combobox112_lostfocus(){
		try{
		__main_combobox112.Font=new Font(__main_combobox112.Font.Name, (float)((__main_combobox112.Font.Size)/(var__main_dropboxscale)), __main_combobox112.Font.Style);
		__main_combobox112.Width= __main_combobox112.Width/var__main_dropboxscale;
		__main_combobox112.Height= __main_combobox112.Height/var__main_dropboxscale;
		return "";
		}catch(Exception __ex){ ShowError(__ex, "_main_combobox112_lostfocus"); return "";}

	}
	/// <summary>
	/// The chosen item becomes the current part and the search text is cleared. A reload runs only
	/// when var__main_fgetdict equals "false". A SelectedIndex of -1 throws here and is reported
	/// through ShowError.
	/// </summary>
	private string __main_combobox112_selectionchanged(string _main_index, string _main_value){
		try{
		var__main_dictpart= __main_combobox112.Items[__main_combobox112.SelectedIndex].ToString();
		__main_textbox110.Text= "";
		if(LCompareEqual(var__main_fgetdict, "false")){
			__main_getdict(var__main_dictname, var__main_dictpart);
		}else{
		};
		__main_button113.BringToFront();
		return "";
		}catch(Exception __ex){ ShowError(__ex, "_main_combobox112_selectionchanged"); return "";}

	}
	private string __main_combobox113_gotfocus(){
		try{
		__main_combobox113.BringToFront();
		__main_combobox113.Font=new Font(__main_combobox113.Font.Name, (float)((__main_combobox113.Font.Size)*(var__main_dropboxscale)), __main_combobox113.Font.Style);
		__main_combobox113.Width= __main_combobox113.Width*var__main_dropboxscale;
		__main_combobox113.Height= __main_combobox113.Height*var__main_dropboxscale;
		return "";
		}catch(Exception __ex){ ShowError(__ex, "_main_combobox113_gotfocus"); return "";}

	}
	private string __main_combobox113_lostfocus(){
		try{
		__main_combobox113.Font=new Font(__main_combobox113.Font.Name, (float)((__main_combobox113.Font.Size)/(var__main_dropboxscale)), __main_combobox113.Font.Style);
		__main_combobox113.Width= __main_combobox113.Width/var__main_dropboxscale;
		__main_combobox113.Height= __main_combobox113.Height/var__main_dropboxscale;
		return "";
		}catch(Exception __ex){ ShowError(__ex, "_main_combobox113_lostfocus"); return "";}

	}
	/// <summary>
	/// Sets the column that the button 114 query filters and sorts on. It does not run a query
	/// itself.
	/// </summary>
	private string __main_combobox113_selectionchanged(string _main_index, string _main_value){
		try{
		var__main_dictsrcf= __main_combobox113.Items[__main_combobox113.SelectedIndex].ToString();
		__main_button113.BringToFront();
		return "";
		}catch(Exception __ex){ ShowError(__ex, "_main_combobox113_selectionchanged"); return "";}

	}
	/// <summary>
	/// Writes one column of one row. For example, nm "word", vl "it's" and id "7" produce "UPDATE T
	/// SET word='it''s' WHERE id=7". A null value is written as an empty string. The column name
	/// and id are inserted without quoting.
	/// </summary>
	private string __main_wr_str(string _main_nm, string _main_vl, string _main_id){
		string _wrsql= "";
		try{
		_wrsql= "UPDATE "+""+var__main_dictname+""+" SET ";
		_wrsql= _wrsql+""+_main_nm+"='";
		_wrsql+= (_main_vl ?? "").Replace("'", "''");
		_wrsql= _wrsql+"' WHERE id="+""+_main_id+"";
		__main_comric.CommandText= _wrsql;
		__main_comric.ExecuteNonQuery();
		return "";
		}catch(Exception __ex){ ShowError(__ex, "_main_wr_str"); return "";}

	}
	private string __main_form11_close(){
		try{var__main_f11= "false";
		return "";
		}catch(Exception __ex){ ShowError(__ex, "_main_form11_close"); return "";}

	}
	/// <summary>
	/// Both combo boxes get an empty item when they have none, so that setting SelectedIndex to 0
	/// below cannot fail.
	/// </summary>
	private string __main_form12_show(){
		string _nms= "";
		string _ports= "";
		try{
		__main_prepresizer("12");
		__main_form12.Text= var__main_mf12_1;
		if(((__main_combobox121.Items.Count).ToString(cul))==("0")){
			__main_combobox121.Items.Add("");
		}else{
		};
		__main_combobox121.SelectedIndex= (0);
		// The name and port come from the parallel arrays var__main_telnets and var__main_telports
		// at the same index. A null entry shows as "".
		__main_tname.Text= (_nms= var__main_telnets[__main_combobox121.SelectedIndex]) == null? "":(_nms);
		__main_tport.Text= (_ports= var__main_telports[__main_combobox121.SelectedIndex]) == null? "":(_ports);
		// The button captions and the send control's enabled state follow the current connection
		// flag. They use the same caption pairs as __main_netlinkclosing and
		// __main_netlinkconnecting.
		if(LCompareEqual(var__main_netlinkconnected, "false")){
			__main_buopen.Text= var__main_butopen121;
			__main_buclose.Text= var__main_butclos121;
			__main_lhelp.Enabled= false;
		}else{
			__main_buopen.Text= var__main_butopen122;
			__main_buclose.Text= var__main_butclos122;
			__main_lhelp.Enabled= true;
		};
		if(((__main_combobox122.Items.Count).ToString(cul))==("0")){
			__main_combobox122.Items.Add("");
		}else{
		};
		__main_combobox122.SelectedIndex= (0);
		return "";
		}catch(Exception __ex){ ShowError(__ex, "_main_form12_show"); return "";}

	}
	/// <summary>
	/// Polls the open cluster link: reads up to 500 bytes into var__main_buff, turns them into
	/// lines on CR, and shows the newest line on top of the older text. On a failure it stores
	/// _count and _i, sets err_main_nettimer_tick to 1 and calls itself once, and that second pass
	/// closes the client and the link and returns.
	/// </summary>
	private string __main_nettimer_tick(){
		// _ierr stays 0 until the retry branch has passed. An exception inside that branch
		// therefore goes straight to ShowError instead of recursing again.
		double _ierr= 0;
		string _count= "", _i= "";
		double _last= 0, _pos= 0;
		try{
		if(err_main_nettimer_tick>0){
			_i= (string)(localVars[1]);
			_count= (string)(localVars[0]);
			if(err_main_nettimer_tick==1){
				err_main_nettimer_tick= 0;
				__main_netclient.Close();
				__main_netlinkclose();
				return "";
			};
		};
		// From here on, an exception takes the saved-state retry path in the catch block.
		_ierr= 1;
		if(((var__main_netlinkconnected.ToLower(cul)).ToString(cul).ToLower(cul))==("true")){
			if(__main_netclient.DataAvailable()){
				// _count is the number of bytes that ReadBytes returned, and it is at most 500.
				_count= __main_netstream.ReadBytes(var__main_buff, 500).ToString(cul);
				_i= ("0");
				// _count holds the byte count that ReadBytes returned, so _last is the index of the
				// last byte read. With 12 bytes read, _last is 11 and indices 0 to 11 are scanned.
				_last= ((_count == "" ? 0 : double.Parse(_count, cul))-(1));
				_pos= (_i == "" ? 0 : double.Parse(_i, cul));
				while((_pos)<=(_last)){
					// A byte of 13 ends the current line. The line is put in front of the older
					// text with CRLF, and only its character count is added to
					// var__main_lenoldlin.
					if(LCompareEqual((var__main_buff[(int)(_i == "" ? 0 : double.Parse(_i, cul))]).ToString(cul), "13")){
						var__main_oldlin= var__main_lin+"\r\n"+var__main_oldlin;
						var__main_lenoldlin= (int)(((var__main_lenoldlin)+(var__main_lin.Length)));
						var__main_lin= "";
					}else{
						// Runs of spaces are cut to two. A space is dropped when the two buffer
						// bytes before it are also spaces. Five spaces at indices 2 to 6 keep only
						// those at 2 and 3. Indices 0 and 1 are never checked, and runs that span
						// two reads are not seen.
						bool _keep= true;
						if((((_i == "" ? 0 : double.Parse(_i, cul)))>(1))){
							if(LCompareEqual((var__main_buff[(int)(_i == "" ? 0 : double.Parse(_i, cul))]).ToString(cul), "32")){
								if(LCompareEqual((var__main_buff[(int)((_i == "" ? 0 : double.Parse(_i, cul))-(1))]).ToString(cul), "32")){
									_keep= !LCompareEqual((var__main_buff[(int)((_i == "" ? 0 : double.Parse(_i, cul))-(2))]).ToString(cul), "32");
								};
							};
						}else{
						};
						if(_keep){
							// Control bytes below 32, other than 13, are discarded. For example,
							// LF (10) never reaches the line. Each remaining byte is cast straight
							// to a char.
							if(((var__main_buff[(int)(_i == "" ? 0 : double.Parse(_i, cul))])>=(32))){
								var__main_lin+= ((char)((var__main_buff[(int)(_i == "" ? 0 : double.Parse(_i, cul))]))).ToString(cul);
							}else{
							};
						};
					};
					_pos= _pos+1;
					_i= _pos.ToString(cul);
				};
				// The unfinished line, if there is one, is shown above the completed lines.
				if(LCompareEqual(var__main_lin, "")){
					__main_lmessage.Text= var__main_oldlin;
				}else{
					__main_lmessage.Text= var__main_lin+"\r\n"+var__main_oldlin;
				};
				// When the counted length passes var__main_maxlenoldlin, the text goes through
				// Other.SubString with start 0 and length var__main_minlenoldlin, and the counter
				// is set to that minimum. An empty setting parses as 0.
				if(((var__main_lenoldlin)>(var__main_maxlenoldlin == "" ? 0 : double.Parse(var__main_maxlenoldlin, cul)))){
					var__main_oldlin= Other.SubString(var__main_oldlin,0,(int)(var__main_minlenoldlin == "" ? 0 : double.Parse(var__main_minlenoldlin, cul)));
					var__main_lenoldlin= (int)((var__main_minlenoldlin == "" ? 0 : double.Parse(var__main_minlenoldlin, cul)));
				};
				// When checkbox101 is checked, the whole display is copied into textbox23.
				if(__main_checkbox101.Checked){
					__main_textbox23.Text= __main_lmessage.Text;
				}else{
				};
			}else{
			};
		}else{
		};
		return "";
		}catch(Exception __ex){
			if(_ierr>0){
				lastError= __ex;
				err_main_nettimer_tick = (int)(_ierr);
				localVars = new object[2];
				localVars[0]=_count;
				localVars[1]=_i;
				return __main_nettimer_tick();
			}else{
			};
			ShowError(__ex, "_main_nettimer_tick"); return "";
		}

	}
	/// <summary>
	/// Shows the var__main_mesclus2 message when a link is already open. The button result is
	/// discarded.
	/// </summary>
	private string __main_netlinkopenerror(){
		try{
		if(((var__main_netlinkopen.ToLower(cul)).ToString(cul).ToLower(cul))==("true")){
			((int)(MessageBox.Show(var__main_mesclus2,var__main_mesclus1,MessageBoxButtons.OK,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1))).ToString(cul);
		}else{
		};
		return "";
		}catch(Exception __ex){ ShowError(__ex, "_main_netlinkopenerror"); return "";}

	}
	/// <summary>
	/// Returns "true" on success, and "false" when an exception after _ierr = 1 leads to the
	/// recursive call. That call then closes the client and the link.
	/// </summary>
	private string __main_netopenclient(string _main_ip, string _main_iporname, string _main_port){
		double _ierr= 0;
		try{
		if(err_main_netopenclient>0 && err_main_netopenclient==1){
			err_main_netopenclient= 0;
			__main_netclient.Close();
			__main_netlinkclose();
			return "false";
		};
		_ierr= 1;
		// If a link is already open, only the message is shown, and the method still returns
		// "true". __main_buopen_click therefore shows no second message.
		if(((var__main_netlinkopen.ToLower(cul)).ToString(cul).ToLower(cul))==("true")){
			__main_netlinkopenerror();
		}else{
			__main_netlinkopening();
			// Lets the button state changes made by __main_netlinkopening be processed before
			// Connect runs.
			Application.DoEvents();
			// Any previous client is first removed from htObjectNames, so the registry never
			// keeps a reference to a replaced object. The same applies to the stream below.
			if(htControls["__main_netclient"] != null)
				CEnhancedObject.htObjectNames.Remove(htControls["__main_netclient"]);
			htControls["__main_netclient"] = __main_netclient = new Network.Client();
			CEnhancedObject.htObjectNames[__main_netclient] = "__main_netclient";
			// When _main_ip is "true", the address string goes straight to Connect. Otherwise it
			// is first passed through GetIP2. An empty port string becomes 0.
			if(((_main_ip.ToLower(cul)).ToString(cul).ToLower(cul))==("true")){
				__main_netclient.Connect(_main_iporname,(int)((_main_port == "" ? 0 : double.Parse(_main_port, cul))));
			}else{
				__main_netclient.Connect(__main_netclient.GetIP2(_main_iporname), (int)(_main_port == "" ? 0 : double.Parse(_main_port, cul)));
			};
			if(htControls["__main_netstream"] != null)
				CEnhancedObject.htObjectNames.Remove(htControls["__main_netstream"]);
			htControls["__main_netstream"] = __main_netstream = new BinaryFile.BinaryFile(__main_netclient.GetStream(),false);
			CEnhancedObject.htObjectNames[__main_netstream] = "__main_netstream";
			// The flags are set only after Connect and the stream have both succeeded. Enabling
			// the timer starts the polling in __main_nettimer_tick at the
			// var__main_nettimerintervalopen interval.
			var__main_netlinkopen= "true";
			var__main_netlinkconnected= "true";
			__main_netlinkconnecting();
			__main_nettimer.Interval = (int)((var__main_nettimerintervalopen == "" ? 0 : double.Parse(var__main_nettimerintervalopen, cul)));
			__main_nettimer.Enabled= true;
		};
		return "true";
		}catch(Exception __ex){
			if(_ierr>0){
				lastError= __ex;
				err_main_netopenclient = (int)(_ierr);
				localVars = new object[0];
				return __main_netopenclient(_main_ip, _main_iporname, _main_port);
			}else{
			};
			ShowError(__ex, "_main_netopenclient"); return "";
		}

	}
	/// <summary>
	/// The timer is disabled first so that no further ticks poll. The client is closed only when
	/// the connected flag is "true". Both flags are then reset, and the buttons and text are reset
	/// as well.
	/// </summary>
	private string __main_netlinkclose(){
		try{
		__main_nettimer.Enabled= false;
		if(((var__main_netlinkconnected.ToLower(cul)).ToString(cul).ToLower(cul))==("true")){
			__main_netclient.Close();
		}else{
		};
		var__main_netlinkopen= "false";
		var__main_netlinkconnected= "false";
		__main_netlinkclosing();
		return "";
		}catch(Exception __ex){ ShowError(__ex, "_main_netlinkclose"); return "";}

	}
	/// <summary>
	/// Converts the text with StringToBytes and writes it to __main_netstream. If no link has been
	/// opened, the failure is reported through ShowError.
	/// </summary>
	private string __main_netsendmessage(string _main_txt){
		try{
		var__main_bout= __main_netstream.StringToBytes(_main_txt);
		__main_netstream.WriteBytes(var__main_bout);
		return "";
		}catch(Exception __ex){ ShowError(__ex, "_main_netsendmessage"); return "";}

	}
	/// <summary>
	/// Clears both message areas and sets the buttons back to the closed state, with open enabled,
	/// close disabled and the var__main_*121 captions.
	/// </summary>
	private string __main_netlinkclosing(){
		try{
		__main_lmessage.Text= "";
		__main_tmessage.Text= "";
		__main_buopen.Enabled= true;
		__main_buclose.Enabled= false;
		__main_buopen.Text= var__main_butopen121;
		__main_buclose.Text= var__main_butclos121;
		__main_lhelp.Enabled= false;
		return "";
		}catch(Exception __ex){ ShowError(__ex, "_main_netlinkclosing"); return "";}

	}
	/// <summary>
	/// Runs before Connect. The buttons switch as if the link were already open.
	/// </summary>
	private string __main_netlinkopening(){
		try{
		__main_buopen.Enabled= false;
		__main_buclose.Enabled= true;
		__main_lhelp.Enabled= true;
		return "";
		}catch(Exception __ex){ ShowError(__ex, "_main_netlinkopening"); return "";}

	}
	/// <summary>
	/// Changes only the captions, to the connected pair.
	/// </summary>
	private string __main_netlinkconnecting(){
		try{
		__main_buopen.Text= var__main_butopen122;
		__main_buclose.Text= var__main_butclos122;
		return "";
		}catch(Exception __ex){ ShowError(__ex, "_main_netlinkconnecting"); return "";}

	}
	private string __main_combobox121_gotfocus(){
		try{
		__main_combobox121.BringToFront();
		__main_combobox121.Font=new Font(__main_combobox121.Font.Name, (float)((__main_combobox121.Font.Size)*(var__main_dropboxscale)), __main_combobox121.Font.Style);
		__main_combobox121.Width= __main_combobox121.Width*var__main_dropboxscale;
		__main_combobox121.Height= __main_combobox121.Height*var__main_dropboxscale;
		return "";
		}catch(Exception __ex){ ShowError(__ex, "_main_combobox121_gotfocus"); return "";}

	}
	private string __main_combobox121_lostfocus(){
		try{
		__main_combobox121.Font=new Font(__main_combobox121.Font.Name, (float)((__main_combobox121.Font.Size)/(var__main_dropboxscale)), __main_combobox121.Font.Style);
		__main_combobox121.Width= __main_combobox121.Width/var__main_dropboxscale;
		__main_combobox121.Height= __main_combobox121.Height/var__main_dropboxscale;
		return "";
		}catch(Exception __ex){ ShowError(__ex, "_main_combobox121_lostfocus"); return "";}

	}
	/// <summary>
	/// Copies the stored name and port for the selected entry, using the same parallel arrays as
	/// __main_form12_show.
	/// </summary>
	private string __main_combobox121_selectionchanged(string _main_index, string _main_value){
		string _nms= "";
		string _ports= "";
		try{
		__main_tname.Text= (_nms= var__main_telnets[__main_combobox121.SelectedIndex]) == null? "":(_nms);
		__main_tport.Text= (_ports= var__main_telports[__main_combobox121.SelectedIndex]) == null? "":(_ports);
		__main_buopen.BringToFront();
		return "";
		}catch(Exception __ex){ ShowError(__ex, "_main_combobox121_selectionchanged"); return "";}

	}
	/// <summary>
	/// The box is moved to Left 0, and its width grows by scale/1.111. A width of 90 with scale 2
	/// gives (int)(180/1.111), which is 162.
	/// </summary>
	private string __main_combobox122_gotfocus(){
		try{
		__main_wlog("ComboBox122_GotFocus","");
		__main_combobox122.BringToFront();
		__main_combobox122.Font=new Font(__main_combobox122.Font.Name, (float)((__main_combobox122.Font.Size)*(var__main_dropboxscale)), __main_combobox122.Font.Style);
		__main_combobox122.Left= 0;
		__main_combobox122.Width= (int)(__main_combobox122.Width*var__main_dropboxscale/1.111);
		__main_combobox122.Height= __main_combobox122.Height*var__main_dropboxscale;
		return "";
		}catch(Exception __ex){ ShowError(__ex, "_main_combobox122_gotfocus"); return "";}

	}
	private string __main_combobox122_lostfocus(){
		try{
		__main_combobox122.Font=new Font(__main_combobox122.Font.Name, (float)((__main_combobox122.Font.Size)/(var__main_dropboxscale)), __main_combobox122.Font.Style);
		// Reverses the growth with integer division. Width 162 gives 162/2 = 81, then
		// (int)(81*1.111) = 89, so a pixel can be lost. Left becomes half the restored width (44
		// here), not the Left that existed before focus.
		__main_combobox122.Width= (int)(__main_combobox122.Width/var__main_dropboxscale*1.111);
		__main_combobox122.Left= __main_combobox122.Width/var__main_dropboxscale;
		__main_combobox122.Height= __main_combobox122.Height/var__main_dropboxscale;
		__main_tmessage.BringToFront();
		return "";
		}catch(Exception __ex){ ShowError(__ex, "_main_combobox122_lostfocus"); return "";}

	}
	/// <summary>
	/// The chosen preset text is copied into the message box. It is not sent until Enter is pressed
	/// or lhelp is clicked.
	/// </summary>
	private string __main_combobox122_selectionchanged(string _main_index, string _main_value){
		try{
		__main_tmessage.Text= __main_combobox122.Items[__main_combobox122.SelectedIndex].ToString();
		__main_tmessage.BringToFront();
		return "";
		}catch(Exception __ex){ ShowError(__ex, "_main_combobox122_selectionchanged"); return "";}

	}
	/// <summary>
	/// Enter in the message box sends the text the same way as a click on lhelp.
	/// </summary>
	private string __main_tmessage_keypress(string _main_key){
		try{
		if(LCompareEqual(_main_key, '\r'.ToString(cul))){
			__main_lhelp_click();
		}else{
		};
		return "";
		}catch(Exception __ex){ ShowError(__ex, "_main_tmessage_keypress"); return "";}

	}
	private string __main_lhelp_click(){
		try{
		// CRLF is appended to each message before sending, and the box is cleared even if the send
		// failed.
		__main_netsendmessage(__main_tmessage.Text+"\r\n");
		__main_tmessage.Text= "";
		return "";
		}catch(Exception __ex){ ShowError(__ex, "_main_lhelp_click"); return "";}

	}
	/// <summary>
	/// Always connects by address string, passing "true" as the first argument. The
	/// var__main_mesclus4 message is shown only when __main_netopenclient returns something other
	/// than "true".
	/// </summary>
	private string __main_buopen_click(){
		try{
		if((__main_netopenclient("true",__main_tname.Text,__main_tport.Text)).ToLower(cul)!=("true")){
			((int)(MessageBox.Show(var__main_mesclus4,var__main_mesclus3,MessageBoxButtons.OK,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1))).ToString(cul);
		}else{
		};
		return "";
		}catch(Exception __ex){ ShowError(__ex, "_main_buopen_click"); return "";}

	}
	private string __main_buclose_click(){
		try{
		__main_netlinkclose();
		return "";
		}catch(Exception __ex){ ShowError(__ex, "_main_buclose_click"); return "";}

	}
	private string __main_buexit_click(){
		try{
		__main_form12.close();
		return "";
		}catch(Exception __ex){ ShowError(__ex, "_main_buexit_click"); return "";}

	}
	private string __main_form12_close(){
		try{
		return "";
		}catch(Exception __ex){ ShowError(__ex, "_main_form12_close"); return "";}

	}
	/// <summary>
	/// On the first call, when var__main_f13flag is 0, it creates FormLib, sizes and borders the
	/// window and places bClose. Every call then sets the text buttons 131 to 145. Setting the flag
	/// to 2 at the end means later calls skip the first-time branch.
	/// </summary>
	private string __main_f13show(){
		string _ll= "";
		string _hh= "";
		string _s= "";
		string _t= "";
		try{
		__main_wlog("Form13","F13Flag="+var__main_f13flag.ToString(cul));
		__main_testcwpars();
		// The two correction values are divided by 100, so a setting of 120 becomes 1.2.
		__main_mg.Duration= (long)(var__main_cwdot);
		__main_mg.CorrectDot= var__main_cwdashcorr/100d;
		__main_mg.CorrectPause= var__main_cwpausecorr/100d;
		__main_mg.Frequency= (double)((var__main_cwfreq));
		_ll= "2";
		// _ll, _s and _hh are passed as strings to __main_setbutf13 for every button. _hh is 18
		// times var__main_xscale times var__main_yexpand.
		_hh= (18*var__main_xscale*var__main_yexpand).ToString(cul);
		if(LCompareEqual(var__main_f13flag.ToString(cul), "0")){
			__main_wlog("Form13","flib.New1");
			if(htControls["__main_flib"] != null)
				CEnhancedObject.htObjectNames.Remove(htControls["__main_flib"]);
			htControls["__main_flib"] = __main_flib = new FormLib.FormLib((Form)(CEnhancedObject.GetControlStringOrRef("main", "Form13")), this);
			CEnhancedObject.htObjectNames[__main_flib] = "__main_flib";
			__main_form13.show();
			__main_wlog("Form13",var__main_f13wid.ToString(cul)+"x"+var__main_f13hei.ToString(cul)+"|"+var__main_f13left.ToString(cul)+","+((double)((var__main_hform-var__main_f13hei-20))).ToString(cul));
			// The height is var__main_f13hei+20, and the top is (var__main_hform -
			// var__main_f13hei - 20)/2. For example, with var__main_hform 600 and var__main_f13hei
			// 200, the window is 220 high and its top is 190.
			__main_newf("Form13",var__main_f13left.ToString(cul),(((double)(var__main_hform-var__main_f13hei-20))/2).ToString(cul),var__main_f13wid.ToString(cul),((var__main_f13hei+20d)).ToString(cul),"F13CloseEv");
			__main_border(_ll,"-16776961");
			// bClose is placed at the right edge. With var__main_f13wid 400, a button width of 20,
			// var__main_xscale 1, _ll 2 and scaleX 1, _s is 378, so Left is 376 and Top is 2.
			_s= ((var__main_f13wid-__main_bclose.Width*(var__main_xscale)-(_ll == "" ? 0 : double.Parse(_ll, cul)))/scaleX).ToString(cul);
			__main_bclose.Left= (int)((_s == "" ? 0 : double.Parse(_s, cul))-(_ll == "" ? 0 : double.Parse(_ll, cul)));
			__main_bclose.Top= (int)(_ll == "" ? 0 : double.Parse(_ll, cul));
			__main_wlog("Form13",_s+"=bClose.Left;"+_ll);
		}else{
		};
		_s= ((var__main_f13wid-(_ll == "" ? 0 : double.Parse(_ll, cul)))/scaleX).ToString(cul);
		// With var__main_xscale 1, butbou[0] is 2+26+2 = 30 and butbou[1] is 2. These values are
		// recomputed on every call.
		var__main_butbou[0]= (int)(((_ll == "" ? 0 : double.Parse(_ll, cul))+26*(var__main_xscale)+2));
		var__main_butbou[1]= (int)((_ll == "" ? 0 : double.Parse(_ll, cul)));
		_t= __main_textbox1.Text;
		// An empty textbox1 gives "cq cq". The var__main_oper text is then appended after " de ".
		if(LCompareEqual(_t, "")){
			_t= "cq cq";
		}else{
		};
		_t= _t+ " de "+var__main_oper;
		__main_wlog("Form13",_s+"=bcl;"+_hh);
		__main_setbutf13("131",_ll,_s,_hh,_t);
		// When var__main_rstsend is empty, "599 " is replaced by "5NN ". For example, "599 001"
		// gives "ur 5NN 001".
		if(LCompareEqual(var__main_rstsend, "")){
			_t= "ur "+__main_textbox2.Text.Replace("599 ","5NN ");
		}else{
			_t= "ur "+__main_textbox2.Text;
		};
		__main_setbutf13("132",_ll,_s,_hh,_t);
		// Buttons 133 to 145 are set again only when butbou[0..1] differ from the values saved in
		// butbou[2..3]. Those values are then saved, so an unchanged scale skips them on later
		// calls. Buttons 131 and 132 are always refreshed, because their text comes from textbox1
		// and textbox2.
		if((!((var__main_butbou[2].ToString(cul))==(var__main_butbou[0].ToString(cul))))||(!((var__main_butbou[3].ToString(cul))==(var__main_butbou[1].ToString(cul))))){
			var__main_butbou[2] = (int)((var__main_butbou[0]));
			var__main_butbou[3] = (int)((var__main_butbou[1]));
			_t= "op is";
			__main_setbutf13("133",_ll,_s,_hh,_t);
			_t= var__main_opername;
			__main_setbutf13("134",_ll,_s,_hh,_t);
			_t= "qth is";
			__main_setbutf13("135",_ll,_s,_hh,_t);
			_t= var__main_operqth;
			__main_setbutf13("136",_ll,_s,_hh,_t);
			_t= var__main_cwtext1;
			__main_setbutf13("137",_ll,_s,_hh,_t);
			_t= var__main_cwtext2;
			__main_setbutf13("138",_ll,_s,_hh,_t);
			_t= var__main_cwtext3;
			__main_setbutf13("139",_ll,_s,_hh,_t);
			_t= var__main_cwtext4;
			__main_setbutf13("140",_ll,_s,_hh,_t);
			_t= var__main_cwtext5;
			__main_setbutf13("141",_ll,_s,_hh,_t);
			_t= var__main_cwtext6;
			__main_setbutf13("142",_ll,_s,_hh,_t);
			_t= var__main_cwtext7;
			__main_setbutf13("143",_ll,_s,_hh,_t);
			_t= var__main_cwtext8;
			__main_setbutf13("144",_ll,_s,_hh,_t);
			_t= var__main_cwtext9;
			__main_setbutf13("145",_ll,_s,_hh,_t);
		};
		__main_form13.Text= __main_form2.Text;
		// A flag of 2 keeps later calls out of the first-time FormLib and layout branch.
		var__main_f13flag= (2);
		__main_form13.show();
		__main_textbox131.Focus();
		return "";
		}catch(Exception __ex){ ShowError(__ex, "_main_f13show"); return "";}

	}
	}
}
