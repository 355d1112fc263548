/*
 * UI tests that drive the dial plan emulator window the way a user does: they click its buttons
 * and menus, set text in its boxes, then check what the form shows and the data set behind it.
 * Each test gets its own window from the constructor, and Dispose closes it afterwards. The
 * helpers find controls by name anywhere in the window, press keypad keys and answer modal
 * dialogs. Parallel runs are turned off for the assembly because every test relies on the one
 * message loop and on Application.OpenForms.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]


namespace IxvoRio.SipuraDialPlanManager.Tests
{
    /// <summary>
    ///   Drives the main window as a user does, through its controls and menus.
    /// </summary>
    public class FormTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance of the class for each test, so every test starts with a
        /// freshly built form.
        /// </summary>
        private readonly Sipura3000EmulaotrForm form = new Sipura3000EmulaotrForm();


        public FormTests()
        {
            form.Show();
            // Pumps pending messages so that load and layout handlers have run before a test reads
            // any control.
            Application.DoEvents();
        }


        public void Dispose()
        {
            form.Dispose();
        }


        /// <summary>
        /// Searches nested containers too; it throws if no control has that name or if the first
        /// match is of another type.
        /// </summary>
        private T control<T>(string name) where T : Control
        {
            return (T) form.Controls.Find(name, true)[0];
        }

        private ManagerDataSet data
        {
            // The data set is reached through the grid's DataSource, so the grid must be bound
            // directly to the ManagerDataSet.
            get { return (ManagerDataSet) control<DataGridView>("addressBookDataGridView").DataSource; }
        }

        private string planStatus
        {
            get { return control<Label>("handsetPlanStatusLabel").Text; }
        }

        private string[] candidates
        {
            get { return control<RichTextBox>("richTextBoxPlanCandidates").Lines; }
        }

        /// <summary>
        /// Looks up the top-level menu and then its drop-down item by control name; PerformClick
        /// runs the handler before returning.
        /// </summary>
        private void menu(string menuName, string itemName)
        {
            ((ToolStripMenuItem) form.MainMenuStrip.Items[menuName]).DropDownItems[itemName].PerformClick();
        }

        private void press(string keys)
        {
            foreach (char key in keys)
            {
                // Maps each character to a keypad button name, so press("1*") clicks keypadButton1
                // and then keypadButtonStar.
                control<Button>("keypadButton" + (key == '*' ? "Star" : key == '#' ? "Hash" : key.ToString())).PerformClick();
            }
        }

        /// <summary>
        ///   Runs click, which opens a modal dialog, and hands that dialog to onShown.
        /// </summary>
        private static void withDialog(Action click, Action<Form> onShown)
        {
            // A Windows Forms timer ticks on the UI thread, and a modal dialog's own message loop
            // keeps it ticking while click is still blocked.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    // Until the dialog has appeared no modal form is open, so the tick does
                    // nothing and the timer keeps polling.
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                    if (dialog != null)
                    {
                        // Stopping first ensures that no later tick hands the same dialog to
                        // onShown again.
                        timer.Stop();
                        onShown(dialog);
                    }
                };
                timer.Start();
                // Returns only once the dialog closes, so onShown must close it or the test hangs.
                click();
            }
        }

        /// <summary>
        ///   Types the path into an open or save dialog and accepts it.
        /// </summary>
        private static void chooseFile(Form fileDialog, string path)
        {
            // Types the path into the dialog's only combo box whose text ends in ".spm.xml";
            // Single throws if none or several match.
            fileDialog.Controls.OfType<ComboBox>().Single(box => box.Text.EndsWith(".spm.xml")).Text = path;
            ((Button) fileDialog.AcceptButton).PerformClick();
        }


        [Fact]
        public void StartShowsTheDefaultPlanAndTheHandsetOnHook()
        {
            Assert.Equal(data.Tables["DialPlans"].Rows[0]["Plan"], control<TextBox>("textBoxDialPlan").Text);
            // The rules of the default plan, one per line and in plan order.
            Assert.Equal(new[] { "*xx", "[3469]11", "0", "00", "[2-9]xxxxxx", "1xxx[2-9]xxxxxxS0", "xxxxxxxxxxxx.", "1900xxxxxxx!", "9,xx.<:@gw0>" }, candidates);
            Assert.Equal("Lift handset to dial", control<TextBox>("handsetScreen").Text);
            Assert.Equal("Lift Handset", control<Button>("handsetLiftButton").Text);
            Assert.True(control<Panel>("handsetPanel").Enabled);
            Assert.False(control<Panel>("panelKeypad").Enabled);
            Assert.Equal(1, control<DataGridView>("addressBookDataGridView").Rows.Count);
        }


        [Fact]
        public void EditingThePlanOrItsRulesKeepsBothInStepAndFlagsErrors()
        {
            TextBox planBox = control<TextBox>("textBoxDialPlan");
            planBox.Focus();
            // The unclosed bracket makes the plan invalid, which clears the rule list and disables
            // the handset.
            planBox.Text = "(*xx|[2-9xxxxxx)";

            Assert.Empty(candidates);
            Assert.False(control<Panel>("handsetPanel").Enabled);

            RichTextBox rulesBox = control<RichTextBox>("richTextBoxPlanCandidates");
            rulesBox.Focus();
            // Each line becomes one alternative of the plan, so these two lines must rebuild it as
            // "(*xx|[2-9]xxxxxx)".
            rulesBox.Text = "*xx\n[2-9]xxxxxx";

            Assert.Equal("(*xx|[2-9]xxxxxx)", planBox.Text);
            Assert.True(control<Panel>("handsetPanel").Enabled);
        }


        [Fact]
        public void DiallingShowsHowThePlanTreatsTheKeys()
        {
            Button lift = control<Button>("handsetLiftButton");
            TextBox screen = control<TextBox>("handsetScreen");
            lift.PerformClick();
            Assert.Equal("Hang Up", lift.Text);
            Assert.Equal(string.Empty, screen.Text);

            // "9" is a prefix of the rule "9,xx.<:@gw0>", so the status reads partial.
            press("9");
            Assert.Equal("Partial match", planStatus);
            Font partialMatchFont = control<Label>("handsetPlanStatusLabel").Font;
            press("12");
            // "912" completes that rule, and its "<:@gw0>" part is what sends the call to the gw0
            // line.
            Assert.Equal("Plan matched", planStatus);
            // The font the label no longer uses is released, so its handle is gone.
            Assert.Throws<ArgumentException>(() => partialMatchFont.GetHeight());
            Assert.Equal("Line: Off hook: gw0", control<Label>("handsetLineStatusLabel").Text);
            RichTextBox rulesBox = control<RichTextBox>("richTextBoxPlanCandidates");
            rulesBox.Select(rulesBox.GetFirstCharIndexFromLine(8), 1);
            Assert.True(rulesBox.SelectionFont.Bold);

            lift.PerformClick();
            Assert.Equal("Lift handset to dial", screen.Text);
            lift.PerformClick();
            // The number fits "1900xxxxxxx!" and is blocked, so the key pressed next must leave
            // the screen unchanged.
            screen.Text = "19005551234";
            Assert.Equal("CALL BLOCKED", planStatus);
            press("5");
            Assert.Equal("19005551234", screen.Text);
        }


        [Fact]
        public void TestAllDialsEachNumberAndColoursItsRow()
        {
            DataTable book = data.Tables["PhoneBook"];
            // Each row holds a name, the number, the line it should use and the id of the expected
            // result.
            book.Rows.Add("Gateway", "9 123", "gw0", data.ExpectedResults.DialOutID);
            book.Rows.Add("Unfinished", "1408", "Line 1", data.ExpectedResults.WarmDialID);
            book.Rows.Add("Premium", "19005551234", "Line 1", data.ExpectedResults.BlockID);
            book.Rows.Add("Wrong line", "911", "gw0", data.ExpectedResults.DialOutID);

            control<Button>("buttonTestAll").PerformClick();

            Assert.Equal(new[] { "Dial out: gw0", "Warm dial: Line 1", "Block", "Dial out: Line 1" },
                book.Rows.Cast<DataRow>().Select(row => row["TestResult"]));
            // A row that passes turns light green and a failed one turns orange-red; only the four
            // added rows are compared.
            Assert.Equal(new[] { Color.LightGreen, Color.LightGreen, Color.LightGreen, Color.OrangeRed },
                control<DataGridView>("addressBookDataGridView").Rows.Cast<DataGridViewRow>().Take(4).Select(row => row.DefaultCellStyle.BackColor));
        }


        [Fact]
        public void SaveAsThenOpenBringsBackPlanOptionsAndTestNumbersOnce()
        {
            // The random name keeps the file apart from others, and it ends in ".spm.xml" as the
            // dialog expects.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".spm.xml");
            data.Tables["DialPlans"].Rows[0]["Plan"] = "(*xx|[2-9]xxxxxx)";
            data.SipuraOptions.ShortTimer = 50;
            data.Tables["PhoneBook"].Rows.Add("Local", "5551234", "Line 1", data.ExpectedResults.DialOutID);

            withDialog(() => menu("toolStripMenuItemFile", "toolStripMenuItemSaveAs"), dialog => chooseFile(dialog, path));
            // The plan, the timer and the phone book are changed after saving, so only opening the
            // file can bring the saved values back.
            data.Tables["DialPlans"].Rows[0]["Plan"] = "(0)";
            data.SipuraOptions.ShortTimer = 30;
            data.Tables["PhoneBook"].Clear();
            withDialog(() => menu("toolStripMenuItemFile", "toolStripMenuItemFileOpen"), dialog => chooseFile(dialog, path));
            File.Delete(path);

            Assert.Equal("(*xx|[2-9]xxxxxx)", control<TextBox>("textBoxDialPlan").Text);
            Assert.Equal(new[] { "*xx", "[2-9]xxxxxx" }, candidates);
            Assert.Equal(50, data.SipuraOptions.ShortTimer);
            // Exactly three expected-result rows must remain, so opening the file must not add a
            // second copy of them.
            Assert.Equal(3, data.ExpectedResults.Rows.Count);
            DataGridView grid = control<DataGridView>("addressBookDataGridView");
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal("5551234", grid.Rows[0].Cells["numberDataGridViewTextBoxColumn"].Value);
        }


        [Fact]
        public void OptionsDialogSetsTheInterdigitTimers()
        {
            withDialog(() => menu("optionsToolStripMenuItem", "sipuraSettingsToolStripMenuItem"), dialog =>
            {
                ((SipuraOptions) dialog).LongTime = 1;
                ((Button) dialog.AcceptButton).PerformClick();
            });
            // The 1 entered in the dialog is stored as 10.
            Assert.Equal(10, data.SipuraOptions.LongTimer);

            control<Button>("handsetLiftButton").PerformClick();
            press("5");
            Stopwatch waited = Stopwatch.StartNew();
            // Pumps messages so that the form's timer can fire on this thread; the three-second
            // cap stops the loop if the status never changes.
            while (planStatus != "Timer forced dial" && waited.ElapsedMilliseconds < 3000)
            {
                Application.DoEvents();
            }
            // With the stored long timer of 10, the forced dial must come after about a second,
            // between 800 and 2500 ms.
            Assert.InRange(waited.ElapsedMilliseconds, 800, 2500);
        }


        [Fact]
        public void AboutOpensAndCloses()
        {
            Form shown = null;
            withDialog(() => menu("helptoolStripMenuItem", "aboutSipura3000DialPlanEmulatorToolStripMenuItem"), dialog =>
            {
                shown = dialog;
                ((Button) dialog.AcceptButton).PerformClick();
            });

            Assert.IsType<HelpAboutForm>(shown);
            // Accepting the About box hides it as well as ending its modal loop.
            Assert.False(shown.Visible);
        }


        [Fact]
        public void WindowComesBackWhereItWasLeft()
        {
            form.SetBounds(120, 90, 900, 640);
            // Closing the window must store its bounds, because the second window below reads them
            // back when it starts.
            form.Close();

            using (Sipura3000EmulaotrForm next = new Sipura3000EmulaotrForm())
            {
                next.Show();
                Application.DoEvents();
                Assert.Equal(new Rectangle(120, 90, 900, 640), next.Bounds);
            }
        }
    }
}
