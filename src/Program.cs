using System;
using System.Windows.Forms;


namespace IxvoRio.SipuraDialPlanManager
{
    /// <summary>
    ///   Starts the Sipura 3000 Dial Plan Manager.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.Run(new Sipura3000EmulaotrForm());
        }
    }
}
