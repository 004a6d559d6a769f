/*
 * Contract for objects that CleanUpThread calls Clean on after each sleep.
 */
namespace Valravia.EKA.CommonExtensions
{
    public interface ICleanUp
    {
        int ExpirationTime
        {
            get;
            set;
        }

        int SleepTime
        {
            get;
            set;
        }
        void Clean();
    }
}
