using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MySql.Data.MySqlClient;

namespace POSMySQL.POSControl
{
    public class CDBUtil
    {
        // The account is made by db/schema.sql.
        public MySqlConnection EstablishConnection(string server, string dbName)
        {
            return new MySqlConnection("Server=" + server + ";Database=" + dbName + ";Uid=posweb;Pwd=posweb");
        }

        // The rows of a SELECT with values @0, @1..., made into T. Fill opens and closes conn.
        public List<T> List<T>(MySqlConnection conn, string sql, Func<DataRow, T> make, params object[] values)
        {
            MySqlCommand cmd = new MySqlCommand(sql, conn);
            for (int i = 0; i < values.Length; i++)
            {
                cmd.Parameters.AddWithValue("@" + i, values[i]);
            }
            DataTable table = new DataTable();
            new MySqlDataAdapter(cmd).Fill(table);
            return table.Rows.Cast<DataRow>().Select(make).ToList();
        }
    }
}
