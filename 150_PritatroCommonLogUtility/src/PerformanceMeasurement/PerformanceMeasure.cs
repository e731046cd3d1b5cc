using System;
using System.Diagnostics;

namespace Pritatro.Common.LogUtility.PerformanceMeasurement
{
    /// <summary>
    /// A running time measurement. Disposing it stops it and writes its time to the performance log.
    /// </summary>
    public interface IPerformanceMeasurer : IDisposable
    {
        OperationInfo Operation { get; }
        TimeSpan Elapsed { get; }

        void Pause();
        void Resume();

        /// <summary>
        /// A measurement of a step of this one, written under this one's name.
        /// </summary>
        IPerformanceMeasurer StartAutomaticSubMeasurer(OperationInfo operation);
        IPerformanceMeasurer StartAutomaticSubMeasurer(string name);
    }

    /// <summary>
    /// Times operations with a stopwatch; paused time is left out. Each measurement is written to
    /// the "Performance" log when it is disposed, a sub-measurement prefixed with its parents' names.
    /// </summary>
    public class PerformanceMeasure : IPerformanceMeasurer
    {
        private const string LoggerName = "Performance";

        private readonly Stopwatch stopwatch = new Stopwatch();
        private readonly PerformanceMeasure parent;
        private bool disposed;

        private PerformanceMeasure(OperationInfo operation, PerformanceMeasure parent)
        {
            if (operation == null)
                throw new ArgumentNullException("operation");
            Operation = operation;
            this.parent = parent;
        }

        public OperationInfo Operation { get; private set; }

        public TimeSpan Elapsed
        {
            get { return stopwatch.Elapsed; }
        }

        /// <summary>
        /// Starts a measurement that ends and is written when it is disposed.
        /// </summary>
        public static IPerformanceMeasurer StartNewAutomatic(OperationInfo operation)
        {
            PerformanceMeasure measure = new PerformanceMeasure(operation, null);
            measure.stopwatch.Start();
            return measure;
        }

        public IPerformanceMeasurer StartAutomaticSubMeasurer(OperationInfo operation)
        {
            PerformanceMeasure measure = new PerformanceMeasure(operation, this);
            measure.stopwatch.Start();
            return measure;
        }

        public IPerformanceMeasurer StartAutomaticSubMeasurer(string name)
        {
            return StartAutomaticSubMeasurer(new OperationInfo(Operation.Type, name));
        }

        public void Pause()
        {
            stopwatch.Stop();
        }

        public void Resume()
        {
            if (!disposed)
                stopwatch.Start();
        }

        private string FullName
        {
            get { return parent == null ? Operation.ToString() : String.Concat(parent.FullName, " / ", Operation.Name); }
        }

        public void Dispose()
        {
            if (disposed)
                return;
            disposed = true;
            stopwatch.Stop();
            LogManager.GetLogger(LoggerName).Performance(FullName, "{0} ms", stopwatch.Elapsed.TotalMilliseconds);
        }
    }
}
