/*
 * Hosts a script program's runtime and is its entry point. Main builds the class, and the
 * constructor sets up thread slots. It then calls initialize, _globals and __main_app_start in
 * that order, and runs the message loop on shownForm if one was set. Controls are kept by name in
 * htControls and open streams in htStreams; ShowError and CloseProgram both walk htControls to
 * pause, stop or dispose what they find. Script variables are var__main_ fields, most of them
 * strings, and the CompareEqual methods let an empty string match "0".
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Threading;
using System.Text;
using Dbasic.EnhancedControls;
using System.Drawing;
namespace Dbasic {
public partial class b4p {
	/// <summary>
	/// Both the colour and the brush start as Violet.
	/// </summary>
	public Color transColor = Color.Violet;
	public SolidBrush foreBrush = new SolidBrush(Color.Violet);
	public Hashtable htSubs = new Hashtable();
	/// <summary>
	/// Controls are looked up here by name (see AddRuntimeEvent), and ShowError and CloseProgram
	/// iterate over every entry.
	/// </summary>
	public CHtControls htControls = new CHtControls();
	public ASCIIEncoding ae = new ASCIIEncoding();
	public string sender = "";
	/// <summary>
	/// CloseProgram casts every value to IStream before closing it, so only objects implementing
	/// IStream may be stored here, or shutdown throws InvalidCastException.
	/// </summary>
	public Hashtable htStreams = new Hashtable();
	private Random rnd = new Random();
	/// <summary>
	/// The default screen size is 238 wide by 268 high; _globals also sets var__main_f13wid to 238.
	/// </summary>
	public int screenY = 268;
	public int screenX = 238;
	public string icon = "";
	
	/// <summary>
	/// Windows Forms needs a single-threaded apartment on the UI thread for dialogs and COM-backed
	/// controls.
	/// </summary>
	[STAThread]
	static void Main(string[] args) {
		// The constructor also runs Application.Run, so Main returns only after the message loop
		// ends or after a startup error has been shown.
		new b4p(args);
	}
	

	/// <summary>
	/// Controls that implement IEnhancedControl register the event themselves; any other object is
	/// handed to CEnhancedObject together with its name, so plain controls can take script subs
	/// too.
	/// </summary>
	private void AddRuntimeEvent(string name, string eventName, string subName) {
		if (htControls[name] is IEnhancedControl) {
			((IEnhancedControl) htControls[name]).AddRunTimeEvent(eventName, subName);
		} else {
			CEnhancedObject.AddRunTimeEvent(htControls[name], name, eventName, subName);
		}
	}


	//===========================================================
	//   Variables
	//===========================================================
	string var__main_defaultdb = "";
	/// <summary>
	/// String globals start as "" rather than null, so comparing an unset variable with
	/// CompareEqual works, and "" equals "0".
	/// </summary>
	string var__main_rstsen = "";
	string var__main_rstsend = "";
	string var__main_voyager = "";
	string var__main_f2wrt = "";
	string var__main_callbookfield = "";
	string var__main_buttn21 = "";
	string var__main_buttn27 = "";
	string var__main_buttn29 = "";
	string var__main_f11 = "";
	string var__main_f111 = "";
	string var__main_dictname = "";
	string var__main_dictsrcf = "";
	string var__main_dictpart = "";
	string var__main_dictrecs = "";
	string var__main_fgetdict = "";
	string var__main_f11col = "";
	string var__main_f11row = "";
	string var__main_form2mode = "";
	string var__main_fieldst2 = "";
	string var__main_begspecchar = "";
	string var__main_endspecchar = "";
	string var__main_databasefile = "";
	string var__main_oper = "";
	string var__main_opername = "";
	string var__main_operqth = "";
	string var__main_operloc = "";
	string var__main_operrda = "";
	string var__main_operchg = "";
	string var__main_viaadif = "";
	string var__main_primadif = "";
	string var__main_dopadif = "";
	string var__main_infadif = "";
	string var__main_adddadif = "";
	string var__main_zapadif = "";
	string var__main_rdaadif = "";
	string var__main_locadif = "";
	string var__main_rbut2 = "";
	string var__main_rbut21 = "";
	string var__main_fwlog = "";
	string var__main_datfr = "";
	string var__main_datto = "";
	string var__main_oldcall = "";
	string var__main_lastexit = "";
	string var__main_distance = "";
	string var__main_oldtb22 = "";
	string var__main_fqdr = "";
	string var__main_flagfrm2 = "";
	string var__main_country = "";
	string var__main_continent = "";
	string var__main_dxccpref = "";
	string var__main_mainpref = "";
	string var__main_prefix = "";
	string var__main_qdxcc = "";
	string var__main_fldstat = "";
	string var__main_fld2stat = "";
	string var__main_gpsport = "";
	string var__main_synctime = "";
	string var__main_ooldloc = "";
	string var__main_oldloc = "";
	string var__main_autofill = "";
	string var__main_form7name = "";
	string var__main_form7text = "";
	string var__main_form7str = "";
	string var__main_buttontype = "";
	string var__main_diapazon = "";
	string var__main_spotcall = "";
	string var__main_spotf = "";
	string var__main_multilanguage = "";
	string var__main_langfile = "";
	string var__main_lefmen1 = "";
	string var__main_lefmen2 = "";
	string var__main_lefmen3 = "";
	string var__main_lefmen4 = "";
	string var__main_lefmen5 = "";
	string var__main_lefmen6 = "";
	string var__main_lefmen7 = "";
	string var__main_lefmen8 = "";
	string var__main_lefmen9 = "";
	string var__main_lefmen10 = "";
	string var__main_lefmen11 = "";
	string var__main_lefmen12 = "";
	string var__main_lefmen13 = "";
	string var__main_mesgpsnf = "";
	string var__main_mesgps1 = "";
	string var__main_mesgps2 = "";
	string var__main_mesgps3 = "";
	string var__main_mesgps4 = "";
	string var__main_mesgps5 = "";
	string var__main_mesgps6 = "";
	string var__main_mesgps7 = "";
	string var__main_mesgps8 = "";
	string var__main_mesgps9 = "";
	string var__main_mesgps10 = "";
	string var__main_mesdel1 = "";
	string var__main_messure = "";
	string var__main_mesdel2 = "";
	string var__main_mesdel3 = "";
	string var__main_mesdel4 = "";
	string var__main_mesdel5 = "";
	string var__main_mesct = "";
	string var__main_meswqso1 = "";
	string var__main_mesgpson = "";
	string var__main_mesgpsoff = "";
	string var__main_mesnoinet = "";
	string var__main_mesf7f = "";
	string var__main_mesclus1 = "";
	string var__main_mesclus2 = "";
	string var__main_mesclus3 = "";
	string var__main_mesclus4 = "";
	string var__main_mesfnotf = "";
	string var__main_mf1_1 = "";
	string var__main_mf2_1 = "";
	string var__main_mf2_2 = "";
	string var__main_mf3_1 = "";
	string var__main_mf4_1 = "";
	string var__main_mf4_2 = "";
	string var__main_mf5_1 = "";
	string var__main_mf6_1 = "";
	string var__main_mf7_1 = "";
	string var__main_mf8_1 = "";
	string var__main_mf10_1 = "";
	string var__main_mf11_1 = "";
	string var__main_mf12_1 = "";
	string var__main_mf15_1 = "";
	string var__main_mf15_2 = "";
	string var__main_mf15_3 = "";
	string var__main_mf15_4 = "";
	string var__main_mf15_5 = "";
	string var__main_mf15_6 = "";
	string var__main_mf15_7 = "";
	string var__main_msdub = "";
	string var__main_butopen121 = "";
	string var__main_butclos121 = "";
	string var__main_butopen122 = "";
	string var__main_butclos122 = "";
	string var__main_tablename = "";
	string var__main_netlinkopen = "";
	string var__main_netlinkconnected = "";
	string var__main_nettimerintervalopen = "";
	string var__main_maxlenoldlin = "";
	string var__main_minlenoldlin = "";
	string var__main_lin = "";
	string var__main_oldlin = "";
	string var__main_pocketdigifile = "";
	string var__main_pocketdigirun = "";
	string var__main_regkeyp = "";
	string var__main_regkeyf = "";
	string var__main_lastform = "";
	string var__main_lasttop = "";
	string var__main_lastleft = "";
	string var__main_lastwidth = "";
	string var__main_lastheight = "";
	string var__main_lastborderwidth = "";
	string var__main_lastbordercolor = "";
	string var__main_cwmess = "";
	string var__main_cwflag = "";
	string var__main_cwtext1 = "";
	string var__main_cwtext2 = "";
	string var__main_cwtext3 = "";
	string var__main_cwtext4 = "";
	string var__main_cwtext5 = "";
	string var__main_cwtext6 = "";
	string var__main_cwtext7 = "";
	string var__main_cwtext8 = "";
	string var__main_cwtext9 = "";
	string var__main_sqlrqst = "";
	string var__main_sqltitle = "";
	string var__main_sqlreqbeg = "";
	string var__main_resizeflg = "";
	string var__main_swl2call = "";
	string var__main_swl2name = "";
	string var__main_swl2qth = "";
	string var__main_ori1 = "";
	string var__main_ori2 = "";
	string var__main_vers = "";
	
	
	
	//-----------------------
	//Constructor of the main class
	//-----------------------
	public b4p(string[] args) {
		// This one try covers setup, script start and the whole message loop, so any exception
		// that escapes ends the program after the "Error loading program." box.
		try {
			CEnhancedObject = new CEnhancedObject(this);
			Other = new Other(this);
			dateFormat = "MM/dd/yyyy";
			timeFormat = "HH:mm";
			// Records the thread that built the program, which is the thread the message loop
			// later runs on.
			tdRunning = Thread.CurrentThread;
			b4pdir = System.Windows.Forms.Application.StartupPath;
			cPPC = "false";
			alFormsDisplayOrder = new ArrayList();
			// Named data slots are per thread, so these values can be read only from this UI
			// thread; cPPC is stored as the bool false, parsed from the string.
			Thread.SetData(Thread.GetNamedDataSlot("cPPC"), bool.Parse(cPPC));
			Thread.SetData(Thread.GetNamedDataSlot("optimized"), true);
			Thread.SetData(Thread.GetNamedDataSlot("b4p"), this);
			Thread.SetData(Thread.GetNamedDataSlot("version"), 6.9);
			var__main_args = args;
			// _globals allocates the script arrays, so it must run before __main_app_start, or
			// start-up code would find those arrays null.
			initialize();
			_globals();
			__main_app_start();
			// If start-up code set no shownForm, no message loop runs and the program ends when
			// the constructor returns.
			if (shownForm != null) {
				Application.Run(shownForm);
			}
		} catch (System.Exception c) {
			MessageBox.Show("Error loading program.\n"+c.Message, "Basic4ppc", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
		}
	}
	


	//--Global Variables Declaration-----------
	private string _globals() {
		// A size of 23 gives indices 0 to 22; the zero-length arrays below hold nothing until they
		// are reassigned.
		var__main_qso = new string[23];
		var__main_defaultdb = "emptydb"; //MainApp Declare Global Variable
		var__main_lenarr = new int[23];
		var__main_namarr = new string[23];
		var__main_adifw = new string[29];
		var__main_adifp = new string[29];
		var__main_widt1 = new int[0];
		var__main_widst1 = new string[0];
		var__main_widt2 = new int[0];
		var__main_widst2 = new string[0];
		var__main_widt3 = new int[0];
		var__main_widst3 = new string[0];
		var__main_widt6 = new int[0];
		var__main_widst6 = new string[0];
		var__main_interv = new string[0];
		var__main_dops = new string[6];
		var__main_dopl = new string[6];
		var__main_splarr = new string[0];
		var__main_tmps = new string[0];
		var__main_loca = new int[10];
		var__main_ll = new double[0];
		var__main_utm = new double[0];
		var__main_bigkbdfields = new string[0];
		var__main_buffer = new byte[4096];
		var__main_langarr = new string[130];
		var__main_rdectab = new string[32];
		var__main_ldectab = new string[32];
		var__main_edittable = new string[7];
		// Flags and numbers are kept as strings, such as "false" and "100", to match the
		// string-based variables above.
		var__main_netlinkopen = "false";
		var__main_netlinkconnected = "false";
		var__main_nettimerintervalopen = "100";
		var__main_maxlenoldlin = "2000";
		var__main_minlenoldlin = "1500";
		var__main_buff = new byte[500];
		var__main_bout = new byte[0];
		var__main_telnets = new string[20];
		var__main_telports = new string[20];
		// The doubled backslashes give the single-backslash registry path
		// SOFTWARE\XY1ZZZ\PocketDigi.
		var__main_regkeyp = "SOFTWARE\\XY1ZZZ\\PocketDigi";
		var__main_regkeyf = "SOFTWARE\\Apps\\XX0XX MobileLog2";
		var__main_f13left = 0;
		var__main_f13wid = 238;
		var__main_f13hei = 118;
		var__main_lastform = "";
		var__main_lasttop = ""; 
		var__main_lastleft = "";
		var__main_lastwidth = "";
		var__main_lastheight = "";
		var__main_lastborderwidth = "0";
		var__main_lastbordercolor = "0";
		var__main_butbou = new int[4];
		var__main_controls = new string[0];
		var__main_elrot = new int[400];
		var__main_f16_1 = new string[15];
		var__main_f16_2 = new string[15];
		var__main_f16_3 = new string[15];
		var__main_f16_4 = new string[15];
		var__main_f16_5 = new string[15];
		var__main_f16_6 = new string[15];
		var__main_f16_7 = new string[15];
		var__main_f16_8 = new string[15];
		var__main_daysinmonth = new int[13];
		var__main_bands = new string[12];
		var__main_meters = new string[12];
		var__main_vers = "V3.97-2o12o327";
		// The empty return value follows the convention that subs return a string; the constructor
		// ignores it.
		return "";
	}
	
	
	
	/// <summary>
	/// Two strings match when they are exactly equal, or when one is "" and the other is "0", in
	/// either order. For example, ("", "0") gives true, but ("0.0", "0") gives false, because no
	/// number parsing takes place.
	/// </summary>
	public bool CompareEqual(string lSide, string rSide) {
		if (((lSide=="" && rSide=="0") || (lSide=="0" && rSide== ""))) {
			return true;
		}
		return (lSide==rSide);
	}
	
	/// <summary>
	/// Only the left-empty case is relaxed: ("", "0") gives true, but ("0", "") falls through to
	/// plain equality and gives false.
	/// </summary>
	public bool LCompareEqual(string lSide, string rSide) {
		if ((lSide=="" && rSide=="0") ) {
			return true;
		}
		return (lSide==rSide);
	}
	
	/// <summary>
	/// This mirrors LCompareEqual: ("0", "") gives true, while ("", "0") gives false.
	/// </summary>
	public bool RCompareEqual(string lSide, string rSide) {
		if ((lSide=="0" && rSide== "")) {
			return true;
		}
		return (lSide==rSide);
	}
	
	/// <summary>
	/// A return of true means the caller should stop, and false means carry on. If shutdown has
	/// already begun, it returns true at once without showing a dialog.
	/// </summary>
	public bool ShowError(Exception ex, string subName) {
		// Resets any wait cursor so the user can work with the dialog.
		Cursor.Current = Cursors.Default;
		if (quitFlag) {
			return true;
		}
		ArrayList alRunning = new ArrayList();
		// Enabled timers are paused while the modal box is open, so their ticks cannot raise
		// further errors; each paused one is remembered so it can be resumed.
		foreach (DictionaryEntry li in htControls) {
			object o = li.Value;
			if (o is System.Windows.Forms.Timer && ((System.Windows.Forms.Timer)o).Enabled) {
				((System.Windows.Forms.Timer)o).Enabled = false;
				alRunning.Add(o);
			}
		}
		if (MessageBox.Show("An error occurred on sub "+subName+".\r\n\r\n"+ex.Message+"\r\nContinue?", "Basic4ppc",
		 MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1) == DialogResult.No) {
			// Setting quitFlag makes any later ShowError call return true without asking again.
			quitFlag = true;
			if (mainForm != null) {
				mainForm.Close();
			}
			return true;
		}
		// Only timers paused above are restarted; timers that were already off stay off.
		foreach (System.Windows.Forms.Timer t in alRunning) {
			t.Enabled = true;
		}
		return false;
	}
	
	
	/// <summary>
	/// Shuts down in this order: set quitFlag so errors raised during teardown are ignored, close
	/// streams, release controls, then end the message loop.
	/// </summary>
	public void CloseProgram() {
		quitFlag = true;
		shownForm = null;
		if (CEnhancedObject.htObjectNames != null) {
			CEnhancedObject.htObjectNames.Clear();
		}
		foreach (DictionaryEntry li in htStreams) {
			((IStream)li.Value).Close();
		}
		htStreams.Clear();
		foreach (DictionaryEntry li in htControls) {
			object o = li.Value;
			// mainForm is skipped here but still reaches the Dispose step below if it is stored in
			// htControls.
			if (o is CEnhancedForm && o != mainForm) {
				((CEnhancedForm)o).Close();
			}
			else if (o is System.Windows.Forms.Timer) {
				((System.Windows.Forms.Timer)o).Enabled = false;
			} try {
				// Closed forms and stopped timers are disposed as well; an exception from Dispose
				// is swallowed so the remaining controls are still processed.
				if (o != null && o is IDisposable) {
					((IDisposable) o).Dispose();
				}
			} catch {}
		}
		htControls.Clear();
		GC.Collect();
		// ExitThread ends the message loop started in the constructor, which lets Application.Run
		// return there.
		Application.ExitThread();
		Cursor.Current = Cursors.Default;
	}

}

}//NameSpace: Dbasic
