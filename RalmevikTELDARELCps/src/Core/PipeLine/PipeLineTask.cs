/*
 * Base class for pipeline tasks. It holds appended trips and queues them when Execute first gets a
 * context. It counts finished trips and reports progress, per-trip results and the final outcome
 * through three events. Derived tasks may instead override Execute, drive their own trips, set
 * Status and raise Finished themselves, as the read and write tasks do. Finished is the only sign
 * that a task has ended.
 */
using Ralmevik.TELDAREL.Cps.Protocol.Trips;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ralmevik.TELDAREL.Cps.Core.PipeLine
{
    /// <summary>
    /// PipeLineTask 管线任务
    /// </summary>
    public abstract class PipeLineTask : IPipeLineTask, IProcessProgressReport
    {
        private readonly List<UeRoundTrip> _trips = new List<UeRoundTrip>();
        private PipeLineContext _context;

        public IEnumerable<UeRoundTrip> Trips
        {
            get
            {
                return _trips;
            }
        }
        // The progress window closes by itself once DelayCloseTime has passed.
        public bool DelayClose { get; set; }
        // Milliseconds after which the progress window closes by itself.
        public int DelayCloseTime { get; set; }
        public virtual PipeLineTaskResult Execute(PipeLineContext context)
        {
            // A second call returns Failure and queues nothing, so stored trips are sent once.
            if (_context != null) return PipeLineTaskResult.Failure;
            _context = context;
            _trips.ForEach(a => { _context.Enqueue(a); });
            return PipeLineTaskResult.Continue;
        }


        public virtual void AppendTrip(UeRoundTrip trip)
        {
            _trips.Add(trip);
            // Before Execute the context is null and the trip only waits in _trips; after it, the
            // trip is queued at once.
            _context?.Enqueue(trip);
            // TotalProgress tracks the trip count, so three appended trips make the third finish
            // the last one counted.
            TotalProgress = _trips.Count;

            trip.OnFinished += (s, e) =>
            {
                IncFinishedProgress(trip);
            };
        }

        public int TotalProgress { get; protected set; }
        public int FinishedProgress { get; protected set; }
        public int SuccessProgress { get; protected set; }

        public PipeLineTaskResult Status { get; protected set; }

        private void IncFinishedProgress(UeRoundTrip trip)
        {
            FinishedProgress += 1;
            // A failed trip marked BreakIfFailure ends the task as failed; a failed trip without
            // that flag still counts toward SuccessProgress and raises TripFinished with Succes
            // false.
            if (trip.FinishType != TripFinishType.Success && trip.BreakIfFailure)
            {
                Status = PipeLineTaskResult.Failure;
                ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "操作执行中断，可能无法连接或连接已中断。"));
            }
            else
            {
                SuccessProgress += 1;
                ThrowOnTripFinished(trip);
                // Finished(true) is raised only when the last counted trip lacks BreakIfFailure;
                // with TotalProgress 3, the third finish of such a trip completes the task.
                if (FinishedProgress == TotalProgress && !trip.BreakIfFailure)
                {
                    Status = PipeLineTaskResult.Success;
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, true, null));
                }
            }
        }


        public event EventHandler<TaskProgressEventArgs> Progressed;
        public event EventHandler<PipeLineTaskTripFinishArgs> TripFinished;
        public event EventHandler<PipeLineTaskFinishArgs> Finished;

        public void ThrowOnProgressed(string msg)
        {
            Progressed?.Invoke(this, new TaskProgressEventArgs(this, msg));
        }

        public void ThrowOnTripFinished(UeRoundTrip trip)
        {
            TripFinished?.Invoke(this, new PipeLineTaskTripFinishArgs(this, trip, trip.FinishType == TripFinishType.Success));
        }

        public void ThrowOnFinished(PipeLineTaskFinishArgs args)
        {
            Finished?.Invoke(this, args);
        }
    }
    /// <summary>
    /// FailureMsg holds either literal text or a key such as Cps.Task.PwdError; the defaults make a
    /// bare construction a success with no message.
    /// </summary>
    public class PipeLineTaskFinishArgs : EventArgs
    {
        public PipeLineTask Task { get; }
        public bool Succes { get; }
        public string FailureMsg { get; }

        public PipeLineTaskFinishArgs(PipeLineTask task, bool success = true, string fMsg = null)
        {
            Task = task;
            Succes = success;
            FailureMsg = fMsg;
        }
    }
    public class PipeLineTaskTripFinishArgs : EventArgs
    {
        public PipeLineTask Task { get; }
        public UeRoundTrip Trip { get; }
        public bool Succes { get; }
        public string FailureMsg { get; }

        public PipeLineTaskTripFinishArgs(PipeLineTask task, UeRoundTrip trip, bool success = true, string fMsg = null)
        {
            Task = task;
            Trip = trip;
            Succes = success;
            FailureMsg = fMsg;
        }
    }
}
