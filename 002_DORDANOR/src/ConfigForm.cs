using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DORDANOR
{
    public partial class ConfigForm : Form
    {
        public UIDataSet TargetLang = new UIDataSet();

        public ConfigForm()
        {
            InitializeComponent();
        }

        private void ConfigForm_Load(object sender, EventArgs e)
        {
            Font = Properties.Settings.Default.CustomFont;
            string path = Application.StartupPath + "\\Config\\Config.xml";
            uIDataSet.Config.ReadXml(path);
            configComboBox.SelectedValue = Properties.Settings.Default.configName;
            if (configComboBox.SelectedIndex == -1)
            {
                configComboBox.SelectedIndex = 0;
            }
            configComboBox_SelectedIndexChanged();
            this.Icon = new Icon(Application.StartupPath + "\\Resources\\logo.ico");
        }
        private void okButton_Click(object sender, EventArgs e)
        {
            if (configComboBox.SelectedValue != null)
            {
                string configName = (string)configComboBox.SelectedValue;
                Program.SaveDirty();
                Properties.Settings.Default.dirty = false;
                Properties.Settings.Default.reboot = true;
                UIDataSet.ConfigRow configRow = uIDataSet.Config.FindByName(configName);
                Properties.Settings.Default.configName = configName;
                Properties.Settings.Default.configFolder = configRow.Folder;
                Properties.Settings.Default.configEncoding = configRow.Encoding;
                Properties.Settings.Default.Save();

                System.Threading.Thread.Sleep(1000);
                Application.Restart();
            }
        }

        public string GetLang(string name)
        {
            UIDataSet.LangRow langRow = TargetLang.Lang.FindByName(name);
            if(langRow != null)
            {
                return langRow.Display;
            }
            return Program.GetLang(name);
        }

        private static void MergeUIDataSet(UIDataSet uiDataSet, string fileName)
        {
            if (File.Exists(fileName))
            {
                using (UIDataSet ds = new UIDataSet())
                {
                    try
                    {
                        ds.ReadXml(fileName);
                        uiDataSet.Merge(ds);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        private void configComboBox_SelectedIndexChanged()
        {
            TargetLang.Clear();
            if (configComboBox.SelectedItem != null)
            {
                var selectedItem = ((DataRowView)configComboBox.SelectedItem).Row;
                UIDataSet.ConfigRow configRow = (UIDataSet.ConfigRow)selectedItem;
                CultureInfo culture = new CultureInfo(configRow.Lang);

                string parentCulture = culture.Parent.Name;
                string culCulture = culture.Name;
                string culFolder = Properties.Settings.Default.configFolder;

                string filePath1 = string.Format("{0}\\{1}\\{2}", Application.StartupPath, parentCulture, @"\Lang.xml");
                string filePath2 = string.Format("{0}\\{1}\\{2}", Application.StartupPath, culCulture, @"\Lang.xml");
                string filePath3 = string.Format("{0}\\Config\\{1}\\{2}", Application.StartupPath, culFolder, @"\Lang.xml");
                string filePath4 = string.Format("{0}\\Config\\{1}", Application.StartupPath, @"\Lang.xml");

                MergeUIDataSet(TargetLang, filePath1);
                if (File.Exists(filePath2))
                {
                    MergeUIDataSet(TargetLang, filePath2);
                }

                MergeUIDataSet(TargetLang, filePath3);
                if (File.Exists(filePath4))
                {
                    MergeUIDataSet(TargetLang, filePath4);
                }
            }
            this.Text = GetLang("pw_Config");
            cancelButton.Text = GetLang("pw_Cancel");
            okButton.Text = GetLang("pw_OK");
        }

        private void configComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            configComboBox_SelectedIndexChanged();
        }
    }
}
