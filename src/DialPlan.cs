using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;


namespace IxvoRio.SipuraDialPlanManager
{
    /// <summary>
    ///   Handles a change of an interdigit timer's value, which runs from 100 down to 0.
    /// </summary>
    public delegate void DialPlanTimerChangedHandler(DialPlan sender, int newValue);


    /// <summary>
    ///   Sipura 3000 dial plan: its rules, their validation, the matching of the keys dialled and
    ///   the interdigit timers.
    /// </summary>
    public class DialPlan : Component
    {
        /// <summary>
        ///   Line used by a rule that does not route its call through a gateway.
        /// </summary>
        private const string DefaultLine = "Line 1";

        private string text = string.Empty;
        private string[] candidates = new string[0];
        private string errors;
        private int shortTimerValue;
        private int longTimerValue;

        /// <summary>
        ///   One timer serves both interdigit timers, as only one of them runs at a time.
        /// </summary>
        private readonly Timer timer;
        private bool timerIsLong;
        private DateTime timerStarted;
        private TimeSpan timerLength;


        public DialPlan(IContainer container)
        {
            container.Add(this);
            timer = new Timer(container);
            timer.Interval = 50;
            timer.Tick += timer_Tick;
        }


        public event DialPlanTimerChangedHandler ShortTimerChanged;

        public event DialPlanTimerChangedHandler LongTimerChanged;

        public TimeSpan ShortTime { get; set; }

        public TimeSpan LongTime { get; set; }

        public bool HasMatchingCandidate { get; set; }

        /// <summary>
        ///   Outcome of the keys pressed since the handset was lifted.
        /// </summary>
        public DialPlanMatch State { get; private set; }

        /// <summary>
        ///   True once the outcome of the call is final and no more keys are taken.
        /// </summary>
        public bool Accepted { get; private set; }

        /// <summary>
        ///   True when the long timer ran out on a partial match and forced the call.
        /// </summary>
        public bool TimerForcedCall { get; private set; }

        /// <summary>
        ///   "Line 1", or the gateway that the rule in use routes the call through.
        /// </summary>
        public string LineUsed { get; private set; }

        public bool LongTimerRunning
        {
            get { return timer.Enabled && timerIsLong; }
        }

        /// <summary>
        ///   The plan, as rules separated by '|', usually within parentheses.
        /// </summary>
        public string Text
        {
            get { return text; }
            set
            {
                text = value ?? string.Empty;
                string plan = text.Trim();
                if (plan.StartsWith("(") && plan.EndsWith(")"))
                {
                    plan = plan.Substring(1, plan.Length - 2);
                }

                List<string> messages = new List<string>();
                if (plan.Trim().Length == 0)
                {
                    candidates = new string[0];
                    messages.Add("The dial plan is empty.");
                }
                else
                {
                    candidates = plan.Split('|');
                    for (int i = 0; i < candidates.Length; i++)
                    {
                        string error = new Rule(candidates[i]).Error;
                        if (error != null)
                        {
                            messages.Add(string.Format("Rule {0} \"{1}\": {2}.", i + 1, candidates[i], error));
                        }
                    }
                }
                errors = messages.Count > 0 ? string.Join(Environment.NewLine, messages.ToArray()) : null;
            }
        }

        /// <summary>
        ///   The rules of the plan, one a line; setting them rebuilds Text.
        /// </summary>
        public string[] Candidates
        {
            get { return GetCandidates(); }
            set { Text = "(" + string.Join("|", value) + ")"; }
        }

        /// <summary>
        ///   What is wrong with the plan, or null when it is valid.
        /// </summary>
        public string Errors
        {
            get { return errors; }
        }

        public int ShortTimerValue
        {
            get { return shortTimerValue; }
            set
            {
                if (value != shortTimerValue)
                {
                    shortTimerValue = value;
                    if (ShortTimerChanged != null)
                    {
                        ShortTimerChanged(this, value);
                    }
                }
            }
        }

        public int LongTimerValue
        {
            get { return longTimerValue; }
            set
            {
                if (value != longTimerValue)
                {
                    longTimerValue = value;
                    if (LongTimerChanged != null)
                    {
                        LongTimerChanged(this, value);
                    }
                }
            }
        }


        public string[] GetCandidates()
        {
            return (string[]) candidates.Clone();
        }


        public bool IsValid()
        {
            return errors == null;
        }


        /// <summary>
        ///   Tests the keys against one rule: NoMatch, PartialMatch when more keys are needed,
        ///   Matches when the whole rule is matched, both when it could take more keys, and
        ///   BannedMatch when the whole of a barred rule is matched.
        /// </summary>
        public static DialPlanMatch TestKeySequence(string keys, string rule)
        {
            return new Rule(rule).Test(keys);
        }


        /// <summary>
        ///   Sets the state of the call from all keys pressed since the handset was lifted, and
        ///   restarts the interdigit timers.
        /// </summary>
        public void KeysPressed(string keys)
        {
            Rule firstFull = null;
            Rule firstPartial = null;
            bool banned = false;
            foreach (string candidate in candidates)
            {
                Rule rule = new Rule(candidate);
                DialPlanMatch match = rule.Test(keys);
                banned |= match == DialPlanMatch.BannedMatch;
                if (firstFull == null && (match & DialPlanMatch.Matches) != 0)
                {
                    firstFull = rule;
                }
                if (firstPartial == null && (match & DialPlanMatch.PartialMatch) != 0)
                {
                    firstPartial = rule;
                }
            }

            HasMatchingCandidate = firstFull != null;
            TimerForcedCall = false;
            LineUsed = null;
            Accepted = true;
            if (keys.Length == 0)
            {
                State = DialPlanMatch.Unknown;
                Accepted = false;
                stopTimers();
            }
            else if (banned)
            {
                State = DialPlanMatch.BannedMatch;
                stopTimers();
            }
            else if (firstFull != null)
            {
                // The call is placed at once when no rule could take more keys, or when the
                // matching rule's short timer is S0; else the short timer places it.
                State = DialPlanMatch.Matches;
                LineUsed = firstFull.Line;
                TimeSpan time = firstFull.ShortSeconds >= 0 ? TimeSpan.FromSeconds(firstFull.ShortSeconds) : ShortTime;
                if (firstPartial != null && time > TimeSpan.Zero)
                {
                    Accepted = false;
                    startTimer(false, time);
                }
                else
                {
                    stopTimers();
                }
            }
            else if (firstPartial != null)
            {
                State = DialPlanMatch.PartialMatch;
                LineUsed = firstPartial.Line;
                Accepted = false;
                startTimer(true, firstPartial.LongSeconds >= 0 ? TimeSpan.FromSeconds(firstPartial.LongSeconds) : LongTime);
            }
            else
            {
                State = DialPlanMatch.NoMatch;
                stopTimers();
            }
        }


        /// <summary>
        ///   Back to the state of a handset just lifted: no keys, no outcome, timers stopped.
        ///   LineUsed stays until the next keys, as the form compares it after hanging up.
        /// </summary>
        public void Reset()
        {
            State = DialPlanMatch.Unknown;
            Accepted = false;
            TimerForcedCall = false;
            HasMatchingCandidate = false;
            stopTimers();
        }


        private void startTimer(bool isLong, TimeSpan length)
        {
            timer.Stop();
            timerIsLong = isLong;
            timerLength = length;
            timerStarted = DateTime.Now;
            ShortTimerValue = isLong ? 0 : 100;
            LongTimerValue = isLong ? 100 : 0;
            timer.Start();
        }


        private void stopTimers()
        {
            timer.Stop();
            ShortTimerValue = 0;
            LongTimerValue = 0;
        }


        private void timer_Tick(object sender, EventArgs e)
        {
            double spent = (DateTime.Now - timerStarted).TotalMilliseconds;
            double part = timerLength.TotalMilliseconds > 0 ? spent / timerLength.TotalMilliseconds : 1;
            int value = Math.Max(0, (int) Math.Ceiling(100 * (1 - part)));
            if (value == 0)
            {
                // The outcome is set before the value 0 is raised, as the handlers read it then.
                timer.Stop();
                Accepted = true;
                TimerForcedCall = timerIsLong;
            }
            if (timerIsLong)
            {
                LongTimerValue = value;
            }
            else
            {
                ShortTimerValue = value;
            }
        }


        /// <summary>
        ///   One rule of the plan, read into the keys that each of its elements takes.
        /// </summary>
        private class Rule
        {
            private const string Digits = "0123456789";
            private const string KeypadKeys = Digits + "*#";

            /// <summary>
            ///   The keys each element takes, and whether it repeats ('.').
            /// </summary>
            private readonly List<string> elements = new List<string>();
            private readonly List<bool> repeats = new List<bool>();
            private bool banned;

            public int ShortSeconds = -1;
            public int LongSeconds = -1;
            public string Line = DefaultLine;
            public string Error;


            public Rule(string rule)
            {
                if (rule.Trim().Length == 0)
                {
                    Error = "the rule is empty";
                }
                else
                {
                    read(rule);
                }
            }


            private void read(string rule)
            {
                for (int i = 0; i < rule.Length && Error == null; i++)
                {
                    char c = rule[i];
                    if (KeypadKeys.IndexOf(c) >= 0)
                    {
                        add(c.ToString());
                    }
                    else if (c == 'x')
                    {
                        add(Digits);
                    }
                    else if (c == '[')
                    {
                        i = readSet(rule, i);
                    }
                    else if (c == '<')
                    {
                        i = readSubstitution(rule, i);
                    }
                    else if (c == '.')
                    {
                        if (elements.Count == 0)
                        {
                            Error = "'.' has nothing to repeat";
                        }
                        else
                        {
                            repeats[repeats.Count - 1] = true;
                        }
                    }
                    else if (c == '!')
                    {
                        banned = true;
                    }
                    else if ((c == 'S' || c == 'L') && i + 1 < rule.Length && char.IsDigit(rule[i + 1]))
                    {
                        int start = i + 1;
                        while (i + 1 < rule.Length && char.IsDigit(rule[i + 1]))
                        {
                            i++;
                        }
                        int seconds = int.Parse(rule.Substring(start, i + 1 - start));
                        if (c == 'S')
                        {
                            ShortSeconds = seconds;
                        }
                        else
                        {
                            LongSeconds = seconds;
                        }
                    }
                    else if (c != ',' && !char.IsWhiteSpace(c))
                    {
                        Error = string.Format("unknown character '{0}'", c);
                    }
                }
            }


            private void add(string keys)
            {
                elements.Add(keys);
                repeats.Add(false);
            }


            /// <summary>
            ///   Reads "[...]", one key out of a set with digit ranges; returns the index of ']'.
            /// </summary>
            private int readSet(string rule, int start)
            {
                int end = rule.IndexOf(']', start);
                if (end < 0)
                {
                    Error = "'[' is not closed";
                    return rule.Length;
                }
                string keys = string.Empty;
                for (int i = start + 1; i < end; i++)
                {
                    char c = rule[i];
                    if (KeypadKeys.IndexOf(c) < 0)
                    {
                        Error = string.Format("unknown character '{0}' in a set", c);
                    }
                    else if (i + 2 < end && rule[i + 1] == '-')
                    {
                        for (char key = c; key <= rule[i + 2]; key++)
                        {
                            keys += key;
                        }
                        i += 2;
                    }
                    else
                    {
                        keys += c;
                    }
                }
                add(keys);
                return end;
            }


            /// <summary>
            ///   Reads "&lt;dialled:sent&gt;": the dialled keys are matched, and a sent "@gw0"
            ///   routes the call through that gateway. Returns the index of '&gt;'.
            /// </summary>
            private int readSubstitution(string rule, int start)
            {
                int end = rule.IndexOf('>', start);
                if (end < 0)
                {
                    Error = "'<' is not closed";
                    return rule.Length;
                }
                string[] parts = rule.Substring(start + 1, end - start - 1).Split(new[] { ':' }, 2);
                read(parts[0]);
                int gateway = parts.Length > 1 ? parts[1].IndexOf('@') : -1;
                if (gateway >= 0)
                {
                    Line = parts[1].Substring(gateway + 1);
                }
                return end;
            }


            public DialPlanMatch Test(string keys)
            {
                if (Error != null)
                {
                    return DialPlanMatch.NoMatch;
                }

                // The positions in the rule that the keys so far can have reached.
                int count = elements.Count;
                bool[] reached = new bool[count + 1];
                reached[0] = true;
                skipRepeats(reached);
                foreach (char key in keys)
                {
                    bool[] next = new bool[count + 1];
                    bool any = false;
                    for (int i = 0; i < count; i++)
                    {
                        if (reached[i] && elements[i].IndexOf(key) >= 0)
                        {
                            next[repeats[i] ? i : i + 1] = true;
                            any = true;
                        }
                    }
                    if (!any)
                    {
                        return DialPlanMatch.NoMatch;
                    }
                    reached = next;
                    skipRepeats(reached);
                }

                bool whole = reached[count];
                bool more = Array.IndexOf(reached, true, 0, count) >= 0;
                if (whole && banned)
                {
                    return DialPlanMatch.BannedMatch;
                }
                DialPlanMatch result = (whole ? DialPlanMatch.Matches : 0) | (more ? DialPlanMatch.PartialMatch : 0);
                return result == 0 ? DialPlanMatch.NoMatch : result;
            }


            /// <summary>
            ///   A repeated element may be matched zero times, so the position after it is
            ///   reached too.
            /// </summary>
            private void skipRepeats(bool[] reached)
            {
                for (int i = 0; i < elements.Count; i++)
                {
                    if (reached[i] && repeats[i])
                    {
                        reached[i + 1] = true;
                    }
                }
            }
        }
    }
}
