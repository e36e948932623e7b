/*
 * Declares the fields of the partial class b4p: a few public members that code outside the class
 * can reach, then private references to forms and controls, library objects, arrays and plain
 * numbers. No field has an initializer, so every reference starts null, every int at 0, every
 * double at 0.0 and the bool at false until some code assigns it. Because b4p is partial, private
 * fields declared here can be read and written from any declaration of the class, so together they
 * hold the state its code shares. The using directives apply to this source file only, not to the
 * class as a whole.
 */
using System;
using System.Collections;
using System.IO.Ports;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Threading;

namespace Dbasic {
	public partial class b4p {
		/// <summary>
		/// Declared const, so the compiler substitutes the value 1 wherever these are used. Scaling
		/// a coordinate by them leaves it unchanged, for example 240 * scaleX gives 240. A changed
		/// value only takes effect after every part of the class is rebuilt.
		/// </summary>
		public const double	scaleX		= 1;
		public const double	scaleY		= 1;
		/// <summary>
		/// mainForm and shownForm are separate references of the same type. They can point at one
		/// form or at two different ones, and nothing in these declarations keeps them in step.
		/// Both start null.
		/// </summary>
		public		EnhancedControls.CEnhancedForm	mainForm;
		public		EnhancedControls.CEnhancedForm	shownForm;
		/// <summary>
		/// The field has the same simple name as its type. A bare CEnhancedObject inside the class
		/// finds this member before any type, so reaching the type needs the EnhancedControls
		/// qualifier, as written here.
		/// </summary>
		public		EnhancedControls.CEnhancedObject	CEnhancedObject;
		/// <summary>
		/// CaseInsensitiveComparer compares strings ignoring letter case, and Comparer compares
		/// them case-sensitively. Two strings such as "Abc" and "abc" are equal under the first and
		/// unequal under the second. All three comparer fields start null.
		/// </summary>
		public		CaseInsensitiveComparer	caseNotCompare;
		public		Comparer			caseCompare;
		public		CCompareNumbers		numbersCompare;
		/// <summary>
		/// Starts false, as every bool field does until assigned.
		/// </summary>
		public	bool		quitFlag;
		/// <summary>
		/// Private by default, and named the same as its type. In an expression the name Other can
		/// mean either the field or the type, and C# picks by how it is used, so a static member
		/// reached through Other goes to the type, not this field.
		/// </summary>
		Other Other;
		/// <summary>
		/// Elements are typed object, so a value-type entry is boxed when stored and must be
		/// unboxed to its exact type when read. The array is null until one is assigned.
		/// </summary>
		private	object[]		localVars;
		public	string		dateFormat;
		public	string		timeFormat;
		public	string		b4pdir;
		/// <summary>
		/// Static, so one value is shared by every b4p instance and is reachable as b4p.cPPC
		/// without an instance. Every other field in this declaration belongs to a single instance.
		/// </summary>
		public static	string		cPPC;
		/// <summary>
		/// Declaring the field neither creates nor starts a thread. It only holds a reference,
		/// which is null until a Thread is assigned.
		/// </summary>
		public	Thread			tdRunning;
		/// <summary>
		/// Holds one Exception at a time, so storing a new one replaces the previous reference.
		/// </summary>
		public	Exception		lastError;
		/// <summary>
		/// A non-generic ArrayList: items come back typed as object and need a cast. The list
		/// itself starts null, so it has to be created before anything is added.
		/// </summary>
		public	ArrayList		alFormsDisplayOrder;
		/// <summary>
		/// Separate from __main_args, a Door.ObjectArray, despite the shared name. The two hold
		/// unrelated types, so one cannot be assigned to the other.
		/// </summary>
		private string[] var__main_args;
		/// <summary>
		/// From here, fields run in groups that each start with a CEnhancedForm field. Having no
		/// initializers, these fields can be reordered without any runtime effect.
		/// </summary>
		private EnhancedControls.CEnhancedForm __main_form13;
		/// <summary>
		/// Names carry no prefix tied to a form. __main_bclose is a CEnhancedButton in the same run
		/// as __main_button130 to __main_button145.
		/// </summary>
		private EnhancedControls.CEnhancedButton __main_bclose;
		private EnhancedControls.CEnhancedButton __main_button130;
		private EnhancedControls.CEnhancedTextBox __main_textbox131;
		private EnhancedControls.CEnhancedButton __main_button131;
		private EnhancedControls.CEnhancedButton __main_button132;
		private EnhancedControls.CEnhancedButton __main_button133;
		private EnhancedControls.CEnhancedButton __main_button134;
		private EnhancedControls.CEnhancedButton __main_button135;
		private EnhancedControls.CEnhancedButton __main_button136;
		private EnhancedControls.CEnhancedButton __main_button137;
		private EnhancedControls.CEnhancedButton __main_button138;
		private EnhancedControls.CEnhancedButton __main_button139;
		private EnhancedControls.CEnhancedButton __main_button140;
		private EnhancedControls.CEnhancedButton __main_button141;
		private EnhancedControls.CEnhancedButton __main_button142;
		private EnhancedControls.CEnhancedButton __main_button143;
		private EnhancedControls.CEnhancedButton __main_button144;
		private EnhancedControls.CEnhancedButton __main_button145;
		/// <summary>
		/// Digits in a control's name are no guide to which run it is in. __main_label7 ends this
		/// run, which begins at __main_form8, while __main_label16 sits in the run that begins at
		/// __main_form7.
		/// </summary>
		private EnhancedControls.CEnhancedForm __main_form8;
		private EnhancedControls.CEnhancedCombo __main_combobox82;
		private EnhancedControls.CEnhancedCombo __main_combobox81;
		/// <summary>
		/// These buttons are numbered in the 800s, with __main_button850 and __main_button851 apart
		/// from the rest. Their order here follows no numeric sequence.
		/// </summary>
		private EnhancedControls.CEnhancedButton __main_button850;
		private EnhancedControls.CEnhancedButton __main_button823;
		private EnhancedControls.CEnhancedButton __main_button822;
		private EnhancedControls.CEnhancedTextBox __main_textbox81;
		private EnhancedControls.CEnhancedButton __main_button841;
		private EnhancedControls.CEnhancedButton __main_button842;
		private EnhancedControls.CEnhancedButton __main_button843;
		private EnhancedControls.CEnhancedButton __main_button840;
		private EnhancedControls.CEnhancedButton __main_button844;
		private EnhancedControls.CEnhancedButton __main_button845;
		private EnhancedControls.CEnhancedButton __main_button805;
		private EnhancedControls.CEnhancedButton __main_button804;
		private EnhancedControls.CEnhancedButton __main_button803;
		private EnhancedControls.CEnhancedButton __main_button802;
		private EnhancedControls.CEnhancedButton __main_button801;
		private EnhancedControls.CEnhancedButton __main_button800;
		private EnhancedControls.CEnhancedButton __main_button809;
		private EnhancedControls.CEnhancedButton __main_button808;
		private EnhancedControls.CEnhancedButton __main_button807;
		private EnhancedControls.CEnhancedButton __main_button806;
		private EnhancedControls.CEnhancedButton __main_button811;
		private EnhancedControls.CEnhancedButton __main_button831;
		private EnhancedControls.CEnhancedButton __main_button812;
		private EnhancedControls.CEnhancedButton __main_button833;
		private EnhancedControls.CEnhancedButton __main_button835;
		private EnhancedControls.CEnhancedButton __main_button821;
		private EnhancedControls.CEnhancedButton __main_button820;
		private EnhancedControls.CEnhancedButton __main_button819;
		private EnhancedControls.CEnhancedButton __main_button817;
		private EnhancedControls.CEnhancedButton __main_button816;
		private EnhancedControls.CEnhancedButton __main_button815;
		private EnhancedControls.CEnhancedButton __main_button813;
		private EnhancedControls.CEnhancedButton __main_button828;
		private EnhancedControls.CEnhancedButton __main_button810;
		private EnhancedControls.CEnhancedButton __main_button825;
		private EnhancedControls.CEnhancedButton __main_button824;
		private EnhancedControls.CEnhancedButton __main_button818;
		private EnhancedControls.CEnhancedButton __main_button830;
		private EnhancedControls.CEnhancedButton __main_button834;
		private EnhancedControls.CEnhancedButton __main_button829;
		private EnhancedControls.CEnhancedButton __main_button827;
		private EnhancedControls.CEnhancedButton __main_button814;
		private EnhancedControls.CEnhancedButton __main_button832;
		private EnhancedControls.CEnhancedButton __main_button826;
		private EnhancedControls.CEnhancedButton __main_button851;
		/// <summary>
		/// The only control in this run that is not a button, combo or text box.
		/// </summary>
		private EnhancedControls.CEnhancedLabel __main_label7;
		/// <summary>
		/// Buttons in this run are numbered from 1401 to 1443 in mixed order. __main_button1450,
		/// just below, is the only one with another type.
		/// </summary>
		private EnhancedControls.CEnhancedForm __main_form14;
		private EnhancedControls.CEnhancedButton __main_button1440;
		private EnhancedControls.CEnhancedButton __main_button1442;
		private EnhancedControls.CEnhancedButton __main_button1435;
		private EnhancedControls.CEnhancedButton __main_button1436;
		private EnhancedControls.CEnhancedButton __main_button1434;
		private EnhancedControls.CEnhancedButton __main_button1433;
		private EnhancedControls.CEnhancedButton __main_button1432;
		private EnhancedControls.CEnhancedButton __main_button1431;
		private EnhancedControls.CEnhancedButton __main_button1430;
		private EnhancedControls.CEnhancedButton __main_button1429;
		private EnhancedControls.CEnhancedButton __main_button1428;
		private EnhancedControls.CEnhancedButton __main_button1427;
		private EnhancedControls.CEnhancedButton __main_button1426;
		private EnhancedControls.CEnhancedButton __main_button1425;
		private EnhancedControls.CEnhancedButton __main_button1424;
		private EnhancedControls.CEnhancedButton __main_button1423;
		private EnhancedControls.CEnhancedButton __main_button1422;
		private EnhancedControls.CEnhancedButton __main_button1421;
		private EnhancedControls.CEnhancedButton __main_button1419;
		private EnhancedControls.CEnhancedButton __main_button1418;
		private EnhancedControls.CEnhancedButton __main_button1417;
		private EnhancedControls.CEnhancedButton __main_button1416;
		private EnhancedControls.CEnhancedButton __main_button1415;
		private EnhancedControls.CEnhancedButton __main_button1414;
		private EnhancedControls.CEnhancedButton __main_button1413;
		private EnhancedControls.CEnhancedButton __main_button1412;
		private EnhancedControls.CEnhancedButton __main_button1411;
		private EnhancedControls.CEnhancedButton __main_button1409;
		private EnhancedControls.CEnhancedButton __main_button1408;
		private EnhancedControls.CEnhancedButton __main_button1407;
		private EnhancedControls.CEnhancedButton __main_button1406;
		private EnhancedControls.CEnhancedButton __main_button1405;
		private EnhancedControls.CEnhancedButton __main_button1404;
		private EnhancedControls.CEnhancedButton __main_button1403;
		private EnhancedControls.CEnhancedButton __main_button1402;
		private EnhancedControls.CEnhancedButton __main_button1401;
		private EnhancedControls.CEnhancedButton __main_button1420;
		private EnhancedControls.CEnhancedButton __main_button1410;
		private EnhancedControls.CEnhancedButton __main_button1443;
		private EnhancedControls.CEnhancedButton __main_button1441;
		/// <summary>
		/// Typed CEnhancedImageButton, unlike the CEnhancedButton fields around it, despite its
		/// button name.
		/// </summary>
		private EnhancedControls.CEnhancedImageButton __main_button1450;
		/// <summary>
		/// For each digit 1 to 9 this run declares both a __main_button7n and a __main_textbox7n,
		/// in mixed order.
		/// </summary>
		private EnhancedControls.CEnhancedForm __main_form7;
		private EnhancedControls.CEnhancedButton __main_button71;
		private EnhancedControls.CEnhancedTextBox __main_textbox71;
		private EnhancedControls.CEnhancedTextBox __main_textbox75;
		private EnhancedControls.CEnhancedButton __main_button75;
		private EnhancedControls.CEnhancedButton __main_button79;
		private EnhancedControls.CEnhancedTextBox __main_textbox79;
		private EnhancedControls.CEnhancedTextBox __main_textbox78;
		private EnhancedControls.CEnhancedButton __main_button78;
		private EnhancedControls.CEnhancedButton __main_button77;
		private EnhancedControls.CEnhancedTextBox __main_textbox77;
		private EnhancedControls.CEnhancedTextBox __main_textbox76;
		private EnhancedControls.CEnhancedButton __main_button76;
		private EnhancedControls.CEnhancedButton __main_button74;
		private EnhancedControls.CEnhancedTextBox __main_textbox74;
		private EnhancedControls.CEnhancedTextBox __main_textbox73;
		private EnhancedControls.CEnhancedButton __main_button73;
		private EnhancedControls.CEnhancedButton __main_button72;
		private EnhancedControls.CEnhancedTextBox __main_textbox72;
		/// <summary>
		/// __main_label16 and __main_label71 are the only labels in this run.
		/// </summary>
		private EnhancedControls.CEnhancedLabel __main_label16;
		private EnhancedControls.CEnhancedLabel __main_label71;
		/// <summary>
		/// A short run: one button, one text box and one label.
		/// </summary>
		private EnhancedControls.CEnhancedForm __main_form3;
		private EnhancedControls.CEnhancedButton __main_button31;
		private EnhancedControls.CEnhancedTextBox __main_textbox31;
		private EnhancedControls.CEnhancedLabel __main_label14;
		private EnhancedControls.CEnhancedForm __main_form15;
		private EnhancedControls.CEnhancedLabel __main_label151;
		private EnhancedControls.CEnhancedTextBox __main_textbox150;
		private EnhancedControls.CEnhancedButton __main_button152;
		private EnhancedControls.CEnhancedButton __main_button151;
		private EnhancedControls.CEnhancedLabel __main_label150;
		/// <summary>
		/// One of several CEnhancedTable fields. Its digits match its form's number, which is not
		/// true of every table field.
		/// </summary>
		private EnhancedControls.CEnhancedTable __main_table15;
		private EnhancedControls.CEnhancedLabel __main_label12;
		/// <summary>
		/// In this run, a leading l does not mean a label. __main_lport is a CEnhancedLabel, but
		/// __main_lmessage is a text box and __main_lhelp is a button.
		/// </summary>
		private EnhancedControls.CEnhancedForm __main_form12;
		private EnhancedControls.CEnhancedCombo __main_combobox121;
		private EnhancedControls.CEnhancedTextBox __main_tname;
		private EnhancedControls.CEnhancedTextBox __main_tport;
		private EnhancedControls.CEnhancedButton __main_buexit;
		private EnhancedControls.CEnhancedTextBox __main_tmessage;
		private EnhancedControls.CEnhancedLabel __main_label1;
		private EnhancedControls.CEnhancedLabel __main_lport;
		private EnhancedControls.CEnhancedButton __main_buclose;
		private EnhancedControls.CEnhancedButton __main_buopen;
		/// <summary>
		/// A CEnhancedTimer. Its name matches the suffix of err_main_nettimer_tick below.
		/// </summary>
		private EnhancedControls.CEnhancedTimer __main_nettimer;
		private EnhancedControls.CEnhancedTextBox __main_lmessage;
		private EnhancedControls.CEnhancedCombo __main_combobox122;
		private EnhancedControls.CEnhancedButton __main_lhelp;
		private EnhancedControls.CEnhancedLabel __main_label15;
		private EnhancedControls.CEnhancedForm __main_form4;
		private EnhancedControls.CEnhancedButton __main_button41;
		private EnhancedControls.CEnhancedButton __main_button43;
		private EnhancedControls.CEnhancedLabel __main_label46;
		/// <summary>
		/// A plain ArrayList, not an EnhancedControls type, declared among this run's controls. It
		/// starts null.
		/// </summary>
		private ArrayList __main_arraylist4;
		private EnhancedControls.CEnhancedLabel __main_label41;
		private EnhancedControls.CEnhancedTextBox __main_textbox43;
		private EnhancedControls.CEnhancedLabel __main_label45;
		private EnhancedControls.CEnhancedLabel __main_label44;
		private EnhancedControls.CEnhancedButton __main_button42;
		private EnhancedControls.CEnhancedTextBox __main_textbox42;
		private EnhancedControls.CEnhancedTextBox __main_textbox41;
		private EnhancedControls.CEnhancedCombo __main_combobox41;
		private EnhancedControls.CEnhancedLabel __main_label42;
		private EnhancedControls.CEnhancedLabel __main_label43;
		/// <summary>
		/// This run has buttons 901 to 924 plus 930 and 931, in mixed order, and two labels.
		/// </summary>
		private EnhancedControls.CEnhancedForm __main_form9;
		private EnhancedControls.CEnhancedButton __main_button931;
		private EnhancedControls.CEnhancedButton __main_button930;
		private EnhancedControls.CEnhancedButton __main_button924;
		private EnhancedControls.CEnhancedButton __main_button923;
		private EnhancedControls.CEnhancedButton __main_button921;
		private EnhancedControls.CEnhancedButton __main_button922;
		private EnhancedControls.CEnhancedButton __main_button919;
		private EnhancedControls.CEnhancedButton __main_button920;
		private EnhancedControls.CEnhancedButton __main_button918;
		private EnhancedControls.CEnhancedButton __main_button917;
		private EnhancedControls.CEnhancedButton __main_button916;
		private EnhancedControls.CEnhancedButton __main_button913;
		private EnhancedControls.CEnhancedButton __main_button914;
		private EnhancedControls.CEnhancedButton __main_button915;
		private EnhancedControls.CEnhancedButton __main_button912;
		private EnhancedControls.CEnhancedButton __main_button911;
		private EnhancedControls.CEnhancedButton __main_button910;
		private EnhancedControls.CEnhancedButton __main_button909;
		private EnhancedControls.CEnhancedButton __main_button908;
		private EnhancedControls.CEnhancedButton __main_button907;
		private EnhancedControls.CEnhancedButton __main_button906;
		private EnhancedControls.CEnhancedButton __main_button905;
		private EnhancedControls.CEnhancedButton __main_button904;
		private EnhancedControls.CEnhancedButton __main_button903;
		private EnhancedControls.CEnhancedButton __main_button902;
		private EnhancedControls.CEnhancedButton __main_button901;
		private EnhancedControls.CEnhancedLabel __main_label91;
		private EnhancedControls.CEnhancedLabel __main_label8;
		private EnhancedControls.CEnhancedForm __main_form5;
		private EnhancedControls.CEnhancedButton __main_button51;
		private EnhancedControls.CEnhancedButton __main_button53;
		private EnhancedControls.CEnhancedButton __main_button52;
		private EnhancedControls.CEnhancedLabel __main_label53;
		/// <summary>
		/// The only CEnhancedListBox field in the class declaration shown.
		/// </summary>
		private EnhancedControls.CEnhancedListBox __main_listbox51;
		private EnhancedControls.CEnhancedCombo __main_combobox51;
		private EnhancedControls.CEnhancedLabel __main_label55;
		private EnhancedControls.CEnhancedTextBox __main_textbox51;
		private EnhancedControls.CEnhancedTextBox __main_textbox52;
		private EnhancedControls.CEnhancedTextBox __main_textbox53;
		private EnhancedControls.CEnhancedLabel __main_label54;
		private EnhancedControls.CEnhancedLabel __main_label51;
		private EnhancedControls.CEnhancedLabel __main_label52;
		private EnhancedControls.CEnhancedTextBox __main_textbox54;
		private EnhancedControls.CEnhancedLabel __main_label5;
		/// <summary>
		/// __main_textbox110, below, sits in this run even though text boxes 100 to 109 and 111 to
		/// 114 sit in the run that begins at __main_form10.
		/// </summary>
		private EnhancedControls.CEnhancedForm __main_form11;
		private EnhancedControls.CEnhancedButton __main_button113;
		private EnhancedControls.CEnhancedCombo __main_combobox111;
		private EnhancedControls.CEnhancedCombo __main_combobox113;
		private EnhancedControls.CEnhancedCombo __main_combobox112;
		private EnhancedControls.CEnhancedButton __main_button114;
		private EnhancedControls.CEnhancedTextBox __main_textbox110;
		private EnhancedControls.CEnhancedButton __main_button111;
		/// <summary>
		/// A panel, two image buttons, a text box and a timer in this run all carry edit, accept,
		/// refuse or a timer name rather than a number.
		/// </summary>
		private EnhancedControls.CEnhancedPanel __main_pnledit;
		private EnhancedControls.CEnhancedImageButton __main_btnrefuse;
		private EnhancedControls.CEnhancedImageButton __main_btnaccept;
		private EnhancedControls.CEnhancedTextBox __main_txtedit;
		/// <summary>
		/// A second CEnhancedTimer field, distinct from __main_nettimer.
		/// </summary>
		private EnhancedControls.CEnhancedTimer __main_timer11;
		private EnhancedControls.CEnhancedButton __main_button112;
		private EnhancedControls.CEnhancedLabel __main_label11;
		private EnhancedControls.CEnhancedTable __main_table11;
		private EnhancedControls.CEnhancedLabel __main_label10;
		private EnhancedControls.CEnhancedForm __main_form1;
		private EnhancedControls.CEnhancedButton __main_button5;
		private EnhancedControls.CEnhancedButton __main_button3;
		/// <summary>
		/// __main_textbox02 is a different field from __main_textbox2, which sits in the run that
		/// begins at __main_form2. The two are easy to confuse.
		/// </summary>
		private EnhancedControls.CEnhancedTextBox __main_textbox02;
		private EnhancedControls.CEnhancedCombo __main_combobox2;
		private EnhancedControls.CEnhancedCombo __main_combobox1;
		private EnhancedControls.CEnhancedButton __main_button1;
		private EnhancedControls.CEnhancedButton __main_button2;
		/// <summary>
		/// Standard Windows Forms file dialogs. Both fields start null, so a dialog must be created
		/// before it can be shown.
		/// </summary>
		private System.Windows.Forms.OpenFileDialog __main_opendialog1;
		private System.Windows.Forms.SaveFileDialog __main_savedialog1;
		private EnhancedControls.CEnhancedButton __main_button4;
		private EnhancedControls.CEnhancedButton __main_button6;
		private EnhancedControls.CEnhancedTable __main_table2;
		private EnhancedControls.CEnhancedTable __main_table1;
		private EnhancedControls.CEnhancedCheckBox __main_checkbox1;
		private EnhancedControls.CEnhancedLabel __main_label3;
		/// <summary>
		/// This run holds the only two CEnhancedRadioBtn fields, __main_radiobtn2 and
		/// __main_radiobtn21, and four tables whose digits do not match the form's number.
		/// </summary>
		private EnhancedControls.CEnhancedForm __main_form2;
		private EnhancedControls.CEnhancedButton __main_button23;
		private EnhancedControls.CEnhancedLabel __main_label21;
		/// <summary>
		/// __main_textbox1 is in this run, not the one that begins at __main_form1.
		/// </summary>
		private EnhancedControls.CEnhancedTextBox __main_textbox1;
		private EnhancedControls.CEnhancedButton __main_button22;
		private EnhancedControls.CEnhancedButton __main_button27;
		private EnhancedControls.CEnhancedButton __main_button24;
		private EnhancedControls.CEnhancedButton __main_button26;
		private EnhancedControls.CEnhancedCombo __main_combobox3;
		private EnhancedControls.CEnhancedLabel __main_label25;
		private EnhancedControls.CEnhancedTextBox __main_textbox5;
		private EnhancedControls.CEnhancedLabel __main_label24;
		private EnhancedControls.CEnhancedTextBox __main_textbox4;
		private EnhancedControls.CEnhancedCombo __main_combobox7;
		private EnhancedControls.CEnhancedCombo __main_combobox6;
		private EnhancedControls.CEnhancedCombo __main_combobox4;
		private EnhancedControls.CEnhancedLabel __main_label20;
		private EnhancedControls.CEnhancedTextBox __main_textbox20;
		private EnhancedControls.CEnhancedLabel __main_label27;
		private EnhancedControls.CEnhancedLabel __main_label28;
		private EnhancedControls.CEnhancedLabel __main_label210;
		private EnhancedControls.CEnhancedLabel __main_label29;
		private EnhancedControls.CEnhancedImageButton __main_imagebutton1;
		private EnhancedControls.CEnhancedTextBox __main_textbox22;
		private EnhancedControls.CEnhancedLabel __main_label26;
		private EnhancedControls.CEnhancedTextBox __main_textbox6;
		private EnhancedControls.CEnhancedTextBox __main_textbox7;
		private EnhancedControls.CEnhancedTextBox __main_textbox8;
		private EnhancedControls.CEnhancedTextBox __main_textbox9;
		private EnhancedControls.CEnhancedTextBox __main_textbox10;
		private EnhancedControls.CEnhancedTextBox __main_textbox21;
		private EnhancedControls.CEnhancedCombo __main_combobox5;
		private EnhancedControls.CEnhancedRadioBtn __main_radiobtn2;
		private EnhancedControls.CEnhancedLabel __main_label13;
		/// <summary>
		/// Tables 7, 4, 5 and 3 are declared in this order, and their digits are not the form's
		/// number.
		/// </summary>
		private EnhancedControls.CEnhancedTable __main_table7;
		private EnhancedControls.CEnhancedTable __main_table4;
		private EnhancedControls.CEnhancedTable __main_table5;
		private EnhancedControls.CEnhancedTable __main_table3;
		private EnhancedControls.CEnhancedTextBox __main_textbox23;
		private EnhancedControls.CEnhancedRadioBtn __main_radiobtn21;
		private EnhancedControls.CEnhancedLabel __main_label2;
		private EnhancedControls.CEnhancedLabel __main_label22;
		private EnhancedControls.CEnhancedTextBox __main_textbox3;
		private EnhancedControls.CEnhancedTextBox __main_textbox2;
		private EnhancedControls.CEnhancedCombo __main_combobox8;
		private EnhancedControls.CEnhancedLabel __main_label4;
		/// <summary>
		/// Holds __main_table6, whose digit matches the widt6 and widst6 arrays below.
		/// </summary>
		private EnhancedControls.CEnhancedForm __main_form6;
		private EnhancedControls.CEnhancedButton __main_button65;
		private EnhancedControls.CEnhancedLabel __main_label62;
		private EnhancedControls.CEnhancedLabel __main_label64;
		private EnhancedControls.CEnhancedButton __main_button61;
		private EnhancedControls.CEnhancedCombo __main_combobox61;
		private EnhancedControls.CEnhancedLabel __main_label65;
		private EnhancedControls.CEnhancedTextBox __main_textbox61;
		private EnhancedControls.CEnhancedButton __main_button63;
		private EnhancedControls.CEnhancedButton __main_button64;
		private EnhancedControls.CEnhancedButton __main_button62;
		private EnhancedControls.CEnhancedLabel __main_label61;
		private EnhancedControls.CEnhancedLabel __main_label63;
		private EnhancedControls.CEnhancedTable __main_table6;
		private EnhancedControls.CEnhancedLabel __main_label6;
		/// <summary>
		/// This run holds three panels, six check boxes numbered 101 to 106, and text boxes 100 to
		/// 109 and 111 to 114.
		/// </summary>
		private EnhancedControls.CEnhancedForm __main_form10;
		private EnhancedControls.CEnhancedCheckBox __main_checkbox106;
		private EnhancedControls.CEnhancedTextBox __main_textbox112;
		private EnhancedControls.CEnhancedButton __main_button104;
		private EnhancedControls.CEnhancedTextBox __main_textbox114;
		private EnhancedControls.CEnhancedLabel __main_label113;
		private EnhancedControls.CEnhancedTextBox __main_textbox113;
		private EnhancedControls.CEnhancedCheckBox __main_checkbox105;
		private EnhancedControls.CEnhancedCheckBox __main_checkbox104;
		private EnhancedControls.CEnhancedTextBox __main_textbox101;
		private EnhancedControls.CEnhancedTextBox __main_textbox109;
		private EnhancedControls.CEnhancedTextBox __main_textbox105;
		private EnhancedControls.CEnhancedTextBox __main_textbox104;
		private EnhancedControls.CEnhancedTextBox __main_textbox111;
		private EnhancedControls.CEnhancedLabel __main_label112;
		private EnhancedControls.CEnhancedLabel __main_label111;
		private EnhancedControls.CEnhancedCheckBox __main_checkbox102;
		private EnhancedControls.CEnhancedButton __main_button103;
		private EnhancedControls.CEnhancedLabel __main_label109;
		private EnhancedControls.CEnhancedLabel __main_label108;
		private EnhancedControls.CEnhancedTextBox __main_textbox108;
		private EnhancedControls.CEnhancedTextBox __main_textbox100;
		private EnhancedControls.CEnhancedTextBox __main_textbox107;
		private EnhancedControls.CEnhancedTextBox __main_textbox106;
		private EnhancedControls.CEnhancedLabel __main_label100;
		private EnhancedControls.CEnhancedLabel __main_label107;
		private EnhancedControls.CEnhancedLabel __main_label106;
		private EnhancedControls.CEnhancedLabel __main_label105;
		private EnhancedControls.CEnhancedLabel __main_label104;
		private EnhancedControls.CEnhancedLabel __main_label103;
		private EnhancedControls.CEnhancedTextBox __main_textbox103;
		private EnhancedControls.CEnhancedButton __main_button102;
		private EnhancedControls.CEnhancedTextBox __main_textbox102;
		private EnhancedControls.CEnhancedLabel __main_label102;
		private EnhancedControls.CEnhancedLabel __main_label101;
		private EnhancedControls.CEnhancedButton __main_button101;
		private EnhancedControls.CEnhancedCheckBox __main_checkbox101;
		private EnhancedControls.CEnhancedCheckBox __main_checkbox103;
		/// <summary>
		/// The panels are declared in the order 2, 3, 1, which carries no meaning for fields
		/// without initializers.
		/// </summary>
		private EnhancedControls.CEnhancedPanel __main_panel2;
		private EnhancedControls.CEnhancedPanel __main_panel3;
		private EnhancedControls.CEnhancedPanel __main_panel1;
		private EnhancedControls.CEnhancedLabel __main_label9;
		/// <summary>
		/// The largest mix of control types: check boxes, combos, text boxes, labels, buttons and
		/// the only two CEnhancedNumUpDown fields.
		/// </summary>
		private EnhancedControls.CEnhancedForm __main_form16;
		private EnhancedControls.CEnhancedCheckBox __main_checkbox166;
		private EnhancedControls.CEnhancedCheckBox __main_checkbox167;
		private EnhancedControls.CEnhancedCheckBox __main_checkbox162;
		private EnhancedControls.CEnhancedCheckBox __main_checkbox163;
		/// <summary>
		/// __main_button1611 to __main_button1618 and __main_button1621 to __main_button1628 are
		/// separate fields from __main_button161 to __main_button166, despite the shared leading
		/// digits.
		/// </summary>
		private EnhancedControls.CEnhancedButton __main_button1622;
		private EnhancedControls.CEnhancedButton __main_button1621;
		private EnhancedControls.CEnhancedCheckBox __main_checkbox161;
		private EnhancedControls.CEnhancedButton __main_button165;
		private EnhancedControls.CEnhancedTextBox __main_textbox162;
		private EnhancedControls.CEnhancedCombo __main_combobox161;
		private EnhancedControls.CEnhancedCombo __main_combobox164;
		private EnhancedControls.CEnhancedTextBox __main_textbox163;
		private EnhancedControls.CEnhancedLabel __main_label162;
		/// <summary>
		/// One of the two CEnhancedNumUpDown fields. The other is __main_num162.
		/// </summary>
		private EnhancedControls.CEnhancedNumUpDown __main_num161;
		private EnhancedControls.CEnhancedButton __main_button1623;
		private EnhancedControls.CEnhancedButton __main_button1624;
		private EnhancedControls.CEnhancedButton __main_button1625;
		private EnhancedControls.CEnhancedButton __main_button1626;
		private EnhancedControls.CEnhancedButton __main_button1627;
		private EnhancedControls.CEnhancedButton __main_button1628;
		private EnhancedControls.CEnhancedButton __main_button1618;
		private EnhancedControls.CEnhancedButton __main_button1617;
		private EnhancedControls.CEnhancedButton __main_button1616;
		private EnhancedControls.CEnhancedButton __main_button1615;
		private EnhancedControls.CEnhancedButton __main_button1614;
		private EnhancedControls.CEnhancedButton __main_button1613;
		private EnhancedControls.CEnhancedButton __main_button1612;
		private EnhancedControls.CEnhancedButton __main_button1611;
		private EnhancedControls.CEnhancedCombo __main_combobox163;
		private EnhancedControls.CEnhancedNumUpDown __main_num162;
		private EnhancedControls.CEnhancedCombo __main_combobox162;
		private EnhancedControls.CEnhancedButton __main_button166;
		private EnhancedControls.CEnhancedButton __main_button164;
		private EnhancedControls.CEnhancedButton __main_button163;
		private EnhancedControls.CEnhancedButton __main_button162;
		/// <summary>
		/// The suffix of err_main_button165_click below matches __main_button165 in this group.
		/// </summary>
		private EnhancedControls.CEnhancedButton __main_button161;
		private EnhancedControls.CEnhancedTextBox __main_textbox161;
		private EnhancedControls.CEnhancedLabel __main_label168;
		private EnhancedControls.CEnhancedLabel __main_label163;
		private EnhancedControls.CEnhancedLabel __main_label167;
		private EnhancedControls.CEnhancedLabel __main_label166;
		private EnhancedControls.CEnhancedLabel __main_label169;
		private EnhancedControls.CEnhancedLabel __main_label161;
		private EnhancedControls.CEnhancedCheckBox __main_checkbox164;
		private EnhancedControls.CEnhancedCheckBox __main_checkbox165;
		private EnhancedControls.CEnhancedCombo __main_combobox165;
		private EnhancedControls.CEnhancedLabel __main_label160;
		/// <summary>
		/// Library objects follow. Several types appear more than once: two Serial.Serial, three
		/// BinaryFile.BinaryFile, two FormLib.FormLib, two ScrollBar.ScrollBar, two Door.Event and
		/// five Door.Object fields. Each instance is separate, and all start null.
		/// </summary>
		private dzHWdesktop.dzHW __main_dzhwo;
		/// <summary>
		/// B4PSQL fields come in two sets of Connection, Command and DataReader. One set has names
		/// ending in ric, the other has plain names. Nothing in these declarations links a command
		/// or reader to a connection.
		/// </summary>
		private B4PSQL.Command __main_comric;
		private Door.Event __main_eventpaint;
		/// <summary>
		/// __main_gps and __main_gpsold have different types, GPS.GPSDriver and DecodeGPS.GPS, so
		/// one cannot stand in for the other.
		/// </summary>
		private GPS.GPSDriver __main_gps;
		private Registry.Registry __main_reg;
		private FormLib.FormLib __main_flib;
		/// <summary>
		/// Three separate BinaryFile fields: __main_netstream, __main_binfilreader and
		/// __main_binfilwriter.
		/// </summary>
		private BinaryFile.BinaryFile __main_netstream;
		private Door.Object __main_o;
		private Network.Client __main_netclient;
		private ImageLib.Bitmap __main_bitmap1;
		private Door.Object __main_obj;
		private SysTime.SysTime __main_systim;
		private B4PSQL.Connection __main_connric;
		private B4PSQL.DataReader __main_readric;
		private Door.Object __main_frmobj;
		private B4PSQL.DataReader __main_reader;
		private BinaryFile.BinaryFile __main_binfilreader;
		private Door.Event __main_eventmousedown;
		private WebBrowser.WebBrowser __main_web;
		private B4PSQL.Command __main_command;
		private BinaryFile.BinaryFile __main_binfilwriter;
		private B4PSQL.Connection __main_connection;
		private Door.Object __main_ob;
		private FormLib.FormLib __main_flb;
		/// <summary>
		/// __main_serial1 and __main_serial are two separate Serial.Serial fields. Their names
		/// differ only by the trailing digit.
		/// </summary>
		private Serial.Serial __main_serial1;
		private ScrollBar.ScrollBar __main_bar2;
		private ScrollBar.ScrollBar __main_bar;
		private Mrgn.ManaClass __main_mcorien;
		private Mrgn.MorgenClass __main_mg;
		private DecodeGPS.GPS __main_gpsold;
		private Serial.Serial __main_serial;
		/// <summary>
		/// A Door.ObjectArray, unrelated in type to the string array var__main_args declared near
		/// the top.
		/// </summary>
		private Door.ObjectArray __main_args;
		private Door.Object __main_sz;
		/// <summary>
		/// Array fields are declared without a size. Each is null until an array is assigned, and
		/// the length is fixed when that array is created, so valid indexes run from 0 to that
		/// length minus one.
		/// </summary>
		private string[] var__main_qso;
		private int[] var__main_lenarr;
		private string[] var__main_namarr;
		private string[] var__main_adifw;
		private string[] var__main_adifp;
		/// <summary>
		/// The int and string arrays pair by digit: widt1 with widst1, and likewise for 2, 3 and 6.
		/// The digits match __main_table1, __main_table2, __main_table3 and __main_table6, but
		/// these declarations do not force a pair to have equal lengths.
		/// </summary>
		private int[] var__main_widt1;
		private string[] var__main_widst1;
		private int[] var__main_widt2;
		private string[] var__main_widst2;
		private int[] var__main_widt3;
		private string[] var__main_widst3;
		private int[] var__main_widt6;
		private string[] var__main_widst6;
		private string[] var__main_interv;
		private string[] var__main_dops;
		private string[] var__main_dopl;
		private string[] var__main_splarr;
		private string[] var__main_tmps;
		private int[] var__main_loca;
		private double[] var__main_ll;
		private double[] var__main_utm;
		private string[] var__main_bigkbdfields;
		/// <summary>
		/// Three separate byte arrays. Writing into one changes another only if the same array
		/// object has been assigned to both fields.
		/// </summary>
		private byte[] var__main_buffer;
		private string[] var__main_langarr;
		private string[] var__main_rdectab;
		private string[] var__main_ldectab;
		private string[] var__main_edittable;
		private byte[] var__main_buff;
		private byte[] var__main_bout;
		private string[] var__main_telnets;
		private string[] var__main_telports;
		private int[] var__main_butbou;
		private string[] var__main_controls;
		private int[] var__main_elrot;
		/// <summary>
		/// Eight separate fields rather than one array of arrays, so code picks among them by name,
		/// not by index.
		/// </summary>
		private string[] var__main_f16_1;
		private string[] var__main_f16_2;
		private string[] var__main_f16_3;
		private string[] var__main_f16_4;
		private string[] var__main_f16_5;
		private string[] var__main_f16_6;
		private string[] var__main_f16_7;
		private string[] var__main_f16_8;
		private int[] var__main_daysinmonth;
		/// <summary>
		/// Two independent string arrays. Nothing here makes their lengths match.
		/// </summary>
		private string[] var__main_bands;
		private string[] var__main_meters;
		/// <summary>
		/// Every int field from here starts at 0 and every double at 0.0. An int used as a divisor
		/// before assignment throws DivideByZeroException, while a double divisor of 0.0 yields
		/// infinity or NaN.
		/// </summary>
		private int var__main_rereadtable1;
		private int var__main_qfields;
		private int var__main_qso_n;
		private int var__main_beg_qso_n;
		private int var__main_utcdiff;
		private int var__main_numbersend;
		private int var__main_conteststate;
		private int var__main_totalwt2;
		private int var__main_f11id;
		private int var__main_savef;
		private int var__main_savemode;
		private int var__main_otiks;
		private int var__main_ntiks;
		/// <summary>
		/// Four doubles that start at 0.0, like every double field here, until assigned.
		/// </summary>
		private double var__main_operlong;
		private double var__main_operlat;
		private double var__main_longitude;
		private double var__main_latitude;
		private int var__main_gpstype;
		private int var__main_gpsonoff;
		private int var__main_gpsinterval;
		private int var__main_bigkbdtype;
		private int var__main_bigkbdnum;
		private int var__main_buttonvalue;
		private int var__main_qdictrecsinpart;
		private int var__main_lenoldlin;
		private int var__main_f13left;
		private int var__main_f13wid;
		private int var__main_f13hei;
		private int var__main_cwfreq;
		private int var__main_cwdot;
		private int var__main_cwdashcorr;
		private int var__main_cwpausecorr;
		private int var__main_f13flag;
		private int var__main_f14flag;
		private int var__main_numcw;
		/// <summary>
		/// xscale and toscale start at 0.0, so a value multiplied by either before assignment comes
		/// out 0. For example, 240 * 0.0 gives 0.
		/// </summary>
		private double var__main_xscale;
		private double var__main_yexpand;
		private double var__main_xoffset;
		private double var__main_yoffset;
		private double var__main_toscale;
		private double var__main_toexpand;
		private double var__main_tooffsetx;
		private double var__main_tooffsety;
		/// <summary>
		/// A double, while var__main_elrot is an int array and var__main_flrot an int. Mixing them
		/// in arithmetic promotes the int operands to double.
		/// </summary>
		private double var__main_elrotind;
		private int var__main_flrot;
		private int var__main_wform;
		private int var__main_hform;
		/// <summary>
		/// An int, unrelated in type to the shownForm reference.
		/// </summary>
		private int var__main_currentform;
		private int var__main_swl2way;
		private int var__main_freqstep;
		private int var__main_freqsetfl;
		private int var__main_freqcat;
		private int var__main_oldbar2;
		private int var__main_barsetfl;
		private int var__main_ori;
		private int var__main_dropboxscale;
		/// <summary>
		/// Private int fields that start at 0. Four of their names end in a name also found among
		/// the fields: app_start does not, but gps_show matches __main_gps, form9_show
		/// __main_form9, nettimer_tick __main_nettimer and button165_click __main_button165.
		/// </summary>
		private int err_main_app_start;
		private int err_main_gps_show;
		private int err_main_form9_show;
		private int err_main_nettimer_tick;
		private int err_main_netopenclient;
		private int err_main_button165_click;
		private int err_main_closeport1;
		private int err_main_openprt1;
		private int err_main_sendss;
	    }
}
