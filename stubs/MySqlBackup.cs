// Stand-in for MySqlBackup.NET (its MySql.Data flavour is not to be had): MySqlBackup(cmd) and
// ExportToFile(path) write, through the command's already open connection, an SQL dump of every
// table of the connection's database: DROP TABLE IF EXISTS, the SHOW CREATE TABLE text and one
// INSERT per row. Loading the file with the mysql client into an empty database gives the same rows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace MySql.Data.MySqlClient
{
    /// <summary>
    /// ExportToFile runs every query through the one command it was given and closes each reader
    /// before the next ExecuteReader. It writes UTF-8 text with no byte order mark and LF line
    /// ends, and it lists only base tables. Foreign key checks are off while the tables load, so
    /// table order does not matter, and NO_AUTO_VALUE_ON_ZERO keeps zero keys as zero. Literal
    /// writes NULL, 1 or 0 for booleans, 0x hex for bytes, invariant round-trip numbers,
    /// hours:mm:ss times and escaped quoted text, and it writes a zero date for an invalid date.
    /// </summary>
    public class MySqlBackup : IDisposable
    {
        public MySqlBackup(MySqlCommand cmd) { Command = cmd; }

        public MySqlCommand Command { get; private set; }

        public void ExportToFile(string filePath)
        {
            MySqlCommand cmd = Command;
            using (var w = new StreamWriter(filePath, false, new UTF8Encoding(false)))
            {
                w.NewLine = "\n";
                w.WriteLine("-- Dump of database `" + cmd.Connection.Database + "` made " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                w.WriteLine("SET NAMES utf8mb4;");
                w.WriteLine("SET FOREIGN_KEY_CHECKS=0;");
                w.WriteLine("SET SQL_MODE='NO_AUTO_VALUE_ON_ZERO';");
                w.WriteLine();

                var tables = new List<string>();
                cmd.CommandText = "SHOW FULL TABLES WHERE Table_type='BASE TABLE'";
                using (MySqlDataReader r = cmd.ExecuteReader())
                    while (r.Read()) tables.Add(r.GetString(0));

                foreach (string table in tables)
                {
                    string name = "`" + table.Replace("`", "``") + "`";
                    cmd.CommandText = "SHOW CREATE TABLE " + name;
                    string create;
                    using (MySqlDataReader r = cmd.ExecuteReader())
                    {
                        r.Read();
                        create = r.GetString(1);
                    }
                    w.WriteLine("DROP TABLE IF EXISTS " + name + ";");
                    w.WriteLine(create + ";");

                    cmd.CommandText = "SELECT * FROM " + name;
                    using (MySqlDataReader r = cmd.ExecuteReader())
                    {
                        var columns = new string[r.FieldCount];
                        for (int i = 0; i < r.FieldCount; i++) columns[i] = "`" + r.GetName(i).Replace("`", "``") + "`";
                        string insert = "INSERT INTO " + name + " (" + string.Join(",", columns) + ") VALUES (";
                        while (r.Read())
                        {
                            var values = new string[r.FieldCount];
                            for (int i = 0; i < r.FieldCount; i++) values[i] = Literal(r, i);
                            w.WriteLine(insert + string.Join(",", values) + ");");
                        }
                    }
                    w.WriteLine();
                }
                w.WriteLine("SET FOREIGN_KEY_CHECKS=1;");
            }
        }

        /// <summary>The SQL literal for column i of the current row.</summary>
        static string Literal(MySqlDataReader r, int i)
        {
            if (r.IsDBNull(i)) return "NULL";
            if (r.GetFieldType(i) == typeof(DateTime))
            {
                // Read as MySqlDateTime so zero dates ('0000-00-00') don't throw.
                MySql.Data.Types.MySqlDateTime d = r.GetMySqlDateTime(i);
                return d.IsValidDateTime ? "'" + d.GetDateTime().ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'" : "'0000-00-00 00:00:00'";
            }
            object v = r.GetValue(i);
            switch (v)
            {
                case bool b: return b ? "1" : "0";
                case byte[] bytes:
                    if (bytes.Length == 0) return "''";
                    var hex = new StringBuilder("0x", 2 + bytes.Length * 2);
                    foreach (byte x in bytes) hex.Append(x.ToString("X2"));
                    return hex.ToString();
                case float f: return f.ToString("R", CultureInfo.InvariantCulture);
                case double d: return d.ToString("R", CultureInfo.InvariantCulture);
                case TimeSpan t:
                    return "'" + (t < TimeSpan.Zero ? "-" : "") + ((int)Math.Abs(t.TotalHours)).ToString(CultureInfo.InvariantCulture)
                        + t.ToString(@"\:mm\:ss", CultureInfo.InvariantCulture) + "'";
                case sbyte _: case byte _: case short _: case ushort _: case int _: case uint _:
                case long _: case ulong _: case decimal _:
                    return Convert.ToString(v, CultureInfo.InvariantCulture);
                default:
                    return "'" + MySqlHelper.EscapeString(Convert.ToString(v, CultureInfo.InvariantCulture)) + "'";
            }
        }

        public void Dispose() { Command = null; }
    }
}
