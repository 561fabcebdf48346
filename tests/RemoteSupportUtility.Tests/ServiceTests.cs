using System;
using System.Threading;
using System.Windows.Forms;
using SolreRia;
using Xunit;

namespace RemoteSupportUtility.Tests
{
    public class ServiceTests
    {
        static void Apply(MainForm form, string caseId, string secretCode)
        {
            Host.Ui(() =>
            {
                Host.Find<TextBox>(form, "textSupportCode").Text = caseId;
                Host.Find<TextBox>(form, "textSecretCode").Text = secretCode;
                Host.Find<Button>(form, "btnApplyCaseInfo").PerformClick();
            });
        }

        [Fact]
        public void FirstStartFindsTheCaseOfThisAddress()
        {
            using (new Service())
            {
                Host.WithWindow(form =>
                {
                    Assert.Equal("1001", Host.Text(form, "textSupportCode"));
                    Assert.Equal("1001", Host.Text(form, "textStatusSupportCaseId"));
                    Assert.Equal("Waiting for a technician", Host.Text(form, "textCaseStatus"));
                    Assert.Contains("Application starting.", Host.Text(form, "tbLog"));
                });
            }
        }

        [Fact]
        public void ApplyShowsTheCaseAndSavesIt()
        {
            using (new Service())
            {
                Host.WithWindow(form =>
                {
                    Apply(form, "1002", "bravo&3");
                    Assert.Equal("1002", Host.Text(form, "textStatusSupportCaseId"));
                    Assert.Equal("No", Host.Text(form, "textStatusAccessReq"));
                    Assert.Equal("Technician assigned", Host.Text(form, "textCaseStatus"));
                    Assert.Equal("1002", Host.Settings.GetValue("caseId"));
                    Assert.Equal("bravo&3", Host.Settings.GetValue("caseSecretCode"));
                });
            }
        }

        [Fact]
        public void WrongCodeLeavesTheCaseFieldsEmpty()
        {
            using (new Service())
            {
                Host.WithWindow(form =>
                {
                    Apply(form, "1002", "bravo");
                    Assert.Equal("", Host.Text(form, "textStatusSupportCaseId"));
                    Assert.Equal("", Host.Text(form, "textStatusAccessReq"));
                    Assert.Equal("", Host.Text(form, "textCaseStatus"));
                });
            }
        }

        [Fact]
        public void TechniciansChangeReachesTheOpenWindow()
        {
            using (Service service = new Service())
            {
                Host.WithWindow(form =>
                {
                    Assert.Equal("No", Host.Text(form, "textStatusAccessReq"));
                    service.Technician(1001, "caseStatus=Technician+connecting&remoteAccessRequested=1");

                    Assert.True(Host.WaitUntil(() => Host.Text(form, "textCaseStatus") == "Technician connecting"));
                    Assert.Equal("Yes", Host.Text(form, "textStatusAccessReq"));
                    Assert.True(Host.Ui(() => Host.Find<PictureBox>(form, "picAccessRequested").Visible));
                });
            }
        }

        [Fact]
        public void ListenerRaisesOnItsThreadForChangesAfterItsBaselineAndNeverAfterDisable()
        {
            using (Service service = new Service())
            {
                int events = 0;
                Thread ui = Host.Ui(() => Thread.CurrentThread);
                ZenroliaServiceEventListener listener = new ZenroliaServiceEventListener();
                Thread raisedOn = null;
                listener.serviceEvent += () => { raisedOn = Thread.CurrentThread; events++; };
                listener.CaseId = 1002;
                listener.CaseAuthCode = "bravo&3";
                service.Technician(1002, "caseStatus=Before");

                Host.Ui(() => { listener.Enable = true; });
                Thread.Sleep(2000);
                Assert.Equal(0, events);

                service.Technician(1002, "caseStatus=After");
                Assert.True(Host.WaitUntil(() => events == 1));
                Assert.Same(ui, raisedOn);

                Host.Ui(() => { listener.Enable = false; });
                service.Technician(1002, "caseStatus=Disabled");
                Thread.Sleep(2000);
                Assert.Equal(1, events);
            }
        }
    }
}
