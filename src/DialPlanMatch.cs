using System;


namespace IxvoRio.SipuraDialPlanManager
{
    /// <summary>
    ///   How a key sequence stands against one dial plan rule, or against the whole plan.
    /// </summary>
    [Flags]
    public enum DialPlanMatch
    {
        Unknown = 0,
        NoMatch = 1,
        PartialMatch = 2,
        Matches = 4,
        BannedMatch = 8,
        AnyMatch = PartialMatch | Matches
    }
}
