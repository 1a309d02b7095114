/*
 * Central MySQL access plus helpers that turn UI values into SQL text. The constructor decrypts
 * the static selectedConString and builds three connection strings from its parts. It also
 * overwrites the statics docsDb and server on every construction. Every query method opens its own
 * connection, fills or executes, and disposes it. The formatting helpers return quoted and escaped
 * literals or NULL, ready for the concatenated statements that queryBuilderInsert and
 * queryBuilderUpdate assemble.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using System.IO;
using System.Windows.Forms;
using static LanmeVel.Encryptor;

namespace LanmeVel
{
    class Database
    {
        /// <summary>
        /// Must be set before any Database is created. After decryption it needs at least six
        /// ';'-separated parts, or the constructor throws IndexOutOfRangeException.
        /// </summary>
        public static string selectedConString;
        /// <summary>
        /// Read once when the type initializes. getSettingsLines resolves Settings.txt against this
        /// directory.
        /// </summary>
        public static string applicationDirectory = Directory.GetCurrentDirectory();
        public string conString;
        public string conStringDocs;
        public string conStringGeneric;
        public static string docsDb;

        public static DateTime maxDate = new DateTime(2024,12,31);

        public static int setting;

        public static int userId;

        public static string userType;

        public static string server;

        public static string basic;

        public static string phil;

        public static int userLogsId;

        public static double version = 3.119;          

        public Database()
        {
            // For the decrypted text "a;b;c;d;e;f", conString is "a; b; c; d; e", conStringDocs is
            // "a; b; c; d; f", and conStringGeneric is "a; b; c; d;".
            string settings = DecryptString(selectedConString);
            string[] ConstringNew = settings.Split(';');

            conString = ConstringNew[0] + "; " + ConstringNew[1] + "; " + ConstringNew[2] + "; " + ConstringNew[3] + "; " + ConstringNew[4];
            conStringDocs = ConstringNew[0] + "; " + ConstringNew[1] + "; " + ConstringNew[2] + "; " + ConstringNew[3] + "; " + ConstringNew[5];

            // Generic Connection
            conStringGeneric = ConstringNew[0] + "; " + ConstringNew[1] + "; " + ConstringNew[2] + "; " + ConstringNew[3] + ";";
            docsDb = ConstringNew[5];

            // For File Manager
            server = ConstringNew[0];
        }


        /// <summary>
        /// Fills a DataSet table named tblItem and returns it. The rows are copied into the table,
        /// so the result stays usable after the connection is disposed.
        /// </summary>
        public DataTable query(string qry)
        {
            using (MySqlConnection conn = new MySqlConnection(conString))
            {
                conn.Open();
                MySqlCommand cmd = new MySqlCommand(qry, conn);
                MySqlDataAdapter adapt = new MySqlDataAdapter(cmd);
                DataSet ds = new DataSet();

                adapt.Fill(ds, "tblItem");

                DataTable tbl = ds.Tables["tblItem"];
                conn.Close();

                return tbl;
            }
        }

        public DataTable queryDocs(string qry)
        {
            // String.Format inserts the timeout option only if conStringDocs holds a {0}
            // placeholder; otherwise the string passes through unchanged. Any other brace in it
            // would make String.Format throw.
            using (MySqlConnection conn = new MySqlConnection(String.Format(conStringDocs, " default command timeout=0; ")))
            {
           
                conn.Open();
                MySqlCommand cmd = new MySqlCommand(qry, conn);
                MySqlDataAdapter adapt = new MySqlDataAdapter(cmd);
                DataSet ds = new DataSet();

                adapt.Fill(ds, "tblItem");

                DataTable tbl = ds.Tables["tblItem"];
                conn.Close();

                return tbl;
            }
        }

        /// <summary>
        /// A call with only a query string binds to the non-params query(string) overload, because
        /// the normal form is preferred over the expanded one.
        /// </summary>
        public DataTable query(string qry, params MySqlParameter[] parameters)
        {
            return fillTable(conString, qry, parameters);
        }

        public DataTable queryDocs(string qry, params MySqlParameter[] parameters)
        {
            return fillTable(conStringDocs, qry, parameters);
        }

        /// <summary>
        /// Shared by both parameterized overloads. The parameters are added as given, and an empty
        /// array adds none.
        /// </summary>
        private static DataTable fillTable(string connectionString, string qry, MySqlParameter[] parameters)
        {
            using (MySqlConnection conn = new MySqlConnection(connectionString))
            {
                conn.Open();
                MySqlCommand cmd = new MySqlCommand(qry, conn);
                cmd.Parameters.AddRange(parameters);
                DataTable tbl = new DataTable();
                new MySqlDataAdapter(cmd).Fill(tbl);
                return tbl;
            }
        }

        /// <summary>
        /// Returns the count from ExecuteNonQuery.
        /// </summary>
        public int nonquery(string qry, params MySqlParameter[] parameters)
        {
            using (MySqlConnection conn = new MySqlConnection(conString))
            {
                conn.Open();
                MySqlCommand cmd = new MySqlCommand(qry, conn);
                cmd.Parameters.AddRange(parameters);
                return cmd.ExecuteNonQuery();
            }
        }

        public int nonquery(string qry)
        {
            using (MySqlConnection conn = new MySqlConnection(conString))
            {
                conn.Open();
                MySqlCommand cmd = new MySqlCommand(qry, conn);

                return cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Uses conStringGeneric, which carries only the first four parts, so neither the fifth nor
        /// the sixth setting applies to this query.
        /// </summary>
        public DataTable queryGeneric(string qry)
        {
            using (MySqlConnection conn = new MySqlConnection(conStringGeneric))
            {
                conn.Open();
                MySqlCommand cmd = new MySqlCommand(qry, conn);
                MySqlDataAdapter adapt = new MySqlDataAdapter(cmd);
                DataSet ds = new DataSet();

                adapt.Fill(ds, "tblItem");

                DataTable tbl = ds.Tables["tblItem"];
                conn.Close();

                return tbl;
            }
        }

        /// <summary>
        /// Each entry must read column=value, with the value already a SQL literal, and it is split
        /// at the first '='. ["Name='A'","Age=3"] gives "INSERT INTO t (Name,Age) VALUES('A',3)".
        /// An entry without '=' makes Substring throw ArgumentOutOfRangeException.
        /// </summary>
        public string queryBuilderInsert(string tblName, string[] arr)
        {
            string sQry = "INSERT INTO " + tblName + " (";
            string sVal = " VALUES(";
            string SComma = "";
            for (int i = 0; i < arr.Length; i++)
            {
                if (i > 0)
                {
                    SComma = ",";
                }
                else { SComma = ""; }
                sQry = sQry + SComma + arr[i].Substring(0, arr[i].IndexOf("="));
                sVal = sVal + SComma + arr[i].Substring(arr[i].IndexOf("=") + 1);
            }
            return sQry + ")" + sVal + ")";

        }

        /// <summary>
        /// Joins the assignments with commas and adds no WHERE, so ["A=1","B=2"] gives "UPDATE t
        /// SET A=1,B=2".
        /// </summary>
        public string queryBuilderUpdate(string tblName, string[] arr)
        {
            string sQry = "UPDATE " + tblName + " SET ";
            string SComma = "";
            for (int i = 0; i < arr.Length; i++)
            {
                if (i > 0)
                {
                    SComma = ",";
                }
                else { SComma = ""; }
                sQry = sQry + SComma + arr[i];
            }
            return sQry;

        }

        /// <summary>
        /// Same join as the other overload, with condition appended verbatim after WHERE.
        /// </summary>
        public string queryBuilderUpdate(string tblName, string condition, string[] arr)
        {
            string sQry = " UPDATE  " + tblName + "  SET  ";
            string SComma = "";
            for (int i = 0; i < arr.Length; i++)
            {
                if (i > 0)
                {
                    SComma = ",";
                }
                else { SComma = ""; }
                sQry = sQry + SComma + arr[i];
            }
            return sQry + " WHERE " + condition;
        }

        /// <summary>
        /// Draws from 34 characters, with no letter O and no digit 0. x = 0 returns an empty
        /// string.
        /// </summary>
        public string randomGenerator(int x)    // x == the length of your string
        {
            string chars = "ABCDEFGHIJKLMNPQRSTUVWXYZ123456789";

            char[] chars_Array = new char[x];
            var random = new Random();

            for (int i = 0; i < chars_Array.Length; i++) { chars_Array[i] = chars[random.Next(chars.Length)]; }
            var finalString = new String(chars_Array);

            return finalString;
        }

        /// <summary>
        /// Sends _message through the Telegram Bot API sendMessage call as a GET request. The
        /// ServicePointManager settings apply to the whole process. On any failure, including the
        /// three-second timeout, it shows the exception in a dialog and returns "No Internet".
        /// </summary>
        public static string SendTelegram(string _message) 
        {
            try
            {

                string bottoken = "YOUR_BOT_TOKEN";
                string chatid = "YOUR_CHAT_ID";
                string url = "https://api.telegram.org/bot" + bottoken + "/sendMessage?chat_id=" + chatid + "&text=" + _message;
                string result = "";
                System.Net.ServicePointManager.Expect100Continue = true;
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                System.Net.WebRequest request = System.Net.WebRequest.Create(url);
                request.Timeout = 3000;
                using (System.Net.WebResponse response = request.GetResponse())
                using (System.IO.StreamReader stream = new System.IO.StreamReader(response.GetResponseStream()))
                {
                    result = stream.ReadToEnd();
                }
                return result;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK);
                return "No Internet";
            }
        }

        /// <summary>
        /// Comma-joins the entries, so ["a","b"] gives "a,b" and an empty array gives "".
        /// </summary>
        public string queryBuilderHistory(string[] arr)
        {

            string sQry = "";
            string SComma = "";
            for (int i = 0; i < arr.Length; i++)
            {
                if (i > 0)
                {
                    SComma = ",";
                }
                else { SComma = ""; }
                sQry = sQry + SComma + arr[i];
            }
            return sQry;

        }

        /// <summary>
        /// updateCheck("Name","Ann","Anne") returns "Name : Ann -&gt; Anne". The comparison is
        /// case-sensitive, and equal values (both null included) return "".
        /// </summary>
        public string updateCheck(string _data, string _strFrom, string _strTo)
        {
            if (string.Compare(_strFrom, _strTo) != 0)
            {
                return _data + " : " + _strFrom + " -> " + _strTo;
            }

            return "";

        }


        /// <summary>
        /// Returns the raw response body of a request with a two-second timeout. Failures are
        /// handled as in SendTelegram.
        /// </summary>
        public static string GetIPAddress()
        {
            
            try
            {
                string result = "";
                System.Net.WebRequest request = System.Net.WebRequest.Create("http://icanhazip.com");
                request.Timeout = 2000;
                using (System.Net.WebResponse response = request.GetResponse())
                using (System.IO.StreamReader stream = new System.IO.StreamReader(response.GetResponseStream()))
                {
                    result = stream.ReadToEnd();
                }
                return result;

            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.ToString(), "No Public IP Detected!", MessageBoxButtons.OK);
                return "No Internet";
            }
        }

        // UI to DBconnector mutator

        public string getTextValue(object _value)
        {
            // Null or empty text becomes a quoted empty literal, not NULL. Anything else is
            // escaped and wrapped in single quotes.
            if (_value == null || _value.ToString() == "") { return "''"; } else { return "'" + MySqlHelper.EscapeString(_value.ToString()) + "'"; }
        }

        public string getComboBoxValue(object _value)
        {
            // Non-empty values are returned without quotes or escaping. Null or empty becomes
            // NULL.
            if (_value == null || _value.ToString() == "") { return "NULL"; } else { return _value?.ToString() ?? ""; }
        }

        public string getDoubleZero(string _val)
        {
            // "", "0" and "0.00" all map to NULL, while "0.0" passes through. A null _val reaches
            // ToString and throws NullReferenceException.
            if (_val == "") { return "NULL"; } else if (_val == "0") { return "NULL"; } else if (_val == "0.00") { return "NULL"; } else { return _val.ToString(); }
        }

        public string doubleValue(string _val)
        {
            // Strips commas before quoting, so "1,234.50" becomes '1234.50'.
            if (_val == "") { return "NULL"; } else { return "'" + MySqlHelper.EscapeString(_val.Replace(",", "")) + "'"; }
        }

        public string checkValue(object _value)
        {
            // Only null maps to NULL. An empty string becomes a quoted empty literal.
            if (_value == null) { return "NULL"; } else { return "'" + MySqlHelper.EscapeString(_value.ToString()) + "'"; }
        }

        public string getGender(RadioButton _radmale, RadioButton _radfemale)
        {
            string gender = "";
            // Male wins if both are checked. If neither is checked the result is "".
            if (_radmale.Checked) { gender = "Male"; }
            else if (_radfemale.Checked) { gender = "Female"; }
            return gender;
        }

        public void setGender(string _sex, RadioButton _radmale, RadioButton _radfemale)
        {
            // Any other value, null included, leaves both radio buttons unchanged.
            if (_sex == "Male") { _radmale.Checked = true; }
            else if (_sex == "Female") { _radfemale.Checked = true; }
        }

        public string getSingleSpace(string _myString)
        {
            // Collapses every whitespace run, including tabs and newlines, to one space, then
            // trims. "  a \n b " gives "a b".
            string newString = System.Text.RegularExpressions.Regex.Replace(_myString, @"\s+", " ", System.Text.RegularExpressions.RegexOptions.Multiline);

            return newString.Trim();
        }

        public string getSingleSpace(string _myString, string _upperLower)
        {
            string newString;
            string newString2 = "";
            newString = System.Text.RegularExpressions.Regex.Replace(_myString, @"\s+", " ", System.Text.RegularExpressions.RegexOptions.Multiline);
            // Any _upperLower other than "UPPER" or "LOWER" leaves newString2 empty, so the method
            // returns "".
            if (_upperLower == "UPPER") { newString2 = newString.ToUpper(); } else if (_upperLower == "LOWER") { newString2 = newString.ToLower(); }
            return newString2.Trim();
        }

        public static string getSettingsLines()
        {
            String str="";
            // Joins the lines with no separator, dropping the line breaks. It throws if
            // Settings.txt is missing.
            string[] lines = File.ReadAllLines(applicationDirectory + @"\Settings.txt");
            foreach (string item in lines)
            {
                str = str + item;
            }
            return str;
        }

        public string getDate(string _date)
        {
            if (_date == "") { return "NULL"; }
            else
            {
                // Parses with the current culture and throws FormatException on unreadable text.
                // The result is quoted year-month-day with the month and day padded to two digits,
                // so month 3 becomes 03.
                DateTime dt = Convert.ToDateTime(_date);
                string yr = dt.Year.ToString();
                string mm = dt.Month.ToString().PadLeft(2, '0');
                string d = dt.Day.ToString().PadLeft(2, '0');
                return "'" + yr + "-" + mm + "-" + d + "'";
            }

        }

        public void setDate(object _date, DevExpress.XtraEditors.DateEdit _dateEdit)
        {
            // DBNull leaves the editor's value as it was. Any other value, null included, is
            // assigned.
            if (System.DBNull.Value == _date) { } else { _dateEdit.EditValue = _date; }
        }

        public static bool getCheckBox(CheckBox _chk)
        {
            if (_chk.Checked) { return true; }
            else
            {
                return false;
            }
        }

        public string getDatePickerValueDevEx(object dtpVal)
        {
            // Quotes the value's ToString, so a DateTime comes out in the current culture's
            // format.
            if (dtpVal == null) { return "NULL"; } else { return "'" + MySqlHelper.EscapeString(dtpVal.ToString()) + "'"; }
        }

        // DevEX
        public string getDoubleValueDevEx(object txtVal)
        {
            // Null or empty input becomes NULL. Otherwise the value is converted to double and
            // printed with the current culture, so "12.5" returns "12.5". A failed conversion is
            // rethrown wrapped in a new Exception.
            double Qty = 0;

            try
            {
                if (txtVal == null || txtVal.ToString().Length == 0) { return "NULL"; }
                Qty = Convert.ToDouble(txtVal);
                return Qty.ToString();
             }
            catch (Exception ex)
            {
                throw new Exception("Error : Please Supply a real number  :" + ex.ToString());

            }
        }
    }
}
