/*
 * Disposable object that records when it was last used.
 */
using System;

namespace Valravia.EKA.CommonExtensions
{
    public interface ICleanUpper : IDisposable
    {
        DateTime LastUsedTime { get; set; }
    }
}
