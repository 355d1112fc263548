/*
 * Emulates a handset that dials against the dial plan held in dialPlan, and runs phone-book test
 * numbers through it. The plan text box is bound to DialPlans.Plan and feeds dialPlan.Text; the
 * rich text box lists the plan's candidates one per line and shows the ones matching the keys
 * dialled so far in bold. Keypad buttons append their Tag to handsetScreen, and its TextChanged
 * handler passes the whole screen text to dialPlan.KeysPressed. Off hook and on hook have no field
 * of their own: they are read from panelKeypad.Enabled, which liftHandset and hangupHandset keep
 * in step. Test runs press the keypad buttons in code, then compare the outcome with each row's
 * ResultID and Line.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;


namespace IxvoRio.SipuraDialPlanManager
{
    /// <summary>
    ///   Sipura 3000 Dial Plan Manager.
    /// </summary>
    public partial class Sipura3000EmulaotrForm : Form
    {
        /// <summary>
        ///   Font for dial plan candidates list.
        /// </summary>
        private Font fontNormalDialPlanCandidate;

        /// <summary>
        ///   Font for highlighted dial plan candidates list entry.
        /// </summary>
        private Font fontBoldDialPlanCandidate;

        /// <summary>
        ///   Font last given to the plan status label, released when it is replaced.
        /// </summary>
        private Font fontPlanStatus;


        /// <summary>
        /// The dialPlan configured in InitializeComponent is replaced at runtime by a new instance,
        /// so the property values set there are not on the object the form uses.
        /// </summary>
        public Sipura3000EmulaotrForm()
        {
            InitializeComponent();

            if (!DesignMode)
            {
                dialPlan = new DialPlan(components);
            }
        }


        /// <summary>
        /// Each button's Tag is its one-character key ("0" to "9", "*" or "#"). Once the plan has
        /// accepted the call, further presses are ignored.
        /// </summary>
        private void keypadButton_Click(object sender, EventArgs e)
        {
            if (!dialPlan.Accepted)
            {
                handsetScreen.Text += Convert.ToString(((Button) sender).Tag);
            }
        }

        /// <summary>
        /// Reads the hook state from the keypad's Enabled flag, so anything that enables or
        /// disables panelKeypad also changes what onHook reports.
        /// </summary>
        private bool onHook
        {
            get { return !panelKeypad.Enabled; }
        }


        private void handsetLiftButton_Click(object sender, EventArgs e)
        {
            if (onHook)
            {
                liftHandset();
            }
            else
            {
                hangupHandset();
            }
        }

        /// <summary>
        /// handsetScreen is enabled before its text is cleared, so the resulting TextChanged passes
        /// the empty string to dialPlan. That runs while the keypad is still disabled, so the
        /// handler skips candidate highlighting. Timer lengths are reloaded from the options on
        /// every lift, then the plan is reset.
        /// </summary>
        private void liftHandset()
        {
            handsetScreen.Enabled = true;
            handsetScreen.Text = string.Empty;

            handsetLiftButton.Text = "Hang Up";
            panelKeypad.Enabled = true;
            tableLayoutPanelTimers.Enabled = true;

            setDialPlanTimes();

            dialPlan.Reset();
        }

        private void hangupHandset()
        {
            // The screen is disabled before the prompt text is written, so
            // handsetScreen_TextChanged does not feed the prompt to dialPlan as dialled keys.
            handsetScreen.Enabled = false;
            handsetScreen.Text = @"Lift handset to dial";

            handsetLiftButton.Text = "Lift Handset";
            panelKeypad.Enabled = false;
            tableLayoutPanelTimers.Enabled = false;

            dialPlan.Reset();
        }


        /// <summary>
        /// Both candidate fonts are copies of the rich text box's current selection font, one with
        /// Bold added. The timer events are subscribed last, after the data set, candidates and
        /// timer lengths are in place.
        /// </summary>
        private void Sipura3000EmulaotrForm_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                Font normalfont = richTextBoxPlanCandidates.SelectionFont;
                fontNormalDialPlanCandidate = new Font(normalfont, normalfont.Style);
                fontBoldDialPlanCandidate = new Font(normalfont, normalfont.Style | FontStyle.Bold);

                managerDataSet.Initialise();

                errorCheck();
                updateDialPlanCandidates();
                setDialPlanTimes();

                dialPlan.ShortTimerChanged += shortTimeChangedHandler;
                dialPlan.LongTimerChanged += longTimeChangedHandler;
            }
        }


        /// <summary>
        /// The options store timer lengths in tenths of a second: a ShortTimer of 30 becomes 3000
        /// ms, that is 3 s.
        /// </summary>
        private void setDialPlanTimes()
        {
            dialPlan.ShortTime = TimeSpan.FromMilliseconds(managerDataSet.SipuraOptions.ShortTimer * 100);
            dialPlan.LongTime = TimeSpan.FromMilliseconds(managerDataSet.SipuraOptions.LongTimer * 100);
        }


        /// <summary>
        /// Returns true when the plan has errors. In that case the whole handset panel is disabled
        /// and the error text is attached to the plan label.
        /// </summary>
        private bool errorCheck()
        {
            bool result = false;
            if (!dialPlan.IsValid())
            {
                errorProvider.SetError(labelDialPlan, dialPlan.Errors);
                handsetPanel.Enabled = false;
                result = true;
            }
            else
            {
                errorProvider.SetError(labelDialPlan, null);
                handsetPanel.Enabled = true;
            }
            return result;
        }


        /// <summary>
        /// Any plan change clears earlier test results. The candidate list is rebuilt only while
        /// the user is typing in this box. When the text arrives through data binding or from
        /// richTextBoxPlanCandidates_TextChanged, the list is left as it is, so the user's edit in
        /// the candidate box is not overwritten.
        /// </summary>
        private void textBoxDialPlan_TextChanged(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                clearTestResults();

                dialPlan.Text = textBoxDialPlan.Text;

                if (textBoxDialPlan.Focused)
                {
                    updateDialPlanCandidates();
                }
            }
        }


        /// <summary>
        /// Clears the list and refills it only for a valid plan, so an invalid plan leaves the list
        /// empty. Highlighting is then redone against the new lines.
        /// </summary>
        private void updateDialPlanCandidates()
        {
            richTextBoxPlanCandidates.SuspendLayout();
            richTextBoxPlanCandidates.Clear();
            if (!errorCheck())
            {
                string[] lines = dialPlan.GetCandidates();
                richTextBoxPlanCandidates.Lines = lines;
            }
            richTextBoxPlanCandidates.ResumeLayout();

            updateLine1DialPlanElementsMatchState();
        }


        private void updateLine1DialPlanElementsMatchState()
        {
            richTextBoxPlanCandidates.SuspendLayout();

            richTextBoxPlanCandidates.SelectAll();
            // Highlighting happens only off hook. On hook the select-all and deselect still run,
            // but no fonts change.
            if (!onHook)
            {
                highlightMatchingCandidates(DialPlanMatch.AnyMatch, false);
            }
            richTextBoxPlanCandidates.DeselectAll();

            richTextBoxPlanCandidates.ResumeLayout();
        }


        /// <summary>
        /// Line i of the rich text box is assumed to hold candidate i from GetCandidates, because
        /// each line is addressed by its candidate's index. A banned match takes precedence: all
        /// earlier highlights are cleared, only that line is bolded, and the scan stops. Otherwise
        /// any result sharing a bit with matchFlags is bolded, and firstMatchOnly stops the scan at
        /// the first one.
        /// </summary>
        private void highlightMatchingCandidates(DialPlanMatch matchFlags, bool firstMatchOnly)
        {
            clearAllCandidateHighlighting();

            string keys = handsetScreen.Text;
            string[] candidates = dialPlan.GetCandidates();

            int lineIndex = 0;
            foreach (string candidate in candidates)
            {
                DialPlanMatch testMatch = DialPlan.TestKeySequence(keys, candidate);

                if (testMatch == DialPlanMatch.BannedMatch)
                {
                    clearAllCandidateHighlighting();
                    highlightCandidate(lineIndex);
                    break;
                }
                if ((testMatch & matchFlags) != 0)
                {
                    highlightCandidate(lineIndex);
                    if (firstMatchOnly)
                    {
                        break;
                    }
                }

                lineIndex++;
            }
        }


        private void handsetScreen_TextChanged(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                // Keys reach the plan only before acceptance and only while the screen is enabled,
                // but the status labels are refreshed on every change.
                if (!dialPlan.Accepted && handsetScreen.Enabled)
                {
                    dialPlan.KeysPressed(handsetScreen.Text);
                    updateLine1DialPlanElementsMatchState();
                }
                updateLineStatus();
            }
        }


        /// <summary>
        ///   Update line status display.
        /// </summary>
        private void updateLineStatus()
        {
            string statusText = string.Empty;
            string planStatus = string.Empty;
            bool isFinalNotice = false;
            // Unknown and PartialMatch without a timer-forced call count as still dialling. The
            // other states are final notices, which are shown in bold.
            switch (dialPlan.State)
            {
                case DialPlanMatch.Unknown:
                    statusText = @"On hook";
                    planStatus = "";
                    break;
                case DialPlanMatch.NoMatch:
                    statusText = @"On hook";
                    planStatus = "CALL REJECTED";
                    isFinalNotice = true;
                    break;
                case DialPlanMatch.PartialMatch:
                    if (!dialPlan.TimerForcedCall)
                    {
                        statusText = @"On hook";
                        planStatus = "Partial match";
                    }
                    else
                    {
                        statusText = @"Off hook";
                        planStatus = "Timer forced dial";
                        isFinalNotice = true;
                    }
                    break;
                case DialPlanMatch.Matches:
                    statusText = string.Format("Off hook: {0}", dialPlan.LineUsed);
                    planStatus = "Plan matched";
                    isFinalNotice = true;
                    break;
                case DialPlanMatch.BannedMatch:
                    statusText = @"On hook";
                    planStatus = "CALL BLOCKED";
                    isFinalNotice = true;
                    break;
                default:
                    statusText = "ERROR";
                    planStatus = "ERROR";
                    isFinalNotice = true;
                    break;
            }

            // A new font is built on each call from the label's current font, with Bold cleared
            // and then re-added for final notices. The bold-free intermediate is released at once.
            Font normalfont = handsetPlanStatusLabel.Font;
            var style = normalfont.Style & ~FontStyle.Bold;
            Font newFont = new Font(normalfont, style);
            if (isFinalNotice)
            {
                Font regularFont = newFont;
                newFont = new Font(newFont, newFont.Style | FontStyle.Bold);
                regularFont.Dispose();
            }
            handsetPlanStatusLabel.Font = newFont;
            // Until it is first set, the label shows its parent's font, which is not ours to release.
            if (fontPlanStatus != null)
            {
                fontPlanStatus.Dispose();
            }
            fontPlanStatus = newFont;

            handsetLineStatusLabel.Text = string.Format("Line: {0}", statusText);
            handsetPlanStatusLabel.Text = string.Format("{0}", planStatus);
        }


        private void aboutSipura3000DialPlanEmulatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HelpAboutForm dlg = new HelpAboutForm();
            dlg.ShowDialog();
        }


        private void handsetScreen_KeyDown(object sender, KeyEventArgs e)
        {
            // Mirrors the keypad guard: after acceptance, typed keys are swallowed so the screen
            // text stops changing.
            if (dialPlan.Accepted)
            {
                e.SuppressKeyPress = true;
            }
        }


        /// <summary>
        /// Blocks the UI thread for 25 ms, then forces the handset and candidate list to repaint so
        /// each step of a test run is visible.
        /// </summary>
        private void delay()
        {
            Thread.Sleep(25);
            handsetPanel.Refresh();
            richTextBoxPlanCandidates.Refresh();
        }


        /// <summary>
        /// Repeats the pause count times: delay(2) is about 50 ms plus two repaints.
        /// </summary>
        private void delay(int count)
        {
            while (count-- > 0)
            {
                delay();
            }
        }


        /// <summary>
        /// Finds the keypad button whose Tag character equals keyChar and clicks it, so the key
        /// goes through keypadButton_Click like a real press. Returns false for characters with no
        /// button, such as '-'.
        /// </summary>
        private bool keypadClick(char keyChar)
        {
            bool result = false;
            foreach (Control button in tableLayoutPanelKeypad.Controls)
            {
                Button keypadButton = button as Button;
                if (keypadButton != null)
                {
                    if (keyChar == Convert.ToChar(keypadButton.Tag))
                    {
                        keypadButton.PerformClick();
                        delay();
                        result = true;
                        break;
                    }
                }
            }
            return result;
        }


        private void buttonTestAll_Click(object sender, EventArgs e)
        {
            // Also wired to the Test All menu item.
            clearTestResults();

            runTestNumbers(addressBookDataGridView.Rows);
        }


        private void runTestNumbers(DataGridViewRowCollection gridRows)
        {
            // Every grid row is visited. testNumber skips rows with no bound data item.
            foreach (DataGridViewRow gridRow in gridRows)
            {
                testNumber(gridRow);
            }
        }


        private void testNumber(DataGridViewRow gridRow)
        {
            // Each test must start from a fresh lift, so a handset left off hook is hung up first.
            if (!onHook)
            {
                hangupHandset();
                delay();
            }

            DataRowView rowView = (DataRowView) gridRow.DataBoundItem;
            if (rowView != null)
            {
                // The row is coloured with the highlight colour while it runs, then red for a fail
                // or green for a pass.
                gridRow.DefaultCellStyle.BackColor = SystemColors.Highlight;
                if (!testPhoneNumber(rowView))
                {
                    gridRow.DefaultCellStyle.BackColor = Color.OrangeRed;
                }
                else
                {
                    gridRow.DefaultCellStyle.BackColor = Color.LightGreen;
                }
            }
        }


        /// <summary>
        ///   Dial the test number one digit at a time, stopping once the dial plan has accepted the call, and compare the outcome with the expected result.
        /// </summary>
        private bool testPhoneNumber(DataRowView dataRowView)
        {
            DataRow dataRow = dataRowView.Row;

            // Clears the previous result before dialling so a stale value is not shown during the
            // run.
            dataRow["TestResultID"] = DBNull.Value;
            dataRow["TestResult"] = "";
            addressBookDataGridView.Refresh();

            // A DBNull Number cannot be cast to string and throws here.
            string number = (string) dataRow["Number"];

            liftHandset();
            delay();
            // Spaces are skipped, and dialling stops as soon as the plan accepts. For "1234 567"
            // accepted after "1234", the remaining digits are never pressed. Other characters
            // without a keypad button are silently dropped by keypadClick.
            while (number.Length > 0 && !dialPlan.Accepted)
            {
                char nextChar = number[0];
                if (nextChar != ' ')
                {
                    keypadClick(nextChar);
                }
                number = number.Substring(1);
            }

            int resultID;
            // A full match or a timer-forced call counts as dial-out. A partial match with the
            // long timer still running counts as warm dial. Anything else counts as blocked and
            // also sets a row error.
            if (dialPlan.State == DialPlanMatch.Matches || dialPlan.TimerForcedCall)
            {
                resultID = managerDataSet.ExpectedResults.DialOutID;
            }
            else if (dialPlan.State == DialPlanMatch.PartialMatch && dialPlan.LongTimerRunning)
            {
                resultID = managerDataSet.ExpectedResults.WarmDialID;
            }
            else
            {
                resultID = managerDataSet.ExpectedResults.BlockID;
                dataRow.RowError = "xxx";
            }

            dataRow["TestResultID"] = resultID;
            // Dial-out and warm-dial results show the result name plus the line used. Blocked
            // shows only the name. The three IDs must exist as keys in ExpectedResults for Find to
            // return a row.
            if (resultID == managerDataSet.ExpectedResults.DialOutID || resultID == managerDataSet.ExpectedResults.WarmDialID)
            {
                dataRow["TestResult"] = string.Format("{0}: {1}", managerDataSet.ExpectedResults.Rows.Find(resultID)["Result"], dialPlan.LineUsed);
            }
            else
            {
                dataRow["TestResult"] = string.Format("{0}", managerDataSet.ExpectedResults.Rows.Find(resultID)["Result"]);
            }
            addressBookDataGridView.Refresh();

            delay(2);
            hangupHandset();
            delay(2);

            // A test passes when the outcome equals the expected ResultID, and for dial-out or
            // warm dial also when LineUsed equals the row's Line exactly. An expected block passes
            // whatever Line holds. A DBNull ResultID cannot be cast to int and throws.
            bool passed = resultID == (int) dataRow["ResultID"];
            if (passed)
            {
                if (resultID == managerDataSet.ExpectedResults.DialOutID || resultID == managerDataSet.ExpectedResults.WarmDialID)
                {
                    passed = dialPlan.LineUsed == (string) dataRow["Line"];
                }
            }

            return passed;
        }


        /// <summary>
        /// Resets every line to the normal font in one selection.
        /// </summary>
        private void clearAllCandidateHighlighting()
        {
            richTextBoxPlanCandidates.SelectAll();
            richTextBoxPlanCandidates.SelectionFont = fontNormalDialPlanCandidate;
            richTextBoxPlanCandidates.DeselectAll();
        }


        private void highlightCandidate(int lineIndex)
        {
            // The character range of one line is bolded. The selection font is then set back to
            // normal at the collapsed caret, so text the user types next in the box is not bold.
            int selStart = richTextBoxPlanCandidates.GetFirstCharIndexFromLine(lineIndex);
            int selLength = richTextBoxPlanCandidates.Lines[lineIndex].Length;
            richTextBoxPlanCandidates.Select(selStart, selLength);
            richTextBoxPlanCandidates.SelectionFont = fontBoldDialPlanCandidate;
            richTextBoxPlanCandidates.DeselectAll();
            richTextBoxPlanCandidates.SelectionFont = fontNormalDialPlanCandidate;
        }


        private void shortTimeChangedHandler(DialPlan sender, int newValue)
        {
            // Moves the short timer's progress bar. When it reaches zero off hook, only the first
            // full match is highlighted and the status is refreshed.
            progressBarShortTimer.Value = newValue;
            if (newValue == 0 && !onHook)
            {
                highlightMatchingCandidates(DialPlanMatch.Matches, true);
                updateLineStatus();
            }
        }


        private void longTimeChangedHandler(DialPlan sender, int newValue)
        {
            // Moves the long timer's progress bar. When it reaches zero off hook, the first
            // candidate of any match type is highlighted.
            progressBarLongTimer.Value = newValue;
            if (newValue == 0 && !onHook)
            {
                highlightMatchingCandidates(DialPlanMatch.AnyMatch, true);
                updateLineStatus();
            }
        }


        private void sipuraSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var dlg = new SipuraOptions();
            // The dialog works in units ten times larger than the stored tenths: a stored 30 shows
            // as 3, and a 3 entered is stored back as 30. The new times are applied at once.
            dlg.ShortTime = managerDataSet.SipuraOptions.ShortTimer/10;
            dlg.LongTime = managerDataSet.SipuraOptions.LongTimer/10;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                managerDataSet.SipuraOptions.ShortTimer = dlg.ShortTime*10;
                managerDataSet.SipuraOptions.LongTimer = dlg.LongTime*10;

                setDialPlanTimes();
            }
        }


        private void toolStripMenuItemSave_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItemSaveAs_Click(object sender, EventArgs e)
        {
            // Writes the whole data set, including the plan and the phone book, to the chosen XML
            // file.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string filename = saveFileDialog.FileName;
                managerDataSet.WriteXml(filename);
            }
        }


        private void toolStripMenuItemFileOpen_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string filename = openFileDialog.FileName;
                SuspendLayout();
                // The grid's binding is saved here so it can be restored after the data set is
                // reloaded.
                object source = addressBookDataGridView.DataSource;
                string member = addressBookDataGridView.DataMember;
                // The grid is detached during Clear and ReadXml, then rebound to the same source
                // and member afterwards. Adding rows stays off until then, or Mono's grid takes the
                // last row it binds for its new row and adds a blank one.
                addressBookDataGridView.AllowUserToAddRows = false;
                addressBookDataGridView.DataSource = null;
                addressBookDataGridView.DataMember = null;
                // Clear empties every table before the read, so the file replaces the current data
                // instead of merging with it. That also empties ExpectedResults, which is why it
                // is initialised again afterwards.
                managerDataSet.Clear();
                managerDataSet.ReadXml(filename);
                managerDataSet.ExpectedResults.Initialise();
                addressBookDataGridView.DataSource = source;
                addressBookDataGridView.DataMember = member;
                addressBookDataGridView.AllowUserToAddRows = true;
                // The plan text box updates through binding while it is not focused, so its
                // handler does not rebuild the candidates. That has to be done here.
                updateDialPlanCandidates();
                ResumeLayout();
            }
        }


        private void richTextBoxPlanCandidates_TextChanged(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                // Only edits the user makes in this box are pushed back. The plan is rebuilt from
                // the candidate lines, and its text is written to textBoxDialPlan, whose handler
                // then clears test results but leaves this list alone because that box is not
                // focused.
                if (richTextBoxPlanCandidates.Focused)
                {
                    dialPlan.Candidates = richTextBoxPlanCandidates.Lines;
                    textBoxDialPlan.Text = dialPlan.Text;
                    errorCheck();
                }
            }
        }


        private void Sipura3000EmulaotrForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!DesignMode)
            {
                // Stores the window bounds on close for Sipura3000EmulaotrForm_Shown to restore.
                UserPersistence.WindowLocationX = Left;
                UserPersistence.WindowLocationY = Top;
                UserPersistence.WindowWidth = Width;
                UserPersistence.WindowHeight = Height;
            }
        }


        private void Sipura3000EmulaotrForm_Shown(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                // An X of 0 is read as "nothing stored", so a window last closed at exactly X = 0
                // opens at its default position.
                if (UserPersistence.WindowLocationX != 0)
                {
                    Left = UserPersistence.WindowLocationX;
                    Top = UserPersistence.WindowLocationY;
                    Width = UserPersistence.WindowWidth;
                    Height = UserPersistence.WindowHeight;
                }
            }
        }


        private void contextMenuStripTestNumbers_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The item is recognised by its text starting with "Test", so renaming it in the
            // resources changes what this matches.
            if (e.ClickedItem.Text.StartsWith("Test"))
            {
                testSelectedTestNumbers();
            }
        }


        private void addressBookDataGridView_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A row-header click tests the rows currently selected.
            testSelectedTestNumbers();
        }


        private void addressBookDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click tests the selected rows, in the same way as the context menu.
            testSelectedTestNumbers();
        }


        private void testSelectedTestNumbers()
        {
            if (!DesignMode)
            {
                // With nothing selected, the current row is selected and tested instead.
                if (addressBookDataGridView.SelectedRows.Count == 0 && addressBookDataGridView.CurrentRow != null)
                {
                    addressBookDataGridView.CurrentRow.Selected = true;
                }
                foreach (DataGridViewRow gridRow in addressBookDataGridView.SelectedRows)
                {
                    testNumber(gridRow);
                }
            }
        }


        private void clearTestResults()
        {
            if (!DesignMode)
            {
                // Colours and TestResult text are reset, but TestResultID keeps its last value
                // until the next test on that row.
                foreach (DataGridViewRow gridRow in addressBookDataGridView.Rows)
                {
                    DataRowView rowView = (DataRowView) gridRow.DataBoundItem;
                    if (rowView != null)
                    {
                        gridRow.DefaultCellStyle.BackColor = SystemColors.Control;
                        DataRow dataRow = rowView.Row;
                        dataRow["TestResult"] = "";
                    }
                }
                addressBookDataGridView.Refresh();
            }
        }
    }
}
