using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace DORDANOR
{
    /// <summary>
    /// Builds one condition "column operator value" over a grid's bound columns: FilterString for
    /// the grid's BindingSource, FilterString_DT the same with [Table].[Column] names for SQL.
    /// </summary>
    public partial class FilterForm : Form
    {
        private DataTable table;
        // The values behind the value box's items (a combo column's list shows names for IDs).
        private List<object> values = new List<object>();

        public string FilterString { get; private set; }
        public string FilterString_DT { get; private set; }

        public FilterForm(DataGridView grid)
        {
            InitializeComponent();
            BindingSource bs = grid.DataSource as BindingSource;
            table = ((DataView)(bs != null ? bs.List : grid.DataSource)).Table;
            List<DataGridViewColumn> columns = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn c in grid.Columns)
                if (c.Visible && table.Columns.Contains(c.DataPropertyName))
                    columns.Add(c);
            columns.Sort((a, b) => a.DisplayIndex - b.DisplayIndex);
            columnComboBox.DisplayMember = "HeaderText";
            columnComboBox.DataSource = columns;
        }

        private void FilterForm_Load(object sender, EventArgs e)
        {
            Font = Properties.Settings.Default.CustomFont;
            Text = Program.GetLang("pw_Filter");
            okButton.Text = Program.GetLang("pw_OK");
            cancelButton.Text = Program.GetLang("pw_Cancel");
        }

        private Type ColumnType
        {
            get { return table.Columns[((DataGridViewColumn)columnComboBox.SelectedItem).DataPropertyName].DataType; }
        }

        private void columnComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (columnComboBox.SelectedIndex < 0)
                return;
            opComboBox.Items.Clear();
            opComboBox.Items.AddRange(new object[] { "=", "<>", ">", ">=", "<", "<=" });
            if (ColumnType == typeof(string))
                opComboBox.Items.Add("LIKE");
            opComboBox.SelectedIndex = 0;

            valueComboBox.Items.Clear();
            values.Clear();
            DataGridViewComboBoxColumn combo = columnComboBox.SelectedItem as DataGridViewComboBoxColumn;
            IList list = combo == null ? null : combo.DataSource as IList ?? (combo.DataSource as IListSource)?.GetList();
            if (list != null)
                foreach (object item in list)
                {
                    PropertyDescriptorCollection p = TypeDescriptor.GetProperties(item);
                    valueComboBox.Items.Add(p[combo.DisplayMember].GetValue(item));
                    values.Add(p[combo.ValueMember].GetValue(item));
                }
            valueComboBox.Text = "";
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            string column = ((DataGridViewColumn)columnComboBox.SelectedItem).DataPropertyName;
            string op = (string)opComboBox.SelectedItem;
            string value;
            try
            {
                object v = valueComboBox.SelectedIndex >= 0 ? values.Count > 0 ? values[valueComboBox.SelectedIndex] : valueComboBox.SelectedItem : valueComboBox.Text;
                if (op == "LIKE")
                    value = "'%" + v.ToString().Replace("'", "''") + "%'";
                else if (ColumnType == typeof(string))
                    value = "'" + v.ToString().Replace("'", "''") + "'";
                else if (ColumnType == typeof(DateTime))
                    value = "#" + Convert.ToDateTime(v).ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#";
                else
                    value = Convert.ToString(Convert.ChangeType(v, ColumnType), CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                // A value that is no number (or date) of the column's kind, an empty or too large one
                // included, keeps the dialog open.
                valueComboBox.Focus();
                return;
            }
            FilterString = "[" + column + "] " + op + " " + value;
            FilterString_DT = "[" + table.TableName + "].[" + column + "] " + op + " " + value;
            DialogResult = DialogResult.OK;
        }
    }
}
