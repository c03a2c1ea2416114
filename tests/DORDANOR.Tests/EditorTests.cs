using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DORDANOR.Tests
{
    // The Class, Custom 1-4 and pieces-in-package editors as the main window opens them; FilterForm; the pickers.
    public class EditorTests
    {
        private static T C<T>(Control f, string name) where T : Control { return (T)f.Controls.Find(name, true)[0]; }

        private static void Click(Control f, string strip, string item) { C<ToolStrip>(f, strip).Items[item].PerformClick(); }

        private static BindingSource Bs(DataGridView g) { return (BindingSource)g.DataSource; }

        private static MainForm Start()
        {
            TestApp.Reset();
            MainForm mf = new MainForm(new string[0]);
            mf.Show();
            Application.DoEvents();
            return mf;
        }

        private static Form Open(MainForm mf, string menuItem)
        {
            mf.MainMenuStrip.Items[menuItem].PerformClick();
            Application.DoEvents();
            return mf.MdiChildren.Last();
        }

        // Types text into a number box and leaves it.
        private static void Type(NumericUpDown n, string text)
        {
            n.Text = text;
            typeof(UpDownBase).GetMethod("ValidateEditText", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(n, null);
        }

        // Picks column, operator and value in FilterForm and presses OK, as the user does.
        internal static Action<Form> Filter(string column, string op, string value)
        {
            return d =>
            {
                ComboBox col = C<ComboBox>(d, "columnComboBox"), val = C<ComboBox>(d, "valueComboBox");
                col.SelectedIndex = col.Items.Cast<DataGridViewColumn>().ToList().FindIndex(c => c.HeaderText == column);
                C<ComboBox>(d, "opComboBox").SelectedItem = op;
                val.SelectedIndex = val.FindStringExact(value);
                if (val.SelectedIndex < 0)
                    val.Text = value;
                C<Button>(d, "okButton").PerformClick();
                if (d.Visible)
                    d.Close();
            };
        }

        // SQL on the working database, outside the program; rows come back as "a,b;c,d".
        private static string Db(string sql)
        {
            var p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("sqlite3", "-separator , \"" + Path.Combine(TestApp.Dir, "DORDANOR.mdb") + "\" \"" + sql + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            string o = p.StandardOutput.ReadToEnd().Trim();
            p.WaitForExit();
            return o.Replace("\n", ";");
        }

        [Fact]
        public void ClassEditorAddsEditsFiltersDeletesRefusesNumbersPastMaxAndBroadcasts()
        {
            using (MainForm mf = Start())
            {
                Form plu = Open(mf, "pluMenuItem");
                Form f = Open(mf, "classMenuItem");
                DataGridView grid = C<DataGridView>(f, "classDataGridView");
                foreach (var c in new[] { Tuple.Create(1, "Fruit"), Tuple.Create(2, "Meat") })
                {
                    Click(f, "classBindingNavigator", "bindingNavigatorAddNewItem");
                    C<NumericUpDown>(f, "classIDNumericUpDown").Value = c.Item1;
                    C<TextBox>(f, "nameTextBox").Text = c.Item2;
                }
                Bs(grid).Position = 0;
                C<TextBox>(f, "nameTextBox").Text = "Fruits";
                // A number past maxClassID typed into the grid is put back.
                grid.CurrentCell = grid.Rows[1].Cells[0];
                grid.Rows[1].Cells[0].Value = Properties.Settings.Default.maxClassID + 1;
                Assert.Equal("1,Fruits;2,Meat", Db("SELECT ClassID, Name FROM Class"));

                TestApp.WithDialogs(() => Click(f, "classBindingNavigator", "bindingNavigatorFilter"), Filter("Name", "LIKE", "ea"));
                Assert.Equal(1, Bs(grid).Count);
                Click(f, "classBindingNavigator", "bindingNavigatorFilter");
                Assert.Equal(2, Bs(grid).Count);
                Application.DoEvents();
                grid.ClearSelection();
                grid.Rows[1].Selected = true;
                Click(f, "classBindingNavigator", "bindingNavigatorDeleteItem");

                // Leaving the editor broadcasts the change: the open PLU editor lists the classes as saved.
                Open(mf, "pluMenuItem");
                Assert.Equal(new object[] { "Fruits" }, ((BindingSource)C<ComboBox>(plu, "classIDComboBox").DataSource).Cast<DataRowView>().Select(r => r["Name"]));
                f.Close();
                f = Open(mf, "classMenuItem");
                Assert.Equal(new[] { "Fruits" }, C<DataGridView>(f, "classDataGridView").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
            }
        }

        [Fact]
        public void CustomEditorAddsClonesFiltersAndDeletesRowsAndKeepsRowZeroHidden()
        {
            using (MainForm mf = Start())
            {
                Form f = Open(mf, "custom1MenuItem");
                Assert.Equal("Custom 1|Custom 1", mf.MainMenuStrip.Items["custom1MenuItem"].Text + "|" + f.Text);
                DataGridView grid = C<DataGridView>(f, "customDataGridView");
                foreach (string t in new[] { "Alpha", "Beta" })
                {
                    Click(f, "customBindingNavigator", "bindingNavigatorAddNewItem");
                    C<TableLayoutPanel>(f, "tableLayoutPanel").Controls.OfType<TextBox>().Single().Text = t;
                }
                Click(f, "customBindingNavigator", "cloneToolStripButton");
                Assert.Equal("0,;2,Alpha;3,Beta;4,Beta", Db("SELECT ID, Text1 FROM Custom1"));

                TestApp.WithDialogs(() => Click(f, "customBindingNavigator", "bindingNavigatorFilter"), Filter("Text", "=", "Beta"));
                Assert.Equal(2, Bs(grid).Count);
                Click(f, "customBindingNavigator", "bindingNavigatorFilter");
                Application.DoEvents();
                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                Click(f, "customBindingNavigator", "bindingNavigatorDeleteItem");
                f.Close();
                f = Open(mf, "custom1MenuItem");
                Assert.Equal(new object[] { 3, 4 }, C<DataGridView>(f, "customDataGridView").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                Assert.Equal("0,;3,Beta;4,Beta", Db("SELECT ID, Text1 FROM Custom1"));
            }
        }

        [Fact]
        public void CustomFieldTypesBuildTheirColumnsAndControlsAndSave()
        {
            TestApp.Reset();
            string item = "<CustomItem><Table>Custom2</Table><Field>{0}</Field><Display>{1}</Display><GridDisplay>{2}</GridDisplay><Type>{3}</Type><Width>{4}</Width><Visible>true</Visible><GridVisible>true</GridVisible></CustomItem>";
            File.WriteAllText(Path.Combine(TestApp.Dir, "Custom.xml"), "<UIDataSet><Custom><Table>Custom2</Table><Keyword>CU2</Keyword><Display>Tare</Display><Visible>true</Visible><Ssp>0</Ssp><Left>10</Left><Top>10</Top><Bottom>10</Bottom>"
                + "<Width1>80</Width1><Width2>120</Width2><Width3>0</Width3><Width4>0</Width4><Width5>0</Width5><Width6>0</Width6></Custom>"
                + string.Format(item, "ID", "ID|0|9999999|1", "", 1, 60) + string.Format(item, "Text1", "Note|60", "", 0, 0)
                + string.Format(item, "Int1", "Mode|0|Off|1|On", "", 2, -80) + string.Format(item, "Int2", "Flag", "", 3, 0)
                + string.Format(item, "Dec1", "Weight|2|100|0", "Kg|3", 1, -80) + string.Format(item, "NULL", "Extras", "", 4, 0)
                + string.Format(item, "NULL", "10|200|B|Hello|World", "", 5, 0) + "</UIDataSet>");
            using (MainForm mf = new MainForm(new string[0]))
            {
                mf.Show();
                Form f = Open(mf, "custom2MenuItem");
                Assert.Equal("Tare", f.Text);
                DataGridViewColumn[] cols = C<DataGridView>(f, "customDataGridView").Columns.Cast<DataGridViewColumn>().ToArray();
                Assert.Equal("ID Text1 Int1 Int2 Dec1", string.Join(" ", cols.Select(c => c.Name)));
                Assert.True(cols[0].Frozen && cols[2] is DataGridViewComboBoxColumn && cols[3] is DataGridViewCheckBoxColumn);
                Assert.Equal("Kg F3", cols[4].HeaderText + " " + cols[4].DefaultCellStyle.Format);

                TableLayoutPanel p = C<TableLayoutPanel>(f, "tableLayoutPanel");
                TextBox note = p.Controls.OfType<TextBox>().Single();
                ComboBox mode = p.Controls.OfType<ComboBox>().Single();
                NumericUpDown weight = p.Controls.OfType<NumericUpDown>().Last();
                Assert.Equal(60, note.Multiline ? note.Height : 0);
                Assert.Equal(p.GetRow(note), p.GetRow(mode));
                Assert.Equal(new[] { "0 - Off", "1 - On" }, mode.Items.Cast<Pair>().Select(i => i.Display));
                Assert.Equal(2, weight.DecimalPlaces);
                Assert.Contains(p.Controls.OfType<Label>(), l => l.Text == "Extras");
                Label free = C<SplitContainer>(f, "splitContainer").Panel2.Controls.OfType<Label>().Single();
                Assert.Equal("Hello\r\nWorld {X=10,Y=200} FixedSingle", free.Text + " " + free.Location + " " + free.BorderStyle);

                // A number past the field's maximum, typed in, becomes the maximum.
                Click(f, "customBindingNavigator", "bindingNavigatorAddNewItem");
                Type(weight, "150");
                Assert.Equal(100, weight.Value);
                note.Text = "n";
                mode.SelectedValue = 1;
                p.Controls.OfType<CheckBox>().Single().Checked = true;
                weight.Value = 2.5m;
                f.Close();
                Assert.Equal("2,n,1,1,2.5", Db("SELECT ID, Text1, Int1, Int2, Dec1 FROM Custom2 WHERE ID > 0"));
            }
        }

        [Fact]
        public void PiecesInPackageAddsAPairWithItsMultiplierAndRefusesBadOnes()
        {
            using (MainForm mf = Start())
            {
                Db("INSERT INTO PLU (PLUID, Name, UnitID) VALUES (10, 'Box', 2), (11, 'Egg', 2)");
                TestApp.WithDialogs(() => mf.MainMenuStrip.Items["boxPcsMenuItem"].PerformClick(), d =>
                {
                    Button exe = C<Button>(d, "exeButton");
                    Action<int, int, string> pick = (box, pcs, message) =>
                    {
                        Click(d, "coPLU_BindingNavigator", "bindingNavigatorAddNewItem");
                        C<ComboBox>(d, "AddPLU1_ComboBox").SelectedValue = box;
                        C<ComboBox>(d, "AddPLU2_ComboBox").SelectedValue = pcs;
                        Assert.Equal(Program.GetLang(message), C<Label>(d, "Error_Label").Text);
                        Assert.Equal(message == "", exe.Enabled);
                    };
                    pick(10, 10, "pw_PackagePLUMustDifferToPiecesPLU");
                    pick(10, 11, "");
                    // A multiplier of 1 typed in becomes the least one allowed, 2.
                    NumericUpDown multi = C<NumericUpDown>(d, "AddMulti_NumericUpDown");
                    Type(multi, "1");
                    Assert.Equal(2, multi.Value);
                    multi.Value = 12;
                    exe.PerformClick();
                    pick(10, 11, "pw_PackagePLUExist");
                    pick(11, 10, "pw_Collision");
                    d.Close();
                });
                Assert.Equal("10,11,12", Db("SELECT * FROM CoPLU_BoxPcs"));

                TestApp.WithDialogs(() => mf.MainMenuStrip.Items["boxPcsMenuItem"].PerformClick(), d =>
                {
                    DataGridViewRow row = C<DataGridView>(d, "BoxPcs_DataGridView").Rows[0];
                    Assert.Equal("10 - Box|12|11 - Egg", string.Join("|", row.Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue)));
                    Click(d, "coPLU_BindingNavigator", "bindingNavigatorDeleteItem");
                    d.Close();
                });
                Assert.Equal("", Db("SELECT * FROM CoPLU_BoxPcs"));
            }
        }

        [Fact]
        public void FilterStringIsBuiltFromTheGridsColumnsForTheViewAndForSql()
        {
            TestApp.Reset();
            DataTable t = new DataTable("StockItem");
            t.Columns.AddRange(new[] { new DataColumn("PLU", typeof(int)), new DataColumn("Name"), new DataColumn("Price", typeof(decimal)), new DataColumn("Day", typeof(DateTime)) });
            t.Rows.Add(1, "O'Neil", 2.5m, DateTime.Today);
            t.Rows.Add(2, "Meat", 1m, DateTime.Today);
            using (Form host = new Form())
            using (DataGridView grid = new DataGridView { AutoGenerateColumns = false, DataSource = new BindingSource(t, null), Parent = host })
            {
                foreach (string c in new[] { "Name", "Price", "Day" })
                    grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = c, HeaderText = c });
                grid.Columns.Add(new DataGridViewComboBoxColumn { DataPropertyName = "PLU", HeaderText = "Kind", DataSource = new[] { new Pair(1, "Fish"), new Pair(2, "Meat") }, DisplayMember = "Display", ValueMember = "Value" });
                host.Show();
                Func<string, string, string, string> run = (column, op, value) =>
                {
                    using (FilterForm ff = new FilterForm(grid))
                    {
                        DialogResult r = DialogResult.None;
                        TestApp.WithDialogs(() => r = ff.ShowDialog(host), Filter(column, op, value));
                        return r == DialogResult.OK ? ff.FilterString + "|" + ff.FilterString_DT : r.ToString();
                    }
                };
                Assert.Equal("[Name] = 'O''Neil'|[StockItem].[Name] = 'O''Neil'", run("Name", "=", "O'Neil"));
                Assert.Equal("[Price] >= 2.5|[StockItem].[Price] >= 2.5", run("Price", ">=", "2.5"));
                Assert.Equal("[Day] < #02/01/2024 00:00:00#|[StockItem].[Day] < #02/01/2024 00:00:00#", run("Day", "<", "2024-02-01"));
                Assert.Equal("[PLU] = 2|[StockItem].[PLU] = 2", run("Kind", "=", "2 - Meat"));
                // A value that is no number, or none, leaves the dialog without a filter.
                Assert.Equal("Cancel Cancel", run("Price", "=", "cheap") + " " + run("Price", "=", ""));
                string like = run("Name", "LIKE", "ea");
                Assert.Equal("[Name] LIKE '%ea%'|[StockItem].[Name] LIKE '%ea%'", like);
                Bs(grid).Filter = like.Split('|')[0];
                Assert.Equal(1, Bs(grid).Count);
            }
        }

        [Fact]
        public void KeyAndAlignmentPickersOpenAndAnswer()
        {
            TestApp.Reset();
            Db("INSERT INTO PLU (PLUID, Name, UnitID) VALUES (4, 'Egg', 2), (5, 'Box', 2)");
            using (SelForm s = new SelForm { PLU = 5 })
            {
                TestApp.WithDialogs(() => s.ShowDialog(), d => C<Button>(d, "okButton").PerformClick());
                Assert.Equal(5, s.PLU);
            }
            using (AlignForm a = new AlignForm(0xC0))
            {
                TestApp.WithDialogs(() => a.ShowDialog(), d => C<Button>(d, "centerButton").PerformClick());
                Assert.Equal(0xC0 + 5, a.Align);
            }
        }
    }
}
