/*
 * Runs the main module's start-up work in three steps. app_start sets defaults, builds the library
 * objects, lookup tables and combo-box contents, reads settings and language, syncs registry
 * entries and shows form 4. init_db runs the connection, table-creation and load steps for the QSO
 * table, then may adopt the operator locator from the first row. multilang loads a language file
 * into langarr and may switch multilanguage to "false", which app_start then acts on. Each library
 * object is registered in two shared maps, htControls by name and CEnhancedObject.htObjectNames by
 * object. app_start recovers from a registry-stage exception by saving four locals into localVars,
 * recording a step in err_main_app_start and calling itself again.
 */
using System;
using System.IO;
using System.Windows.Forms;

using Dbasic.EnhancedControls;

namespace Dbasic
{
    public partial class b4p
    {
        // --- start of subdef: main_app_start
        private string __main_app_start()
        {
            // Only utcOffset, s, s1 and buf survive a re-entry through localVars; s also serves as
            // the text form of each loop index below.
            string utcOffset = "";
            string s = "";
            string buf = "";
            // i marks the registry stage: 0 before it, 1 from the regkeyp reads, 2 from the
            // InstallDir read on. A resuming call never sets i, so a second failure there goes to
            // ShowError instead of recursing again.
            int i = 0;
            // 0 runs everything; 1 skips the setup block and the registry writes; 2 skips the
            // setup block and creates the regkeyf key before writing.
            int resumeAt = 0;
            double lastExtraSlot = 0, extraSlot = 0;
            CEnhancedTimer timer1;
            double lastNameIndex = 0, nameIndex = 0, lastLabelSlot = 0, labelSlot = 0;
            string s1 = "";

            try
            {

                // Re-entry after a caught registry error. The four locals are restored in the
                // reverse order of the localVars array built in the catch block (utcOffset, s, s1, buf),
                // so changing either side alone mixes up the values.
                if (err_main_app_start > 0) {
                    buf = (string)localVars[3];
                    s1 = (string)localVars[2];
                    s = (string)localVars[1];
                    utcOffset = (string)localVars[0];
                    // Back from a registry error: 1 skips the registry settings, 2 recreates the key
                    if (err_main_app_start == 1 || err_main_app_start == 2) {
                        // Copying the step to resumeAt lets the shared flag be cleared at once, so
                        // a later fresh call does not resume.
                        resumeAt = err_main_app_start;
                        err_main_app_start = 0;
                    }
                }

                // The setup block runs only on the first pass; on re-entry the objects, tables and
                // combo boxes from the failed pass are kept, and running it again would add every
                // combo-box item a second time.
                if (resumeAt == 0) {
                    // fwlog is "true" only across the object creation steps and is set back to
                    // "false" after the scale log line.
                    var__main_fwlog = "true";
                    __main_wlog("\r\n", "start");
                    var__main_xscale = 1;
                    var__main_yexpand = 1; var__main_toscale = 1; var__main_toexpand = 1;
                    var__main_tooffsetx = 0;
                    var__main_tooffsety = 0;
                    var__main_dropboxscale = 1;
                    // Provisional path; it is replaced near the end by b4pdir plus var__main_oper.
                    var__main_databasefile = b4pdir + "\\" + var__main_defaultdb;


                    __main_wlog("\r\n", "dzhwo");
                    // __cre
                    if (htControls[ "__main_dzhwo" ] != null)  CEnhancedObject.htObjectNames.Remove(htControls[ "__main_dzhwo" ]);
                    __main_dzhwo=new dzHWdesktop.dzHW();
                    htControls["__main_dzhwo"]=__main_dzhwo;
                    CEnhancedObject.htObjectNames[__main_dzhwo]="__main_dzhwo";

                    __main_wlog("__cre", "systim");
                    // __cre
                    if (htControls[ "__main_systim" ] != null)  CEnhancedObject.htObjectNames.Remove(htControls[ "__main_systim" ]);
                    __main_systim=new SysTime.SysTime();
                    htControls["__main_systim"]=__main_systim;
                    CEnhancedObject.htObjectNames[__main_systim]="__main_systim";

                    __main_wlog("__cre", "Gps");
                    // __cre
                    if (htControls[ "__main_gps" ] != null)  CEnhancedObject.htObjectNames.Remove(htControls[ "__main_gps" ]);
                    __main_gps=new GPS.GPSDriver();
                    htControls["__main_gps"]=__main_gps;
                    CEnhancedObject.htObjectNames[__main_gps]="__main_gps";

                    // Must be set before FormLib is built, since the form is looked up by "Form"
                    // plus this number, here "Form4".
                    var__main_currentform = 4;

                    __main_wlog("__cre", "flb");
                    // __cre
                    if (htControls[ "__main_flb" ] != null)  CEnhancedObject.htObjectNames.Remove(htControls[ "__main_flb" ]);
                    __main_flb=new FormLib.FormLib( (Form) CEnhancedObject.GetControlStringOrRef("main","Form" + var__main_currentform.ToString(cul)), this);
                    htControls["__main_flb"]=__main_flb;
                    CEnhancedObject.htObjectNames[__main_flb]="__main_flb";
                    // Resize events from FormLib go to the shared library event handler.
                    __main_flb.Resize += new EventHandler(CEnhancedObject.HandleLibraryEvent);

                    __main_wlog("__cre", "Ob");
                    // __cre
                    if (htControls[ "__main_ob" ] != null)  CEnhancedObject.htObjectNames.Remove(htControls[ "__main_ob" ]);
                    __main_ob=new Door.Object(false);
                    htControls["__main_ob"]=__main_ob;
                    CEnhancedObject.htObjectNames[__main_ob]="__main_ob";

                    __main_prepresizer("4");
                    // Scaled after prepresizer("4") and truncated toward zero: a width of 200 with
                    // scaleX 1.5 gives 300, with 1.333 it gives 266.
                    var__main_f13wid = (int) (var__main_f13wid * scaleX);
                    var__main_f13hei = (int) (var__main_f13hei * scaleY);

                    __main_wlog("___", scaleX.ToString(cul) + "x" + scaleY.ToString(cul) + "=" + var__main_wform.ToString(cul) + "x" + var__main_hform.ToString(cul) + "|" + 
                        var__main_f13wid.ToString(cul) + "x" + var__main_f13hei.ToString(cul));


                    var__main_fwlog = "false";
                    var__main_flagfrm2 = "false";
                    var__main_gpsonoff = 0;
                    var__main_ooldloc = "";
                    var__main_oldloc = ".";
                    var__main_autofill = "false";
                    var__main_bigkbdtype = 0;
                    var__main_bigkbdnum = 0;
                    var__main_buttontype = "";
                    var__main_buttonvalue = 0;
                    var__main_multilanguage = "false";
                    var__main_langfile = "";
                    var__main_operchg = "false";
                    var__main_qso_n = 0;
                    var__main_rereadtable1 = 1;
                    var__main_f11 = "false";
                    var__main_f111 = "false";
                    var__main_rstsend = "";
                    var__main_qdictrecsinpart = 2000;
                    var__main_swl2way = 0;
                    var__main_conteststate = 0;

                    __main_wlog("__cre", "mcorien");
                    // __cre
                    if (htControls[ "__main_mcorien" ] != null)  CEnhancedObject.htObjectNames.Remove(htControls[ "__main_mcorien" ]);
                    __main_mcorien=new Mrgn.ManaClass();
                    htControls["__main_mcorien"]=__main_mcorien;
                    CEnhancedObject.htObjectNames[__main_mcorien]="__main_mcorien";

                    __main_wlog("__cre", "mg");
                    // __cre
                    if (htControls[ "__main_mg" ] != null)  CEnhancedObject.htObjectNames.Remove(htControls[ "__main_mg" ]);
                    __main_mg=new Mrgn.MorgenClass();
                    htControls["__main_mg"]=__main_mg;
                    CEnhancedObject.htObjectNames[__main_mg]="__main_mg";


                    var__main_cwmess = "";
                    var__main_cwflag = "false";
                    var__main_cwfreq = 882;
                    var__main_cwdot = 60;
                    var__main_cwdashcorr = 100;
                    var__main_cwpausecorr = 100;
                    var__main_f13flag = 0;
                    var__main_f14flag = 0;
                    var__main_numcw = 0;
                    var__main_butbou[0] = 0 ;
                    var__main_butbou[1] = 0 ;
                    var__main_butbou[2] = 0 ;
                    var__main_butbou[3] = 0 ;
                    var__main_sqlrqst = "";
                    var__main_sqlreqbeg = "select ";

                    // "z d" is unchanged by the lowercasing and the m-to-M swap; formatting with
                    // it yields the signed whole-hour UTC offset without leading zero, a space and
                    // the day, e.g. "+3 7".
                    dateFormat = "z d".ToLower(cul).Replace("m","M");
                    var__main_tmps = new DateTime(DateTime.Now.Ticks).ToString(dateFormat, cul).Split(" ".ToCharArray());

                    utcOffset = var__main_tmps[0];
                    // tmps[0] is the offset text and utcdiff its negation, so "+3" gives -3 and
                    // "-5" gives 5; zones with half hours lose the fraction because "z" prints
                    // whole hours only.
                    var__main_utcdiff = (int) ( - 1 * (utcOffset == null ? 0d : double.Parse( utcOffset == "" ? "0" : utcOffset ,cul)) );
                    // "yyyymmdd" becomes "yyyyMMdd", a four-digit year with two-digit month and
                    // day; "HHmm" passes its replacements unchanged, giving 24-hour hours and
                    // minutes.
                    dateFormat = "yyyymmdd".ToLower(cul).Replace("m","M");
                    timeFormat = "HHmm".Replace("M","m").Replace("S","s").Replace("T","t");
                    __main_no_gps();

                    // qfields is the length of namarr, not a count of the names set below, and it
                    // bounds the combobox2 fill loop later.
                    var__main_qfields = var__main_namarr.GetLength(0);
                    var__main_namarr[0] = "call";
                    var__main_namarr[1] = "F";
                    var__main_namarr[2] = "mode";
                    var__main_namarr[3] = "name";
                    var__main_namarr[4] = "qth";
                    var__main_namarr[5] = "rsts";
                    var__main_namarr[6] = "rstr";
                    var__main_namarr[7] = "dat";
                    var__main_namarr[8] = "comment";
                    var__main_namarr[9] = "locator";
                    var__main_namarr[10] = "state";
                    var__main_namarr[11] = "iota";
                    var__main_namarr[12] = "via";
                    var__main_namarr[13] = "prim";
                    var__main_namarr[14] = "dop";
                    var__main_namarr[15] = "inf";
                    var__main_namarr[16] = "addd";
                    var__main_namarr[17] = "zap";
                    var__main_namarr[18] = "myloc";
                    var__main_namarr[19] = "myrda";
                    var__main_namarr[20] = "dxcc";
                    var__main_namarr[21] = "status";
                    var__main_namarr[22] = "N";
                    // adifw pairs with namarr by index for 0 to 11 and 18 to 20, e.g. 5 rsts with
                    // <RST_SENT: and 18 myloc with <MY_GRIDSQUARE:; slots 12 to 17 (via, prim,
                    // dop, inf, addd, zap) get no tag here and their separate adif strings are
                    // cleared below; from 21 on the pairing no longer holds.
                    var__main_adifw[0] = "<CALL:";
                    var__main_adifw[1] = "<FREQ:";
                    var__main_adifw[2] = "<MODE:";
                    var__main_adifw[3] = "<NAME:";
                    var__main_adifw[4] = "<QTH:";
                    var__main_adifw[5] = "<RST_SENT:";
                    var__main_adifw[6] = "<RST_RCVD:";
                    var__main_adifw[7] = "<QSO_DATE:";
                    var__main_adifw[8] = "<COMMENT:";
                    var__main_adifw[9] = "<GRIDSQUARE:";
                    var__main_adifw[10] = "<STATE:";
                    var__main_adifw[11] = "<IOTA:";
                    var__main_adifw[12] = "";
                    var__main_adifw[13] = "";
                    var__main_adifw[14] = "";
                    var__main_adifw[15] = "";
                    var__main_adifw[16] = "";
                    var__main_adifw[17] = "";
                    var__main_adifw[18] = "<MY_GRIDSQUARE:";
                    var__main_adifw[19] = "<MY_STATE:";
                    var__main_adifw[20] = "<DXCC_PREF:";
                    var__main_adifw[21] = "<TIME_ON:";
                    var__main_adifw[22] = "<QSL_RCVD:";
                    var__main_adifw[23] = "<EQSL_QSL_RCVD:";
                    var__main_adifw[24] = "<LOTW_QSL_RCVD:";
                    var__main_adifw[25] = "";
                    var__main_adifw[26] = "";
                    var__main_adifw[27] = "<DXCC:";
                    var__main_adifw[28] = "<BAND:";
                    var__main_begspecchar = "";
                    var__main_endspecchar = "";
                    var__main_viaadif = "";
                    var__main_primadif = "";
                    var__main_dopadif = "";
                    var__main_infadif = "";
                    var__main_adddadif = "";
                    var__main_zapadif = "";

                    // The loop counts with extraSlot but indexes with s, the same number as text,
                    // so both must advance together; it clears slots 0 through 5, six in all, of
                    // dops and dopl.
                    s = "0";
                    lastExtraSlot = 5;
                    extraSlot =  (s=="" ? 0d : double.Parse( s ) );
                    while ( extraSlot<=lastExtraSlot ) {
                        var__main_dops[ (int) (s=="" ? 0d : double.Parse( s )) ] = "";
                        var__main_dopl[ (int) (s=="" ? 0d : double.Parse( s )) ] = "";
                        extraSlot =  ( extraSlot + 1 );
                        s = ( extraSlot ).ToString(cul);}

                    // Months are indexed 1 to 12 and slot 0 stays unset; February is fixed at 28
                    // days.
                    var__main_daysinmonth[1] = 31;
                    var__main_daysinmonth[2] = 28;
                    var__main_daysinmonth[3] = 31;
                    var__main_daysinmonth[4] = 30;
                    var__main_daysinmonth[5] = 31;
                    var__main_daysinmonth[6] = 30;
                    var__main_daysinmonth[7] = 31;
                    var__main_daysinmonth[8] = 31;
                    var__main_daysinmonth[9] = 30;
                    var__main_daysinmonth[10] = 31;
                    var__main_daysinmonth[11] = 30;
                    var__main_daysinmonth[12] = 31;
                    // bands and meters pair by index, the frequency in MHz as text with the band
                    // name, e.g. index 4 holds "14" and "20M".
                    var__main_bands[0] = "1.8";
                    var__main_meters[0] = "160M";
                    var__main_bands[1] = "3.5";
                    var__main_meters[1] = "80M";
                    var__main_bands[2] = "7";
                    var__main_meters[2] = "40M";
                    var__main_bands[3] = "10";
                    var__main_meters[3] = "30M";
                    var__main_bands[4] = "14";
                    var__main_meters[4] = "20M";
                    var__main_bands[5] = "18";
                    var__main_meters[5] = "17M";
                    var__main_bands[6] = "21";
                    var__main_meters[6] = "15M";
                    var__main_bands[7] = "24";
                    var__main_meters[7] = "12M";
                    var__main_bands[8] = "28";
                    var__main_meters[8] = "10M";
                    var__main_bands[9] = "144";
                    var__main_meters[9] = "2M";
                    var__main_bands[10] = "432";
                    var__main_meters[10] = "70CM";
                    var__main_bands[11] = "1296";
                    var__main_meters[11] = "23CM";

                    timer1= new CEnhancedTimer(this);
                    // The lookups by "__main_timer1" below find this timer only if "_" plus the
                    // lowercased fixed name equals that key.
                    timer1.name = "_" + Other.FixRuntimeControlName("Timer1","main").ToLower(cul);
                    timer1.Enabled = false;
                    // Removing first matters because Add throws on an existing key.
                    htControls.Remove(timer1.name);
                    htControls.Add(timer1.name, timer1);
                    timer1.AddEvents();
                    ((CEnhancedTimer)htControls["__main_timer1"]).Interval = 10000;
                    ((CEnhancedTimer)htControls["__main_timer1"]).Enabled = false;
                    // SelectedIndex is gpstype minus 1, so type 1 selects "1"; a gpstype outside 1
                    // to 2 would be out of range for these two items.
                    __main_combobox51.Items.Add("1");
                    __main_combobox51.Items.Add("2");
                    var__main_gpstype = 1;
                    __main_combobox51.SelectedIndex = var__main_gpstype - 1;
                    // The wait cursor stays until it is reset to Default just before form 4 is
                    // shown.
                    Cursor.Current = Cursors.WaitCursor;
                    __main_readsets();
                    __main_wlog("ReadSets-ok", "___");
                    // These are two separate ifs, not if/else: multilang sets multilanguage to
                    // "false" when no language file is named or found, so the second check then
                    // runs ruslang as a fallback; a value that is neither "true" nor "false" runs
                    // neither.
                    if ( LCompareEqual(var__main_multilanguage, "true" ) )
                        __main_multilang();
                    if ( LCompareEqual(var__main_multilanguage, "false" ) )
                        __main_ruslang();

                    s = "0";
                    // Adds namarr[0] through namarr[qfields-1], turning null entries into empty
                    // strings.
                    lastNameIndex = var__main_qfields-1;
                    nameIndex = (s=="" ? 0d : double.Parse( s ) );
                    while ( nameIndex<=lastNameIndex ) {
                        __main_combobox2.Items.Add((s1 = var__main_namarr[ (int) (s=="" ? 0d : double.Parse( s )) ]) == null ? "" : s1);
                        nameIndex =  ( nameIndex + 1 );
                        s = ( nameIndex ).ToString(cul);}
                    __main_combobox2.SelectedIndex = 0;
                    // Item positions: lefmen1 to lefmen12 at 0 to 11, "73.ru" at 12, lefmen13 at
                    // 13 and "CAT" at 14.
                    __main_combobox1.Items.Add(var__main_lefmen1);
                    __main_combobox1.Items.Add(var__main_lefmen2);
                    __main_combobox1.Items.Add(var__main_lefmen3);
                    __main_combobox1.Items.Add(var__main_lefmen4);
                    __main_combobox1.Items.Add(var__main_lefmen5);
                    __main_combobox1.Items.Add(var__main_lefmen6);
                    __main_combobox1.Items.Add(var__main_lefmen7);
                    __main_combobox1.Items.Add(var__main_lefmen8);
                    __main_combobox1.Items.Add(var__main_lefmen9);
                    __main_combobox1.Items.Add(var__main_lefmen10);
                    __main_combobox1.Items.Add(var__main_lefmen11);
                    __main_combobox1.Items.Add(var__main_lefmen12);
                    __main_combobox1.Items.Add("73.ru");
                    __main_combobox1.Items.Add(var__main_lefmen13);
                    __main_combobox1.Items.Add("CAT");
                    __main_combobox1.SelectedIndex = 0;
                    s = "0";
                    lastLabelSlot = 5;
                    labelSlot =  (s=="" ? 0d : double.Parse( s ) );
                    while ( labelSlot<=lastLabelSlot ) {
                        // Adds the six dopl labels in lower case, null as "", in the same slot
                        // order as the clearing loop above.
                        __main_combobox5.Items.Add(((buf = var__main_dopl[ (int) (s=="" ? 0d : double.Parse( s )) ]) == null ? "" : buf).ToLower(cul));
                        labelSlot =  ( labelSlot + 1 );
                        s = ( labelSlot ).ToString(cul);}
                    __main_combobox5.SelectedIndex = 0;
                    __main_combobox111.Items.Add("RDA");
                    __main_combobox111.Items.Add("URDA");
                    __main_combobox111.Items.Add("IOTA");
                    __main_combobox111.Items.Add("DOK");
                    __main_combobox111.Items.Add("WFF");
                    __main_combobox111.Items.Add("Prefix");
                    __main_combobox111.Items.Add("Prefix_add");
                    __main_combobox111.Items.Add("Call_Loc");
                    __main_combobox111.Items.Add("Call_RDA");
                    __main_combobox111.Items.Add("RIC");
                    __main_combobox111.Items.Add("EQFC");
                    __main_combobox111.SelectedIndex = 0;
                    __main_combobox61.Items.Add("dxcc");
                    __main_combobox61.Items.Add("state");
                    __main_combobox61.Items.Add("iota");
                    __main_combobox61.Items.Add("F");
                    __main_combobox61.Items.Add("mode");
                    __main_combobox61.Items.Add("locator");
                    __main_combobox61.Items.Add("via");
                    __main_combobox61.Items.Add("prim");
                    __main_combobox61.Items.Add("dop");
                    __main_combobox61.Items.Add("inf");
                    __main_combobox61.Items.Add("addd");
                    __main_combobox61.Items.Add("zap");
                    __main_combobox61.Items.Add("myloc");
                    __main_combobox61.Items.Add("myrda");
                    __main_combobox61.Items.Add("status");
                    var__main_rbut2 = "false";
                    var__main_rbut21 = "false";
                    __main_table4.AddCol(typeof(string), "call", 30, false);
                    __main_table4.AddCol(typeof(string), "name", 30, false);
                    __main_table4.AddCol(typeof(string), "qth", 30, false);
                    __main_table4.AddCol(typeof(string), "rsts", 30, false);
                    __main_table4.AddCol(typeof(string), "rstr", 30, false);
                    __main_table4.AddCol(typeof(string), "comment", 200, false);
                    __main_table4.AddCol(typeof(string), "locator", 10, false);
                    __main_table4.AddCol(typeof(string), "state", 15, false);
                    __main_table4.AddCol(typeof(string), "iota", 15, false);
                    // The call column's grid width can be set only after the columns above exist;
                    // it overrides the grid width of that column alone.
                    __main_table4.TableStyles[0].GridColumnStyles["call"].Width = 75;

                    __main_wlog("__cre", "reg");
                    // __cre
                    if (htControls[ "__main_reg" ] != null)  CEnhancedObject.htObjectNames.Remove(htControls[ "__main_reg" ]);
                    __main_reg=new Registry.Registry();
                    htControls["__main_reg"]=__main_reg;
                    CEnhancedObject.htObjectNames[__main_reg]="__main_reg";
                    // Both registry reads below use the local machine root chosen here.
                    __main_reg.RootKey(Registry.Registry.rtLocalMachine);
                    i = 1;
                    // The run path is InstallPath, a backslash and ProgramName from the regkeyp
                    // key; a failure in either read is caught with i at 1.
                    var__main_pocketdigirun = Other.GetStringFromObject(__main_reg.GetValue(var__main_regkeyp, "InstallPath"));
                    var__main_pocketdigirun = var__main_pocketdigirun + "\\" + Other.GetStringFromObject(__main_reg.GetValue(var__main_regkeyp, "ProgramName"));
                    i = 2;
                    // A failure here is caught with i at 2, and the re-entry then creates the
                    // regkeyf key before writing.
                    var__main_pocketdigifile = Other.GetStringFromObject(__main_reg.GetValue(var__main_regkeyf, "InstallDir"));
                }

                // Runs on a first pass and on resume 2; resume 1 skips it entirely.
                if (resumeAt != 1) {
                    if (resumeAt == 2)
                        __main_reg.CreateSubKey("", var__main_regkeyf);
                    // InstallDir and ProgramName are rewritten only when the stored InstallDir
                    // differs from b4pdir.
                    if ( !LCompareEqual(var__main_pocketdigifile, b4pdir ) ) {
                        __main_reg.SetStringValue(var__main_regkeyf, "InstallDir", b4pdir);
                        __main_reg.SetStringValue(var__main_regkeyf, "ProgramName", b4pdir + "\\lorrolia.exe");
                        }
                    // From here pocketdigifile no longer holds the registry value but the log file
                    // path inside b4pdir.
                    var__main_pocketdigifile = b4pdir + "\\" + "pocketdigi_log.txt";
                }

                __main_wlog("__cre", "bitmap1");
                // __cre
                if (htControls[ "__main_bitmap1" ] != null)  CEnhancedObject.htObjectNames.Remove(htControls[ "__main_bitmap1" ]);
                // This runs on every pass, and on a first pass i is still 2 here, so a failure
                // loading the bitmap also takes the re-entry path, which recreates the key and
                // rewrites the values before trying again.
                __main_bitmap1=new ImageLib.Bitmap( b4pdir + "\\clo.jpg");
                htControls["__main_bitmap1"]=__main_bitmap1;
                CEnhancedObject.htObjectNames[__main_bitmap1]="__main_bitmap1";

                var__main_databasefile = b4pdir + "\\" + var__main_oper;

                Cursor.Current = Cursors.Default;
                // Height is hform times toscale as text, e.g. hform 300 with toscale 1 gives
                // "300".
                __main_ob.SetProperty("Height", (var__main_hform * var__main_toscale).ToString(cul));

                __main_form4.show();

                __main_wlog("Exit-started", ".");
                return "";
            }
            catch ( Exception __e )
            {
                  // Failures before the registry stage, with i still 0, go straight to ShowError;
                  // otherwise the recursive call's result becomes this call's result and lastError
                  // keeps the exception.
                  if ( i > 0 )
                  {
                      lastError = __e;
                      err_main_app_start = i;
                      localVars = new object[] { utcOffset, s, s1, buf };
                      return __main_app_start();
                  }

                  ShowError(__e, "_main_app_start");
                return "";
            }

        }

        // --- start of subdef: main_init_db
        private string __main_init_db(  )
        {
            string cellValue = "";

            try
            {

                Cursor.Current = Cursors.WaitCursor;
                __main_wlog("init_db", "");
                // The conversion leaves its result in longitude and latitude, so the copy must
                // follow it directly.
                __main_conv_loc_to_deg(var__main_operloc);
                var__main_operlong = var__main_longitude;
                var__main_operlat = var__main_latitude;

                // The connection must exist before the tables are created and their field lengths
                // read.
                __main_createconnection();
                __main_wlog("CreateConnection", ".");
                __main_createqsotableifnotexists();
                __main_createstattableifnotexists();
                __main_wlog("CreateTableIfNotExists", ".");

                __main_getlenfields();
                __main_wlog("GetLenFields", ".");
                // rereadtable1 is 1 for the load and drops to 0 afterwards only when widt1 has
                // entries.
                var__main_rereadtable1 = 1;
                __main_get_all_qso();

                if (var__main_widt1.GetLength(0) > 0)
					var__main_rereadtable1 = 0 ;
                __main_wlog("get_all_qso", ".");
                // beg_qso_n records qso_n as it stands right after the load.
                var__main_beg_qso_n = var__main_qso_n;
                __main_table1_selectionchanged("call", "0");
                __main_wlog("Show", ".");
                
				// When totalwt2 reaches at least table2's width, checkbox1 is checked and the
				// header row is hidden.
				if ( var__main_totalwt2 >= __main_table2.Width ) {
					__main_checkbox1.Checked = true;
					__main_table2.TableStyles[0].ColumnHeadersVisible = false;
				}

				// Applies only with operchg "true" and at least one row in table1's default view;
				// row 0 is the first row of that view, and empty cells leave operloc and operrda
				// unchanged. operlong and operlat keep the values converted above from the earlier
				// operloc.
				if ( LCompareEqual(var__main_operchg, "true" ) && __main_table1.dataTable.DefaultView.Count > 0)
				{
					cellValue = ( string ) __main_table1.GetCell( "myloc", 0, true );
					if (!LCompareEqual(cellValue, ""))
						var__main_operloc = cellValue;
					cellValue = ( string ) __main_table1.GetCell( "myrda", 0, true );
					if (!LCompareEqual(cellValue, ""))
						var__main_operrda = cellValue;
				}

                Cursor.Current = Cursors.Default;
                return "";

            }
            catch ( Exception __e )
            {
                  ShowError(__e, "_main_init_db");
                return "";
            }

        } // Sub

        // --- start of subdef: main_multilang
        private string __main_multilang(  )
        {
            string vasz = "";
            string lstr = "";
            string lcount = "";
            string stmp1 = "";
            try
            {
            // An empty langfile or a missing file sets multilanguage to "false", which makes
            // app_start fall back to ruslang.
            if ( !LCompareEqual(var__main_langfile, "" ) ) {
                if ( System.IO.File.Exists( System.IO.Path.Combine(b4pdir, b4pdir + "\\" + var__main_langfile ) ) ) {
                    htStreams.Add("_main_c1",new CStreamReader(  System.IO.Path.Combine(b4pdir, b4pdir + "\\" + var__main_langfile ) , System.Text.Encoding.UTF8  ));
                    lstr = ((StreamReader)htStreams["_main_c1"]).ReadLine();
                    // ReadLine gives null at end of file and "@eof@" stands for that, so a line
                    // reading exactly "@eof@" also ends the load.
                    vasz = lstr==null ? "@eof@" : lstr;
                    lcount = "0";
                    while (!(LCompareEqual(vasz, "@eof@" )))
                    {
                    // Lines go into langarr from index 0 in file order, with lcount holding the
                    // index as text; a file with more lines than langarr holds throws, and the
                    // catch closes the stream without calling dolang.
                    var__main_langarr[ (int) (lcount=="" ? 0d : double.Parse( lcount ) ) ] = vasz;
                    lcount = ( (lcount=="" ? 0d : double.Parse( lcount )) + 1 ).ToString(cul);
                    vasz = (stmp1=((StreamReader)htStreams["_main_c1"]).ReadLine())==null ? "@eof@" : stmp1;
                    }

                    // The stream is closed and removed from htStreams before dolang runs; the
                    // catch below does the same when a read fails before this line.
                    if(htStreams.Contains("_main_c1")){((IStream)htStreams["_main_c1"]).Close();htStreams.Remove("_main_c1");System.GC.Collect();}

                    // dolang runs only after the whole file has been read and the stream closed.
                    __main_dolang();
                } else {
                    var__main_multilanguage = "false";
                }
            } else {
                var__main_multilanguage = "false";
            }
                return "";
            }
            catch ( Exception __e )
            {
                  // Closes and removes the stream if it is still registered, so a later call can
                  // add "_main_c1" again.
                  if(htStreams.Contains("_main_c1")){((IStream)htStreams["_main_c1"]).Close();htStreams.Remove("_main_c1");}
                  ShowError(__e, "_main_multilang");
                return "";
            }

        }
    }
}
