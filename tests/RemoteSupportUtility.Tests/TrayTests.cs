using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SolreRia;
using Xunit;

namespace RemoteSupportUtility.Tests
{
    public class TrayTests
    {
        [Fact]
        public void CtrlShiftAOpensOneAdvancedWindowAtATime()
        {
            Host.ResetSettings("http://127.0.0.1:1/api/");
            MainForm form = Host.Open();
            MethodInfo processCmdKey = typeof(MainForm).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance);
            Func<AdvForm[]> advanced = () => Host.Ui(() => Application.OpenForms.OfType<AdvForm>().ToArray());
            Action press = () => Host.Ui(() => processCmdKey.Invoke(form, new object[] { new Message(), Keys.Control | Keys.Shift | Keys.A }));
            try
            {
                press();
                press();
                AdvForm first = advanced().Single();
                Assert.Equal("Advanced", Host.Ui(() => first.Text));

                Host.Ui(() => first.Close());
                Assert.Empty(advanced());
                press();
                Assert.NotSame(first, advanced().Single());
            }
            finally
            {
                foreach (AdvForm adv in advanced())
                    Host.Ui(() => adv.Close());
                Host.Close(form);
            }
        }
    }
}
