namespace Dbasic {
public partial class b4p {
	// ADIF export and import and the Info sub are called by the main menu and by exit; they are
	// written in the issue that makes those jobs work.
	private string __main_exp_qso(string file) { return ""; }
	private string __main_imp_qso(string file) { return ""; }
	private string __main_get_info() { return ""; }
}
}
