using System.Windows.Forms;
using Xunit;

namespace DORDANOR.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void MainWindowOpensWithTitleAndVersion()
        {
            TestApp.Reset();
            using (MainForm mf = new MainForm(new string[0]))
            {
                mf.Show();
                Application.DoEvents();
                Assert.Same(mf, Program.mf);
                Assert.True(mf.IsMdiContainer);
                Assert.Contains(Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, mf.Text);
            }
        }
    }
}
