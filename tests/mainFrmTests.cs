/*
 * Tests the main form by typing into its text boxes by name, pressing its buttons and menu items,
 * and reading back labels, visibility and any dialog that opens. Each test gets a fresh shown form
 * from SetUp, which TearDown closes and disposes. Every call that may open a modal dialog goes
 * through Answer, which closes that dialog with a chosen result so the run never blocks. Classify
 * fills all six boxes, presses the result button, and fails if an error dialog appears.
 */
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace S_C.Tests
{
    [TestFixture, RequiresSTA]
    public class mainFrmTests
    {
        private mainFrm frm;

        [SetUp]
        public void SetUp()
        {
            // A new form for each test keeps the typed text and visibility from one test out of
            // the next.
            frm = new mainFrm();
            // The form must be shown because a child control's Visible reports false while its
            // parent is hidden, which would break the visibility checks.
            frm.Show();
        }

        [TearDown]
        public void TearDown()
        {
            // Close is run through Answer so that a confirmation dialog, if it opens one, is
            // answered Yes instead of waiting for a user.
            Answer(DialogResult.Yes, frm.Close);
            frm.Dispose();
        }

        private T Find<T>(string name) where T : Control
        {
            // The search includes nested containers; a missing name throws on the index and a
            // wrong type throws on the cast, failing the test at once.
            return (T)frm.Controls.Find(name, true)[0];
        }

        private string Text(string name)
        {
            return Find<Control>(name).Text;
        }

        private void Type(string name, string text)
        {
            Find<TextBox>(name).Text = text;
        }

        // Runs action and closes with answer the first dialog it opens; returns that dialog, or null.
        private Form Answer(DialogResult answer, MethodInvoker action)
        {
            Form dialog = null;
            // A Windows Forms timer is used because its ticks come through the message loop that
            // the modal dialog pumps, so the callback runs while action is still blocked inside
            // the dialog.
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                    if (f.Modal)
                    {
                        // The timer stops before answering so that later ticks cannot close a
                        // second dialog.
                        timer.Stop();
                        dialog = f;
                        // Setting DialogResult on a modal form ends its loop, and control then
                        // returns to action.
                        f.DialogResult = answer;
                        return;
                    }
            };
            timer.Start();
            action();
            timer.Dispose();
            return dialog;
        }

        private string Classify(string p200, string p4, string cu, string cc, string ll, string pi)
        {
            Type("txt200", p200);
            Type("txt4", p4);
            Type("txtCu", cu);
            Type("txtCc", cc);
            Type("txtLl", ll);
            Type("txtPi", pi);
            // An error dialog is answered OK so the test fails on this assertion instead of
            // hanging.
            Assert.IsNull(Answer(DialogResult.OK, Find<Button>("btnRes").PerformClick));
            return Text("lblRes").Trim();
        }

        [Test]
        public void ResultShowsTheClassOfEachKindOfSoil()
        {
            StringAssert.EndsWith("= CL", Classify("60", "90", "", "", "40", "20"));
            Assert.AreEqual("5e-08", Text("lblK"));
            StringAssert.EndsWith("= CL", Classify("50", "90", "", "", "40", "20"));
            StringAssert.EndsWith("= CH", Classify("100", "100", "", "", "60", "40"));
            StringAssert.EndsWith("= GW", Classify("3", "30", "5", "2", "", ""));
            StringAssert.EndsWith("= SM", Classify("20", "80", "", "", "30", "5"));
            StringAssert.EndsWith("= SW-SM", Classify("8", "70", "7", "2", "30", "3"));
            StringAssert.EndsWith("= GW-GC", Classify("8", "30", "5", "2", "25", "6"));
            StringAssert.EndsWith("= GP-GC", Classify("8", "30", "2", "2", "25", "6"));
            StringAssert.EndsWith("= SW-SC", Classify("8", "70", "7", "2", "25", "6"));
            StringAssert.EndsWith("= SP-SC", Classify("8", "70", "2", "2", "25", "6"));
        }

        [Test]
        public void DecimalsReadWithADotInEveryCulture()
        {
            CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // de-DE uses a comma as its decimal separator, so "4.5" still parsing shows the form
            // reads a dot whatever the culture.
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                StringAssert.EndsWith("= GW", Classify("4.5", "30", "5", "2", "", ""));
                // txtCu stays visible only if 4.5 was read like the 3 in
                // OnlyTheBoxesThatApplyAreShown, not as a larger number like its 20.
                Assert.IsTrue(Find<TextBox>("txtCu").Visible);
            }
            finally
            {
                // The thread's culture is restored even on failure so that later tests run under
                // the culture they started with.
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Test]
        public void ResultRefusesMissingOrOutOfRangeInput()
        {
            Type("txt4", "90");
            // Only txt4 is filled here, so the click must bring up the error dialog.
            Form box = Answer(DialogResult.OK, Find<Button>("btnRes").PerformClick);
            Assert.AreEqual("خطا", box.Text);
            Type("txt200", "60");
            Type("txtLl", "120");
            Type("txtPi", "20");
            // The other boxes are filled now, but txtLl holds 120, and the click must still be
            // refused.
            box = Answer(DialogResult.OK, Find<Button>("btnRes").PerformClick);
            Assert.AreEqual("خطا", box.Text);
            Assert.AreEqual("", Text("lblRes"));
        }

        [Test]
        public void OnlyTheBoxesThatApplyAreShown()
        {
            Type("txt200", "3");
            Type("txt4", "30");
            Assert.IsTrue(Find<TextBox>("txtCu").Visible && Find<TextBox>("txtCc").Visible);
            Assert.IsFalse(Find<TextBox>("txtLl").Visible || Find<TextBox>("txtPi").Visible);
            Type("txt200", "20");
            Assert.IsFalse(Find<TextBox>("txtCu").Visible || Find<TextBox>("txtCc").Visible);
            Assert.IsTrue(Find<TextBox>("txtLl").Visible && Find<TextBox>("txtPi").Visible);
        }

        private bool Refused(string name, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            // OnKeyPress is protected, so reflection is used to raise KeyPress with a chosen
            // character; a handler that refuses the key sets Handled.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Find<TextBox>(name), new object[] { e });
            return e.Handled;
        }

        [Test]
        public void BoxesTakeOnlyNumbers()
        {
            Assert.IsFalse(Refused("txt200", '5'));
            Assert.IsTrue(Refused("txt200", 'a'));
            Assert.IsFalse(Refused("txt4", '.'));
            Type("txt4", "1.5");
            // After "1.5" is in the box, a second dot is refused.
            Assert.IsTrue(Refused("txt4", '.'));
        }

        [Test]
        public void ClearAllEmptiesEveryBox()
        {
            Classify("8", "70", "7", "2", "30", "3");
            frm.menuStrip1.Items["clrToolStripMenuItem"].PerformClick();
            foreach (string name in new string[] { "txt200", "txt4", "txtCu", "txtCc", "txtLl", "txtPi" })
                Assert.AreEqual("", Text(name));
        }

        [Test]
        public void AnsweringNoToExitKeepsTheFormOpen()
        {
            Form box = Answer(DialogResult.No, frm.menuStrip1.Items["exitToolStripMenuItem"].PerformClick);
            Assert.IsNotNull(box);
            Assert.IsTrue(frm.Visible);
        }

        [Test]
        public void F1OpensTheHelpForm()
        {
            // 0x100 is the Win32 key-down message, here carrying F1 and sent to the txt200 handle.
            Message f1 = Message.Create(Find<TextBox>("txt200").Handle, 0x100, (System.IntPtr)Keys.F1, System.IntPtr.Zero);
            // PreProcessMessage lets the key reach the form's key handling before normal dispatch;
            // the help form opens modally and Answer cancels it.
            Form help = Answer(DialogResult.Cancel, delegate { Find<TextBox>("txt200").PreProcessMessage(ref f1); });
            Assert.IsInstanceOf<helpFrm>(help);
            StringAssert.Contains("USCS", help.Controls.Find("lblHelp", true)[0].Text);
        }
    }
}
