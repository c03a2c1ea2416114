using System.Windows.Forms;
using DORDANOR.Properties;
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

        [Fact]
        public void TrayIconShowsFromTheStartAndAUserCloseHidesTheWindowInIt()
        {
            TestApp.Reset();
            Settings.Default.gen_AlwaysTray = Settings.Default.gen_CloseTray = true;
            try
            {
                using (MainForm mf = new MainForm(new string[0]))
                {
                    NotifyIcon tray = TestApp.Field<NotifyIcon>(mf, "notifyIcon");
                    mf.Show();
                    Application.DoEvents();
                    Assert.True(tray.Visible);
                    mf.Close();
                    Assert.False(mf.IsDisposed);
                    Assert.False(mf.Visible);
                    Assert.True(tray.Visible);
                }
            }
            finally
            {
                Settings.Default.gen_AlwaysTray = Settings.Default.gen_CloseTray = false;
            }
        }
    }
}
