using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Xunit;


namespace IxvoRio.SipuraDialPlanManager.Tests
{
    public class DialPlanTests
    {
        private const string Plan = "(*xx|[3469]11|0|00|[2-9]xxxxxx|1xxx[2-9]xxxxxxS0|xxxxxxxxxxxx.|1900xxxxxxx!|9,xx.<:@gw0>)";

        private readonly DialPlan dialPlan = new DialPlan(new Container())
        {
            Text = Plan,
            ShortTime = TimeSpan.FromSeconds(3),
            LongTime = TimeSpan.FromSeconds(10)
        };


        [Theory]
        [InlineData("", "xx.", DialPlanMatch.PartialMatch)]
        [InlineData("*1", "*xx", DialPlanMatch.PartialMatch)]
        [InlineData("*12", "*xx", DialPlanMatch.Matches)]
        [InlineData("*123", "*xx", DialPlanMatch.NoMatch)]
        [InlineData("55", "xx.", DialPlanMatch.Matches | DialPlanMatch.PartialMatch)]
        [InlineData("7", "[1-3579]", DialPlanMatch.Matches)]
        [InlineData("4", "[1-3579]", DialPlanMatch.NoMatch)]
        [InlineData("912", "9,xx.<:@gw0>", DialPlanMatch.Matches | DialPlanMatch.PartialMatch)]
        [InlineData("0123", "<0:>123", DialPlanMatch.Matches)]
        [InlineData("1900", "1900xxxxxxx!", DialPlanMatch.PartialMatch)]
        [InlineData("19005551234", "1900xxxxxxx!", DialPlanMatch.BannedMatch)]
        public void TestKeySequenceFollowsTheRuleSyntax(string keys, string rule, DialPlanMatch expected)
        {
            Assert.Equal(expected, DialPlan.TestKeySequence(keys, rule));
        }


        [Theory]
        [InlineData("(*xx|9q1)", "Rule 2 \"9q1\": unknown character 'q'")]
        [InlineData("([2-9xx)", "Rule 1 \"[2-9xx\": '[' is not closed")]
        [InlineData("(9<:@gw0)", "Rule 1 \"9<:@gw0\": '<' is not closed")]
        [InlineData("(.1)", "Rule 1 \".1\": '.' has nothing to repeat")]
        [InlineData("(*xx||0)", "Rule 2 \"\": the rule is empty")]
        [InlineData("()", "The dial plan is empty")]
        public void MalformedPlanNamesTheRuleAndTheFault(string text, string error)
        {
            dialPlan.Text = text;

            Assert.False(dialPlan.IsValid());
            Assert.Contains(error, dialPlan.Errors);
        }


        [Fact]
        public void CandidatesRebuildThePlanText()
        {
            Assert.True(dialPlan.IsValid());
            Assert.Equal(9, dialPlan.GetCandidates().Length);

            dialPlan.Candidates = new[] { "*xx", "[2-9]xxxxxx" };

            Assert.Equal("(*xx|[2-9]xxxxxx)", dialPlan.Text);
            Assert.Equal(new[] { "*xx", "[2-9]xxxxxx" }, dialPlan.GetCandidates());
        }


        [Theory]
        [InlineData("", DialPlanMatch.Unknown, false, null)]
        [InlineData("5", DialPlanMatch.PartialMatch, false, "Line 1")]
        [InlineData("911", DialPlanMatch.Matches, false, "Line 1")]
        [InlineData("912", DialPlanMatch.Matches, false, "gw0")]
        [InlineData("*12", DialPlanMatch.Matches, true, "Line 1")]
        [InlineData("14085551234", DialPlanMatch.Matches, true, "Line 1")]
        [InlineData("19005551234", DialPlanMatch.BannedMatch, true, null)]
        [InlineData("#", DialPlanMatch.NoMatch, true, null)]
        public void KeysPressedDecidesTheCall(string keys, DialPlanMatch state, bool accepted, string line)
        {
            dialPlan.KeysPressed(keys);

            Assert.Equal(state, dialPlan.State);
            Assert.Equal(accepted, dialPlan.Accepted);
            Assert.Equal(line, dialPlan.LineUsed);
            Assert.Equal(state == DialPlanMatch.PartialMatch, dialPlan.LongTimerRunning);
        }


        [Theory]
        [InlineData("911", DialPlanMatch.Matches, false)]
        [InlineData("5", DialPlanMatch.PartialMatch, true)]
        public void RunOutTimerPlacesOrForcesTheCall(string keys, DialPlanMatch state, bool forced)
        {
            dialPlan.ShortTime = TimeSpan.FromMilliseconds(200);
            dialPlan.LongTime = TimeSpan.FromMilliseconds(300);
            bool acceptedAtZero = false;
            DialPlanTimerChangedHandler atZero = (sender, value) => acceptedAtZero |= value == 0 && sender.Accepted;
            dialPlan.ShortTimerChanged += atZero;
            dialPlan.LongTimerChanged += atZero;

            dialPlan.KeysPressed(keys);
            Stopwatch waited = Stopwatch.StartNew();
            while (!dialPlan.Accepted && waited.ElapsedMilliseconds < 3000)
            {
                Application.DoEvents();
            }

            Assert.True(acceptedAtZero);
            Assert.Equal(state, dialPlan.State);
            Assert.Equal(forced, dialPlan.TimerForcedCall);
            Assert.Equal(0, dialPlan.ShortTimerValue + dialPlan.LongTimerValue);
        }
    }
}
