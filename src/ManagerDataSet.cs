using System.Data;


namespace IxvoRio.SipuraDialPlanManager
{
    /// <summary>
    ///   The dial plan, the test numbers and the options, as saved to and read from a file.
    /// </summary>
    public class ManagerDataSet : DataSet
    {
        /// <summary>
        ///   Plan shown when the program starts.
        /// </summary>
        private const string DefaultPlan = "(*xx|[3469]11|0|00|[2-9]xxxxxx|1xxx[2-9]xxxxxxS0|xxxxxxxxxxxx.|1900xxxxxxx!|9,xx.<:@gw0>)";


        public ManagerDataSet()
        {
            Tables.Add("DialPlans").Columns.Add("Plan", typeof(string));

            ExpectedResults = new ExpectedResultsDataTable();

            // A new test number is an empty number expected to dial out on line 1, so that a row
            // left blank (Mono's grid adds one beside each row typed in) can still be tested.
            DataTable phoneBook = Tables.Add("PhoneBook");
            phoneBook.Columns.Add("Name", typeof(string));
            phoneBook.Columns.Add("Number", typeof(string)).DefaultValue = string.Empty;
            phoneBook.Columns.Add("Line", typeof(string)).DefaultValue = "Line 1";
            phoneBook.Columns.Add("ResultID", typeof(int)).DefaultValue = ExpectedResults.DialOutID;
            phoneBook.Columns.Add("TestResult", typeof(string));
            phoneBook.Columns.Add("TestResultID", typeof(int));

            Tables.Add(ExpectedResults);
            SipuraOptions = new SipuraOptionsDataTable();
            Tables.Add(SipuraOptions);
        }


        public ExpectedResultsDataTable ExpectedResults { get; private set; }

        public SipuraOptionsDataTable SipuraOptions { get; private set; }


        /// <summary>
        ///   Fills a new data set: the expected results, the default options and the default plan.
        /// </summary>
        public void Initialise()
        {
            ExpectedResults.Initialise();
            SipuraOptions.Rows.Add(30, 100);
            Tables["DialPlans"].Rows.Add(DefaultPlan);
        }


        /// <summary>
        ///   The results a test number can be expected to give.
        /// </summary>
        public class ExpectedResultsDataTable : DataTable
        {
            public readonly int DialOutID = 1;
            public readonly int WarmDialID = 2;
            public readonly int BlockID = 3;


            public ExpectedResultsDataTable() : base("ExpectedResults")
            {
                PrimaryKey = new[] { Columns.Add("ID", typeof(int)) };
                Columns.Add("Result", typeof(string));
            }


            /// <summary>
            ///   Adds whichever of the expected results is missing.
            /// </summary>
            public void Initialise()
            {
                addResult(DialOutID, "Dial out");
                addResult(WarmDialID, "Warm dial");
                addResult(BlockID, "Block");
            }


            private void addResult(int id, string result)
            {
                if (Rows.Find(id) == null)
                {
                    Rows.Add(id, result);
                }
            }
        }


        /// <summary>
        ///   The emulator's options, in one row; timers are in tenths of a second.
        /// </summary>
        public class SipuraOptionsDataTable : DataTable
        {
            public SipuraOptionsDataTable() : base("SipuraOptions")
            {
                Columns.Add("ShortTimer", typeof(int));
                Columns.Add("LongTimer", typeof(int));
            }


            public int ShortTimer
            {
                get { return (int) Rows[0]["ShortTimer"]; }
                set { Rows[0]["ShortTimer"] = value; }
            }

            public int LongTimer
            {
                get { return (int) Rows[0]["LongTimer"]; }
                set { Rows[0]["LongTimer"] = value; }
            }
        }
    }
}
