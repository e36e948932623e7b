/*
 * Sets up the Russian-language text and the database side of the main form. __main_ruslang fills
 * the menu and message strings. __main_rusdectab and __main_latdectab fill two lookup tables
 * indexed by letter position: one gives Latin spellings in Russian alphabet order, the other gives
 * Cyrillic spellings in Latin A–Z order. __main_createconnection opens the log database and ricdb
 * and registers each SQL object by name; the two table-creation methods reuse its __main_command
 * and __main_reader, so it must run first. Each method catches its own exception, reports it
 * through ShowError with its name, and returns an empty string.
 */
using System;
using System.Windows.Forms;

namespace Dbasic
{
public partial class b4p
{
/// <summary>
/// Assigns Russian text for menu items, GPS readouts, prompts and port or cluster messages to
/// shared string fields, and sets three control captions directly. The assignments run top to
/// bottom, so a string built from another field takes whatever that field holds at that moment.
/// </summary>
string __main_ruslang()
{
try
{
var__main_lefmen1 = "Поиск";
var__main_lefmen2 = "Сорт";
var__main_lefmen3 = "_____";
var__main_lefmen4 = "+поле";
var__main_lefmen5 = "-поле";
var__main_lefmen6 = "Экспо";
var__main_lefmen7 = "Импор";
var__main_lefmen8 = "DXCC";
var__main_lefmen9 = "Инфо";
var__main_lefmen10 = "Настр";
var__main_lefmen11 = "Справ";
var__main_lefmen12 = "Телнет";
var__main_lefmen13 = "Запрос";
var__main_mesgpsnf = "GPS не найден !";
var__main_mesgps1 = "Статусы      : ";
var__main_mesgps2 = "Вижу спутники: ";
var__main_mesgps3 = "Время(UTC)   : ";
var__main_mesgps4 = "Широта,град+мин: ";
var__main_mesgps5 = "Долгота,градмин: ";
var__main_mesgps6 = "Широта(Lat)  : ";
var__main_mesgps7 = "Долгота(Lon) : ";
var__main_mesgps8 = "Высота,м     : ";
var__main_mesgps9 = "Скорость,км/ч: ";
var__main_mesgps10 = "Курс,град    : ";
var__main_mesdel1 = "Удалить QSO ?";
var__main_messure = "Вы уверены ?";
// Built from the first var__main_messure value, so it keeps "Вы уверены ?" with the space even
// after the field is reassigned near the end of the method.
var__main_mesdel2 = "Ведь и правда удалю ! " + var__main_messure;
var__main_mesdel3 = "Внимание!";
var__main_mesdel4 = "Вставить ?";
var__main_mesdel5 = "Удалить ?";
var__main_mesct = "Таблица qso создана в БД:";
var__main_mf2_1 = " Новое";
var__main_mf2_2 = " Правка";
var__main_meswqso1 = "Не ввели!";
var__main_mf1_1 = " Лог ";
var__main_mf3_1 = " Инфо ";
var__main_mf4_1 = " Вход в";
var__main_mf4_2 = " Свои данные";
var__main_mf5_1 = " Текущее место";
var__main_mf6_1 = " Собрать статистику";
var__main_mf7_1 = " Клавиатура 1";
var__main_mf8_1 = " Клавиатура 2";
var__main_mf10_1 = " Настройки";
var__main_mesgpson = "Включено!";
var__main_mesgpsoff = "Вкл.GPS?";
var__main_mesnoinet = "Нету инету";
var__main_mesf7f = "Нет списка полей для ввода в файле настроек";
var__main_mf11_1 = " Справочники";
var__main_mf12_1 = " Телнет";
var__main_butopen121 = "Старт";
var__main_butopen122 = "(идёт)";
var__main_butclos122 = "Стоп";
var__main_butclos121 = "(стоит)";
__main_lport.Text = "Порт";
__main_lhelp.Text = "Послать";
__main_buexit.Text = "Выход";
var__main_mesclus1 = "Ошибка соединения";
var__main_mesclus2 = "Соединение уже есть";
var__main_mesclus3 = "Сервер не найден";
var__main_mesclus4 = "Соединения нет";
var__main_mesfnotf = "Файл не найден";
var__main_mf15_1 = " Ваш запрос";
// Fills the query title only while LCompareEqual finds it empty, so a title set before this call
// is kept.
if (LCompareEqual(var__main_sqltitle, ""))
{
var__main_sqltitle = var__main_mf15_1;
}
var__main_mf15_2 = "Пуск";
var__main_mf15_3 = "Выход";
var__main_mf15_4 = "Ошибка в";
var__main_mf15_5 = "Неверное описание порта. Пример:";
var__main_mf15_6 = "Открыть порт";
var__main_mf15_7 = "Закрыть порт";
// Later readers of var__main_messure see this form without the space, while var__main_mesdel2
// still holds the earlier one.
var__main_messure = "Вы уверены?";
return "";
}
catch (Exception ex)
{
// An exception stops the remaining assignments; fields set before it keep their new values.
ShowError(ex, "_main_ruslang");
return "";
}
}
/// <summary>
/// Fills var__main_rdectab slots 0 through 31 in Russian alphabet order, each slot holding the
/// Latin spelling of that letter; for example slot 6 gets "ZH" and slot 25 gets "SCH". The double
/// counter is cast to int on each store, so the array needs at least 32 slots. Otherwise the store
/// into the first missing slot throws and ShowError runs, with the earlier slots already filled.
/// </summary>
string __main_rusdectab()
{
double x__main_t = 0;
try
{
x__main_t = 0;
var__main_rdectab[(int)(x__main_t)] = "A";
x__main_t = x__main_t+1;
var__main_rdectab[(int)(x__main_t)] = "B";
x__main_t = x__main_t+1;
var__main_rdectab[(int)(x__main_t)] = "V";
x__main_t = x__main_t+1;
var__main_rdectab[(int)(x__main_t)] = "G";
x__main_t = x__main_t+1;
var__main_rdectab[(int)(x__main_t)] = "D";
x__main_t = x__main_t+1;
var__main_rdectab[(int)(x__main_t)] = "E";
x__main_t = x__main_t+1;
var__main_rdectab[(int)(x__main_t)] = "ZH";
x__main_t = x__main_t+1;
var__main_rdectab[(int)(x__main_t)] = "Z";
x__main_t = x__main_t+1;
var__main_rdectab[(int)(x__main_t)] = "I";
x__main_t = x__main_t+1;
var__main_rdectab[(int)(x__main_t)] = "%";
x__main_t = x__main_t+1;
var__main_rdectab[(int)(x__main_t)] = "K";
x__main_t = x__main_t+1;
var__main_rdectab[(int)(x__main_t)] = "L";
x__main_t = x__main_t+1;
var__main_rdectab[(int)(x__main_t)] = "M";
x__main_t = x__main_t+1;
var__main_rdectab[(int)(x__main_t)] = "N";
x__main_t = x__main_t+1;
var__main_rdectab[(int)(x__main_t)] = "O";
x__main_t = x__main_t+1;
var__main_rdectab[(int)(x__main_t)] = "P";
x__main_t = x__main_t+1;
var__main_rdectab[(int)(x__main_t)] = "R";
x__main_t = x__main_t+1;
var__main_rdectab[(int)(x__main_t)] = "S";
x__main_t = x__main_t+1;
var__main_rdectab[(int)(x__main_t)] = "T";
x__main_t = x__main_t+1;
var__main_rdectab[(int)(x__main_t)] = "U";
x__main_t = x__main_t+1;
var__main_rdectab[(int)(x__main_t)] = "F";
x__main_t = x__main_t+1;
var__main_rdectab[(int)(x__main_t)] = "H";
x__main_t = x__main_t+1;
var__main_rdectab[(int)(x__main_t)] = "TC";
x__main_t = x__main_t+1;
var__main_rdectab[(int)(x__main_t)] = "CH";
x__main_t = x__main_t+1;
var__main_rdectab[(int)(x__main_t)] = "SH";
x__main_t = x__main_t+1;
var__main_rdectab[(int)(x__main_t)] = "SCH";
x__main_t = x__main_t+1;
var__main_rdectab[(int)(x__main_t)] = "";
x__main_t = x__main_t+1;
var__main_rdectab[(int)(x__main_t)] = "Y";
x__main_t = x__main_t+1;
var__main_rdectab[(int)(x__main_t)] = "";
x__main_t = x__main_t+1;
var__main_rdectab[(int)(x__main_t)] = "E";
x__main_t = x__main_t+1;
var__main_rdectab[(int)(x__main_t)] = "YU";
x__main_t = x__main_t+1;
var__main_rdectab[(int)(x__main_t)] = "YA";
x__main_t = x__main_t+1;
return "";
}
catch (Exception ex)
{
ShowError(ex, "_main_rusdectab");
return "";
}
}
/// <summary>
/// Fills var__main_ldectab slots 0 through 25 in Latin A–Z order with a Cyrillic spelling, so a
/// letter's slot is its offset from A. For example Q is 16 and gets "КВ", X is 23 and gets "КС",
/// and V and W, slots 21 and 22, both give "В".
/// </summary>
string __main_latdectab()
{
try
{
double x__main_t = 0;
x__main_t = 0;
var__main_ldectab[(int)(x__main_t)] = "А";
x__main_t = x__main_t+1;
var__main_ldectab[(int)(x__main_t)] = "Б";
x__main_t = x__main_t+1;
var__main_ldectab[(int)(x__main_t)] = "Ц";
x__main_t = x__main_t+1;
var__main_ldectab[(int)(x__main_t)] = "Д";
x__main_t = x__main_t+1;
var__main_ldectab[(int)(x__main_t)] = "Е";
x__main_t = x__main_t+1;
var__main_ldectab[(int)(x__main_t)] = "Ф";
x__main_t = x__main_t+1;
var__main_ldectab[(int)(x__main_t)] = "Г";
x__main_t = x__main_t+1;
var__main_ldectab[(int)(x__main_t)] = "Х";
x__main_t = x__main_t+1;
var__main_ldectab[(int)(x__main_t)] = "И";
x__main_t = x__main_t+1;
var__main_ldectab[(int)(x__main_t)] = "Ж";
x__main_t = x__main_t+1;
var__main_ldectab[(int)(x__main_t)] = "К";
x__main_t = x__main_t+1;
var__main_ldectab[(int)(x__main_t)] = "Л";
x__main_t = x__main_t+1;
var__main_ldectab[(int)(x__main_t)] = "М";
x__main_t = x__main_t+1;
var__main_ldectab[(int)(x__main_t)] = "Н";
x__main_t = x__main_t+1;
var__main_ldectab[(int)(x__main_t)] = "О";
x__main_t = x__main_t+1;
var__main_ldectab[(int)(x__main_t)] = "П";
x__main_t = x__main_t+1;
var__main_ldectab[(int)(x__main_t)] = "КВ";
x__main_t = x__main_t+1;
var__main_ldectab[(int)(x__main_t)] = "Р";
x__main_t = x__main_t+1;
var__main_ldectab[(int)(x__main_t)] = "С";
x__main_t = x__main_t+1;
var__main_ldectab[(int)(x__main_t)] = "Т";
x__main_t = x__main_t+1;
var__main_ldectab[(int)(x__main_t)] = "У";
x__main_t = x__main_t+1;
var__main_ldectab[(int)(x__main_t)] = "В";
x__main_t = x__main_t+1;
var__main_ldectab[(int)(x__main_t)] = "В";
x__main_t = x__main_t+1;
var__main_ldectab[(int)(x__main_t)] = "КС";
x__main_t = x__main_t+1;
var__main_ldectab[(int)(x__main_t)] = "Ы";
x__main_t = x__main_t+1;
var__main_ldectab[(int)(x__main_t)] = "З";
x__main_t = x__main_t+1;
return "";
}
catch (Exception ex)
{
ShowError(ex, "_main_latdectab");
return "";
}
}
/// <summary>
/// Builds the SQL objects for two databases: the log file named by var__main_databasefile, and
/// ricdb in the b4pdir folder. Each object goes through the same steps: drop the old object's name
/// from CEnhancedObject.htObjectNames, create the new one, store it in htControls and register its
/// name. Each Command takes its Connection's Value, so a connection is opened before a command is
/// built on it. If an Open throws, the objects after it keep their old values and the error goes to
/// ShowError.
/// </summary>
string __main_createconnection()
{
try
{
__main_wlog("CreateConnection", "RIC");
// Without this removal, the replaced object would keep its name entry in htObjectNames after
// htControls points at the new one.
if (htControls["__main_connection"] != null )
{
CEnhancedObject.htObjectNames.Remove(htControls["__main_connection"]);
}
__main_connection = new B4PSQL.Connection();
htControls["__main_connection"] = __main_connection;
CEnhancedObject.htObjectNames[__main_connection] = "__main_connection";
__main_connection.Open("Data Source = " + var__main_databasefile);
if (htControls["__main_command"] != null )
{
CEnhancedObject.htObjectNames.Remove(htControls["__main_command"]);
}
__main_command = new B4PSQL.Command("", __main_connection.Value);
htControls["__main_command"] = __main_command;
CEnhancedObject.htObjectNames[__main_command] = "__main_command";
if (htControls["__main_reader"] != null )
{
CEnhancedObject.htObjectNames.Remove(htControls["__main_reader"]);
}
// The reader gets results only later, when a caller assigns ExecuteReader to its Value.
__main_reader = new B4PSQL.DataReader();
htControls["__main_reader"] = __main_reader;
CEnhancedObject.htObjectNames[__main_reader] = "__main_reader";
if (htControls["__main_connric"] != null )
{
CEnhancedObject.htObjectNames.Remove(htControls["__main_connric"]);
}
__main_connric = new B4PSQL.Connection();
htControls["__main_connric"] = __main_connric;
CEnhancedObject.htObjectNames[__main_connric] = "__main_connric";
// The second database path is fixed relative to b4pdir, unlike the log file, which comes from a
// field.
__main_connric.Open("Data Source = " + b4pdir + "\\ricdb");
if (htControls["__main_comric"] != null )
{
CEnhancedObject.htObjectNames.Remove(htControls["__main_comric"]);
}
__main_comric = new B4PSQL.Command("", __main_connric.Value);
htControls["__main_comric"] = __main_comric;
CEnhancedObject.htObjectNames[__main_comric] = "__main_comric";
if (htControls["__main_readric"] != null )
{
CEnhancedObject.htObjectNames.Remove(htControls["__main_readric"]);
}
__main_readric = new B4PSQL.DataReader();
htControls["__main_readric"] = __main_readric;
CEnhancedObject.htObjectNames[__main_readric] = "__main_readric";
return "";
}
catch (Exception ex)
{
ShowError(ex, "_main_createconnection");
return "";
}
}
/// <summary>
/// Checks sqlite_master for a table named qso. When there is none, it creates the table, shows the
/// database path to the user and inserts one sample QSO through __main_add_qso. When the table
/// exists, it only closes the reader.
/// </summary>
string __main_createqsotableifnotexists()
{
try
{
__main_wlog("CreateQSOTableIfNotExists", "");
__main_command.CommandText = "SELECT name FROM sqlite_master WHERE type = 'table' AND name='qso'";
__main_reader.Value = __main_command.ExecuteReader();
// ReadNextRow gives false when no row was found, so the table does
// not exist.
if (!__main_reader.ReadNextRow())
{
// The reader is closed before the shared command's text is changed and the command is run again.
__main_reader.Close();
// Creates 23 columns; N is INTEGER PRIMARY KEY, so SQLite uses it as the row id.
__main_command.CommandText = "CREATE TABLE qso (call varchar(30), F varchar(10), mode varchar(10), name varchar(30), qth varchar(30), rsts varchar(30), rstr varchar(30), dat varchar(15), comment varchar(200), locator varchar(10), state varchar(15), iota varchar(15), via varchar(50), prim varchar(50), dop varchar(50), inf varchar(50), addd varchar(50), zap varchar(50), myloc varchar(10), myrda varchar(10), dxcc varchar(10), status varchar(10), N INTEGER PRIMARY KEY)";
__main_command.ExecuteNonQuery();
MessageBox.Show(var__main_mesct + "\r\n" + var__main_databasefile, "", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
// Slots 0–22 of var__main_qso follow the column order of the CREATE statement, from call to N, and
// every slot is set before __main_add_qso is called.
var__main_qso[0] = "N0CALL";
var__main_qso[1] = "-";
var__main_qso[2] = "----";
var__main_qso[3] = "Sam";
var__main_qso[4] = "Sampletown";
var__main_qso[5] = "59";
var__main_qso[6] = "59";
var__main_qso[7] = "-------- ----";
var__main_qso[8] = "Author";
var__main_qso[9] = "JJ00aa";
var__main_qso[10] = "XX-00";
var__main_qso[11] = "";
var__main_qso[12] = "";
var__main_qso[13] = "";
var__main_qso[14] = "";
var__main_qso[15] = "";
var__main_qso[16] = "";
var__main_qso[17] = "";
var__main_qso[18] = "";
var__main_qso[19] = "";
var__main_qso[20] = "";
var__main_qso[21] = "";
var__main_qso[22] = "0";
__main_add_qso("1");
}
else
{
// The reader still has to be closed on this branch so the shared command can be reused by later
// callers.
__main_reader.Close();
}
return "";
}
catch (Exception ex)
{
ShowError(ex, "_main_createqsotableifnotexists");
return "";
}
}
/// <summary>
/// Sets var__main_qdxcc to the row count of the stat table, or leaves it at "0" when the table has
/// just been created. Like the qso check, it relies on the shared command and reader.
/// </summary>
string __main_createstattableifnotexists()
{
try
{
__main_wlog("CreateStatTableIfNotExists", "");
// Default used on the create path and whenever no count row is read.
var__main_qdxcc = "0";
__main_command.CommandText = "SELECT name FROM sqlite_master WHERE type = 'table' AND name='stat'";
__main_reader.Value = __main_command.ExecuteReader();
if (!__main_reader.ReadNextRow())
{
__main_reader.Close();
__main_command.CommandText = "CREATE TABLE stat (dxcc varchar(10),country varchar(30),qqso integer,qqsl integer,status integer)";
__main_command.ExecuteNonQuery();
}
else
{
__main_reader.Close();
__main_command.CommandText = "SELECT count(*) FROM stat";
__main_reader.Value = __main_command.ExecuteReader();
// count(*) returns a single row even for an empty table, so an empty stat table gives zero here.
if (__main_reader.ReadNextRow())
{
// GetValue(0) reads the count column, and the result is stored in the field as a string.
var__main_qdxcc = __main_reader.GetValue(0);
}
__main_reader.Close();
}
return "";
}
catch (Exception ex)
{
ShowError(ex, "_main_createstattableifnotexists");
return "";
}
}
}
}
