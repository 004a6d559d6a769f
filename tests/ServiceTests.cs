/*
 * An end-to-end test that runs the service under mono-service in a fresh temporary folder with a
 * compiled task assembly beside it. It waits for the first task to start and for the process to
 * catch SIGTERM, then sends SIGTERM. It checks that both tasks were stopped and that the failing
 * task's exception was written to stderr. Both output streams are read asynchronously into locked
 * builders.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using Microsoft.CSharp;
using Xunit;

namespace Tests
{
    public class ServiceTests
    {
        /// <summary>
        /// The failing task throws in OnStart but prints in OnStop, so the test can show that stop
        /// still reaches a task whose start failed.
        /// </summary>
        const string TaskSource = @"
public class GoodTask : Valravia.Task.Common.ITask {
    public void OnStart() { System.Console.WriteLine(""good start""); }
    public void OnStop() { System.Console.WriteLine(""good stop""); }
}
public class FailingTask : Valravia.Task.Common.ITask {
    public void OnStart() { throw new System.InvalidOperationException(""task failed""); }
    public void OnStop() { System.Console.WriteLine(""failing stop""); }
}";

        [Fact]
        public void ServiceStartsAndStopsEveryTaskAndLogsTheOneThatFails()
        {
            // The GUID in "N" format gives each run its own folder.
            string folder = Path.Combine(Path.GetTempPath(), "svc-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string exe = Path.Combine(folder, "ARSys.Service.exe");
            // Copying the service assembly under the exe name lets Tasks.dll be compiled against
            // it and found beside it at run time.
            File.Copy(typeof(ARSys.Service.ARService).Assembly.Location, exe);
            var options = new CompilerParameters(new[] { exe }, Path.Combine(folder, "Tasks.dll"));
            Assert.False(new CSharpCodeProvider().CompileAssemblyFromSource(options, TaskSource).Errors.HasErrors);

            string lockFile = Path.Combine(folder, "service.lock");
            // --no-daemon keeps the service in the foreground so the Process object tracks it, and
            // -l: names the lock file that the pid is read from below.
            var start = new ProcessStartInfo("mono-service", "--no-daemon -l:" + lockFile + " ARSys.Service.exe")
            {
                WorkingDirectory = folder, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true
            };
            var stdout = new StringBuilder();
            var stderr = new StringBuilder();
            using (var service = Process.Start(start))
            {
                // These handlers run on other threads while the test polls the builders, so each
                // access takes the builder's lock.
                service.OutputDataReceived += (s, e) => { lock (stdout) stdout.AppendLine(e.Data); };
                service.ErrorDataReceived += (s, e) => { lock (stderr) stderr.AppendLine(e.Data); };
                service.BeginOutputReadLine();
                service.BeginErrorReadLine();
                Assert.True(SpinWait.SpinUntil(() => { lock (stdout) return stdout.ToString().Contains("good start"); }, 20000));
                string pid = File.ReadAllText(lockFile).Trim();
                Assert.True(SpinWait.SpinUntil(() => CatchesSigTerm(pid), 20000));
                Process.Start("kill", "-TERM " + pid).WaitForExit();
                Assert.True(service.WaitForExit(20000));
                // The parameterless WaitForExit also waits for the redirected streams to drain, so
                // every line has been read before the builders are checked.
                service.WaitForExit();
            }
            Assert.Contains("good stop", stdout.ToString());
            Assert.Contains("failing stop", stdout.ToString());
            Assert.Contains("Scheduler: System.InvalidOperationException: task failed", stderr.ToString());
        }

        // mono-service handles SIGTERM only once it has started the service and set its handler.
        static bool CatchesSigTerm(string pid)
        {
            // SigCgt is a hex mask where bit n-1 marks signal n, so bit 14 is SIGTERM (15); for
            // example, "0000000000004000" gives 0x4000 & 0x4000, which is non-zero, so the result
            // is true.
            foreach (string line in File.ReadAllLines("/proc/" + pid + "/status"))
                if (line.StartsWith("SigCgt:"))
                    return (Convert.ToUInt64(line.Substring(7).Trim(), 16) & (1UL << 14)) != 0;
            // A status file without a SigCgt line counts as not catching the signal.
            return false;
        }
    }
}
