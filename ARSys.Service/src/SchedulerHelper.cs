using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Valravia.Task.Common
{
    /// <summary>
    /// Finds the tasks of the service: a task is added by dropping its dll into the service's own folder.
    /// </summary>
    public static class SchedulerHelper
    {
        /// <summary>
        /// One instance of each public, non-abstract class implementing ITask found in the *.dll files
        /// beside the service's assembly.
        /// </summary>
        public static IEnumerable<ITask> GetAllTasks()
        {
            string folder = Path.GetDirectoryName(typeof(SchedulerHelper).Assembly.Location);
            return Directory.GetFiles(folder, "*.dll")
                .SelectMany(file => Assembly.LoadFrom(file).GetExportedTypes())
                .Where(type => type.IsClass && !type.IsAbstract && typeof(ITask).IsAssignableFrom(type))
                .Select(type => (ITask)Activator.CreateInstance(type));
        }
    }
}
