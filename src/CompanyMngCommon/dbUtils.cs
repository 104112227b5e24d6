using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace CompanyMngCommon
{
    public class dbUtils
    {
        public bool dbConnect(out MySqlConnection conn)
        {
            conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["stockmng"].ConnectionString);
            try
            {
                conn.Open();
                // the forms write '' and checkbox captions into numeric columns: strict mode would refuse them
                new MySqlCommand("SET SESSION sql_mode='NO_ENGINE_SUBSTITUTION';", conn).ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Nepodařilo se připojit k SQL databázi.\r\n" + ex.Message);
                return false;
            }
        }

        public void dbClose(MySqlConnection conn)
        {
            if (conn != null) conn.Close();
        }

        public bool dbOpenDataTable(out DataTable dt, string table, string sql = null)
        {
            dt = new DataTable();
            MySqlConnection conn;
            if (!dbConnect(out conn)) return false;
            try
            {
                new MySqlDataAdapter(sql ?? "SELECT * FROM " + table + ";", conn).Fill(dt);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Chyba přístupu k SQL databázi.\r\n" + ex.Message);
                return false;
            }
            finally
            {
                dbClose(conn);
            }
        }

        public bool dbOpenDataGridView(DataGridView dgv, string table, string sql = null)
        {
            DataTable dt;
            bool bOk = dbOpenDataTable(out dt, table, sql);
            IntPtr handle = dgv.Handle;   // Mono binds a grid on a hidden tab page anew when it is first shown, losing its column setup
            dgv.DataSource = dt;
            dbNewRowOnEdit(dgv);
            return bOk;
        }

        // Mono's DataGridView adds a record to the data source as soon as the current cell enters the row for new records
        // (and then loses it, adds blank rows or crashes); .NET adds it when a cell of that row is first edited and
        // commits it when the row is left. This gives a bound grid the .NET behaviour; on .NET it changes nothing.
        static readonly FieldInfo monoNewRowEditing = typeof(DataGridView).GetField("new_row_editing", BindingFlags.NonPublic | BindingFlags.Instance);

        public void dbNewRowOnEdit(DataGridView dgv)
        {
            if (monoNewRowEditing == null) return;
            dgv.RowEnter -= dgvNewRowEntered;
            dgv.RowEnter += dgvNewRowEntered;
            dgv.CellBeginEdit -= dgvNewRowEdited;
            dgv.CellBeginEdit += dgvNewRowEdited;
        }

        static void dgvNewRowEntered(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            bool bNewRow = e.RowIndex == dgv.NewRowIndex;
            if (bNewRow) dgv.BindingContext[dgv.DataSource].EndCurrentEdit();   // Mono's CancelEdit on leaving the row would drop the last edits
            monoNewRowEditing.SetValue(dgv, bNewRow);                           // Mono adds no record on entering the row
            // Mono moves the current cell to the last record when a click leaves a record before it: back to the new row
            if (bNewRow && dgv.CurrentCellAddress.Y != e.RowIndex) dgv.CurrentCell = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];
        }

        static void dgvNewRowEdited(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (e.RowIndex != dgv.NewRowIndex) return;
            monoNewRowEditing.SetValue(dgv, false);
            DataTable dt = (DataTable)dgv.DataSource;
            dt.Rows.Add(dt.NewRow());   // Mono shows it above the row for new records, which moves down with the current cell
            e.Cancel = true;            // the record is edited in its own row
            dgv.CurrentCell = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];
            dgv.BeginEdit(true);
        }

        // Writes every row of the grid's DataTable back (callers accept the changes first):
        // rows without Id are inserted, the others updated; columns the table doesn't have are left out.
        public bool dbUpdateDataGridView(DataGridView dgv, string table)
        {
            DataTable dt = (DataTable)dgv.DataSource;
            dgv.EndEdit();
            DataView view = dt.DefaultView;   // a row typed into the grid's new row is still pending in the view
            if (view.Count > dt.Rows.Count && view[view.Count - 1].Row.ItemArray.Any(v => v != DBNull.Value))
                view[view.Count - 1].EndEdit();

            MySqlConnection conn;
            if (!dbConnect(out conn)) return false;
            try
            {
                DataTable dtTable = new DataTable();
                new MySqlDataAdapter("SELECT * FROM " + table + " LIMIT 0;", conn).Fill(dtTable);
                List<DataColumn> columns = dt.Columns.Cast<DataColumn>()
                    .Where(c => dtTable.Columns.Contains(c.ColumnName) && c.ColumnName != "Id").ToList();

                foreach (DataRow dr in dt.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted) continue;
                    MySqlCommand cmd = new MySqlCommand("", conn);
                    List<string> names = new List<string>();
                    foreach (DataColumn c in columns)
                    {
                        if (dr.IsNull("Id") && dr.IsNull(c)) continue;   // new row: leave the column's default
                        names.Add(c.ColumnName);
                        cmd.Parameters.AddWithValue("@p" + names.Count, dr[c]);
                    }
                    if (dr.IsNull("Id"))
                    {
                        cmd.CommandText = "INSERT INTO " + table + " (" + string.Join(",", names.Select(n => "`" + n + "`")) +
                            ") VALUES (" + string.Join(",", names.Select((n, i) => "@p" + (i + 1))) + ");";
                    }
                    else
                    {
                        cmd.CommandText = "UPDATE " + table + " SET " + string.Join(",", names.Select((n, i) => "`" + n + "`=@p" + (i + 1))) +
                            " WHERE Id=@Id;";
                        cmd.Parameters.AddWithValue("@Id", dr["Id"]);
                    }
                    if (names.Count > 0) cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Chyba zápisu do SQL databáze.\r\n" + ex.Message);
                return false;
            }
            finally
            {
                dbClose(conn);
            }
        }

        public bool dbDeleteDataGridViewSelectedRow(DataGridView dgv, string table)
        {
            DataGridViewRow row = dgv.SelectedRows.Count > 0 ? dgv.SelectedRows[0] : dgv.CurrentRow;
            if (row == null || row.IsNewRow || row.Cells["Id"].Value == null || row.Cells["Id"].Value == DBNull.Value) return false;

            MySqlConnection conn;
            if (!dbConnect(out conn)) return false;
            try
            {
                MySqlCommand cmd = new MySqlCommand("DELETE FROM " + table + " WHERE Id=@Id;", conn);
                cmd.Parameters.AddWithValue("@Id", row.Cells["Id"].Value);
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Chyba zápisu do SQL databáze.\r\n" + ex.Message);
                return false;
            }
            finally
            {
                dbClose(conn);
            }
        }

        public bool dbFillComboBox(ComboBox cb, string sql, string display, string value)
        {
            DataTable dt;
            bool bOk = dbOpenDataTable(out dt, null, sql);
            dbFillComboBoxDataTable(cb, dt, display, value);
            return bOk;
        }

        public void dbFillComboBoxDataTable(ComboBox cb, DataTable dt, string display, string value)
        {
            cb.DataSource = null;
            cb.DisplayMember = display;
            cb.ValueMember = value;
            cb.DataSource = dt;
        }

        // Exchange rate from the Czech National Bank's daily list: CZK per unit of sFrom / CZK per unit of sTo.
        public bool getCNBrate(string sFrom, string sTo, DateTime date, out float rate)
        {
            rate = 0;
            try
            {
                string sList;
                using (WebClient wc = new WebClient())
                {
                    wc.Encoding = Encoding.UTF8;
                    sList = wc.DownloadString(string.Format(ConfigurationManager.AppSettings["CNBrateURL"], date));
                }

                Dictionary<string, float> czk = new Dictionary<string, float> { { "CZK", 1 } };
                foreach (string line in sList.Split('\n').Skip(2))
                {
                    string[] f = line.Trim().Split('|');
                    if (f.Length == 5)
                        czk[f[3]] = float.Parse(f[4].Replace(',', '.'), CultureInfo.InvariantCulture) / float.Parse(f[2], CultureInfo.InvariantCulture);
                }
                rate = czk[sFrom] / czk[sTo];
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
