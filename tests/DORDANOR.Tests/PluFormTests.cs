using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DORDANOR.DORDANORDataSetTableAdapters;
using Xunit;

namespace DORDANOR.Tests
{
    // The PLU editor as the main window opens it, and the rules of its fields.
    public class PluFormTests : IDisposable
    {
        private static PluForm form;

        private static T C<T>(string name)
        {
            return (T)typeof(PluForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static BindingSource List { get { return C<BindingSource>("pLUBindingSource"); } }

        private static void Click(string button)
        {
            C<ToolStripItem>(button).PerformClick();
            Application.DoEvents();
        }

        private static void Open()
        {
            Program.mf.PopMdiChild("PLUForm");
            form = Program.mf.MdiChildren.OfType<PluForm>().Single();
            Application.DoEvents();
        }

        private static void Start()
        {
            TestApp.Reset();
            var classes = new DORDANORDataSet.ClassDataTable();
            DORDANORDataSet.ClassRow c = classes.NewClassRow();
            c.ClassID = 1;
            c.Name = "Fruit";
            classes.AddClassRow(c);
            new ClassTableAdapter().Update(classes);
            Program.mf = new MainForm(new string[0]);
            Program.mf.Show();
            Open();
        }

        public void Dispose()
        {
            Program.mf?.Dispose();
            Program.mf = null;
        }

        private static DORDANORDataSet.PLUDataTable Saved()
        {
            var t = new DORDANORDataSet.PLUDataTable();
            new PLUTableAdapter().Fill(t);
            return t;
        }

        private static void AddPlu(string name, decimal price)
        {
            Click("bindingNavigatorAddNewItem");
            C<TextBox>("nameTextBox").Focus();
            C<TextBox>("nameTextBox").Text = name;
            C<NumericUpDown>("priceNumericUpDown").Value = price;
            C<ComboBox>("unitIDComboBox").SelectedValue = 1;
            C<ComboBox>("classIDComboBox").SelectedValue = 1;
            // A page's fields take input once the page is shown.
            C<TabControl>("tabControl").SelectedTab = C<TabPage>("textPage");
            C<TextBox>("text1TextBox").Text = name + " text";
            C<TabControl>("tabControl").SelectedTab = C<TabPage>("basicPage");
        }

        [Fact]
        public void PluEditorAddsEditsDeletesFiltersAndClones()
        {
            Start();
            AddPlu("Apple", 2.5m);
            Assert.Equal("apple", C<TextBox>("Alpha_TextBox").Text);
            AddPlu("Pear", 3m);
            List.Position = List.Find("PLUID", 1);
            C<NumericUpDown>("priceNumericUpDown").Value = 2.75m;
            // A number past maxPLUID is refused.
            C<NumericUpDown>("pLUIDNumericUpDown").Value = 1000000;
            Assert.Equal(new[] { 1, 2 }, Saved().Select(r => r.PLUID));
            List.Position = List.Find("PLUID", 1);
            Click("cloneToolStripButton");
            DataGridView grid = C<DataGridView>("pLUDataGridView");
            grid.ClearSelection();
            grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.Equals(2)).Selected = true;
            Click("bindingNavigatorDeleteItem");

            TestApp.WithDialogs(() => Click("bindingNavigatorFilter"), d =>
            {
                var column = (ComboBox)d.Controls["columnComboBox"];
                column.SelectedItem = column.Items.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "PLUID");
                d.Controls["opComboBox"].Text = ">";
                d.Controls["valueComboBox"].Text = "1";
                ((Button)d.Controls["okButton"]).PerformClick();
            });
            Assert.Equal(new[] { 3 }, List.Cast<DataRowView>().Select(v => (int)v["PLUID"]));
            Assert.Equal(3, ((DataRowView)List.Current)["PLUID"]);

            form.Close();
            Open();
            Assert.Equal(2, List.Count);
            var rows = Saved();
            Assert.Equal(new[] { 1, 3 }, rows.Select(r => r.PLUID).OrderBy(i => i));
            foreach (DORDANORDataSet.PLURow r in rows)
            {
                Assert.Equal(new object[] { "Apple", "apple", 2.75m, 1, 1, "Apple text", true },
                    new object[] { r.Name, r.ALPHA, r.Price, r.UnitID, r.ClassID, r.Text1, r.Valid });
            }
        }

        [Fact]
        public void EditsOfOtherEditorsShowThroughDataSetUpdate()
        {
            Start();
            AddPlu("Apple", 1m);
            var t = Saved();
            t[0].Name = "Green apple";
            new PLUTableAdapter().Update(t);
            var classes = new DORDANORDataSet.ClassDataTable();
            new ClassTableAdapter().Fill(classes);
            classes.FindByClassID(1).Name = "Fresh fruit";
            new ClassTableAdapter().Update(classes);

            Program.mf.DataSet_Update("PLU", "QuickSetForm");
            Program.mf.DataSet_Update("Class", "ClassForm");
            Assert.Equal("Green apple", C<TextBox>("nameTextBox").Text);
            Assert.Equal("1 - Fresh fruit", C<ComboBox>("classIDComboBox").Text);
        }

        [Fact]
        public void DiscountDaysTransactionAndRangeFollowTheirFields()
        {
            Properties.Settings.Default.Enable_PLU_Discount = true;
            Start();
            Properties.Settings.Default.Enable_PLU_Discount = false;
            Click("bindingNavigatorAddNewItem");
            C<TabControl>("tabControl").SelectedTab = C<TabPage>("discountPage");
            Application.DoEvents();
            Func<DORDANORDataSet.PLURow> row = () => Saved().First(r => r.PLUID == (int)((DataRowView)List.Current)["PLUID"]);

            // Mode off hides the fields.
            Assert.False(C<Panel>("AD1_Data_Panel").Visible);
            C<ComboBox>("AD1_Sort_ComboBox").SelectedIndex = 2;
            Assert.True(C<Panel>("AD1_Data_Panel").Visible);

            // Active days are bits 0 (Sunday) to 6 (Saturday).
            C<CheckBox>("AD1_Day1_CheckBox").Checked = true;
            C<CheckBox>("AD1_Day3_CheckBox").Checked = true;
            Assert.Equal(10, row().DA_Day1);
            C<NumericUpDown>("AD1_Day_NumericUpDown").Value = 65;
            Assert.Equal(new[] { true, false, false, false, false, false, true },
                Enumerable.Range(0, 7).Select(i => C<CheckBox>("AD1_Day" + i + "_CheckBox").Checked));

            // "Forbidden outside" is a negative discount price.
            C<NumericUpDown>("AD1_Data_NumericUpDown").Value = 4;
            Assert.True(C<RadioButton>("AD1_Data_0_RadioButton").Checked);
            C<RadioButton>("AD1_Data_1_RadioButton").Checked = true;
            Assert.Equal(-4m, row().DA_Num1);

            // The range keeps low <= high.
            C<NumericUpDown>("AD1_VF_Low_NumericUpDown").Value = 12;
            Assert.Equal(new[] { 12m, 12m }, new[] { row().DA_Dn1, row().DA_Up1 });
            // Showing another row changes neither row's range.
            Click("bindingNavigatorAddNewItem");
            C<NumericUpDown>("AD1_VF_High_NumericUpDown").Value = 5;
            List.Position = 0;
            List.Position = 1;
            var rows = Saved();
            Assert.Equal(new[] { 12m, 12m, -4m, 0m, 5m, 0m }, new[] { rows[0].DA_Dn1, rows[0].DA_Up1, rows[0].DA_Num1, rows[1].DA_Dn1, rows[1].DA_Up1, rows[1].DA_Num1 });
        }

        [Fact]
        public void AlphaCodeTakesLettersAndFirstPinyinLetters()
        {
            Assert.Equal("apple2", Program.GetAlpha("Apple 2"));
            Assert.Equal("apple", Program.GetAlpha("2 Apple"));
            Assert.Equal("zwapple", Program.GetAlpha("\u4e2d\u6587 Apple"));
            Assert.Equal("abcdefghijklmn", Program.GetAlpha("ABCDEFGHIJKLMNOPQRST"));
        }
    }
}
