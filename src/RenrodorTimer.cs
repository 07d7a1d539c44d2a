/*
 * Exposes a System.Timers.Timer through ITimerInterface by forwarding each interface member to the
 * inherited one, so code holding the interface drives the real timer. Intervals are in
 * milliseconds. By default Elapsed fires on a thread-pool thread, not the UI thread, so handlers
 * that touch controls need marshaling such as the controls' Set helpers.
 */
using System.Diagnostics.CodeAnalysis;
using System.Timers;
using CyvaRen.Interface;

namespace CyvaRen
{
    [ExcludeFromCodeCoverage]
    public class RenrodorTimer : Timer, ITimerInterface
    {
        public RenrodorTimer()
            : base()
        {
        }
        
        public RenrodorTimer(double interval)
            : base(interval)
        {
        }

        event ElapsedEventHandler ITimerInterface.Elapsed
        {
            add { Elapsed += value; }
            remove { Elapsed -= value; }
        }

        bool ITimerInterface.AutoReset
        {
            get { return AutoReset; }
            set { AutoReset = value; }
        }

        bool ITimerInterface.Enabled
        {
            get { return Enabled; }
            set { Enabled = value; }
        }

        double ITimerInterface.Interval
        {
            get { return Interval; }
            set { Interval = value; }
        }

        void ITimerInterface.Start()
        {
            Start();
        }

        void ITimerInterface.Stop()
        {
            Stop();
        }
    }
}
