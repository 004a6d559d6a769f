/*
 * Hosts a set of scheduled tasks inside a Windows service, fetching them once when the service is
 * constructed and starting or stopping all of them concurrently. A task that throws during start
 * or stop is logged, and the others carry on.
 */
using System;
using System.Collections.Generic;
using System.ServiceProcess;
using System.Linq;
using Valravia.Task.Common;
using Valravia.Logger;
using System.Threading.Tasks;

namespace ARSys.Service
{
    public class ARService : ServiceBase
    {
        private IEnumerable<ITask> tasklist;
        private System.ComponentModel.IContainer components;
        public ARService()
        {
            InitializeComponent();
            // ToArray runs the lookup once, so OnStart and OnStop act on the same task instances.
            tasklist = SchedulerHelper.GetAllTasks().ToArray();
        }

        protected override void OnStart(string[] args)
        {
            // Parallel.ForEach returns only after every task's OnStart has returned, but the order
            // among tasks is not fixed.
            Parallel.ForEach(tasklist, t =>
            {
                try
                {
                    t.OnStart();
                }
                catch (Exception ex)
                {
                    // The exception is logged and not rethrown, so the service still reports
                    // started.
                    Log.Exception("Scheduler", ex);
                }
            });
        }

        protected override void OnStop()
        {
            Parallel.ForEach(tasklist, t =>
            {
                try
                {
                    t.OnStop();
                }
                catch (Exception ex)
                {
                    Log.Exception("Scheduler", ex);
                }
            });

        }

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            // 
            // ARService
            // 
            this.ServiceName = "wssvr";

        }
        #endregion
    }
}
