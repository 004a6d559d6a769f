using System.ServiceProcess;

namespace ARSys.Service
{
    static class Program
    {
        /// <summary>
        /// The start of the service: hands it to the service host (mono-service or the Windows service manager).
        /// </summary>
        static void Main()
        {
            ServiceBase.Run(new ARService());
        }
    }
}
