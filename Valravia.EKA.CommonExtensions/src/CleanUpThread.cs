/*
 * Repeatedly sleeps for sleepTime milliseconds, then calls Clean on the supplied ICleanUp, until
 * bContinue is cleared; run blocks its caller.
 */
using System;

namespace Valravia.EKA.CommonExtensions
{
    public class CleanUpThread
    {
        ICleanUp _cleanUP;
        int sleepTime;
        public bool bContinue;
        public CleanUpThread(ICleanUp cleanUP, int sleepTime)
        {
            _cleanUP = cleanUP;
            this.sleepTime = sleepTime;
            bContinue = true;
        }
        public void run()
        {
            // Checked once per pass, so clearing it mid-sleep still lets one more Clean run.
            while (bContinue)
            {
                try
                {
                    System.Threading.Thread.Sleep(sleepTime);
                }
                catch (Exception)
                { }
                _cleanUP.Clean();
            }
        }
    }
}
