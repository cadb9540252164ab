/*
 * Declares the contract for pipeline tasks and the argument and context types they share. A task
 * receives a PipeLineContext in Execute and queues its round trips through that context.
 */
using System;
using System.Threading.Tasks;
using Ralmevik.TELDAREL.Cps.Protocol.Trips;

namespace Ralmevik.TELDAREL.Cps.Core.PipeLine
{
    /// <summary>
    /// A task the pipeline runs: Execute queues its first trips.
    /// </summary>
    public interface IPipeLineTask
    {
        PipeLineTaskResult Execute(PipeLineContext context);
    }

    /// <summary>
    /// A task whose progress the progress window shows.
    /// </summary>
    public interface IProcessProgressReport
    {
    }

    public class TaskProgressEventArgs : EventArgs
    {
        public IProcessProgressReport Task { get; set; }
        public string Message { get; set; }

        public TaskProgressEventArgs(IProcessProgressReport task, string msg)
        {
            Task = task;
            Message = msg;
        }
    }
    class TripFinishedEventArgs : EventArgs
    {
        public UeRoundTrip Trip { get; set; }
        public bool Success { get; }

        public TripFinishedEventArgs(UeRoundTrip trip)
        {
            Trip = trip;
            // Success is fixed when the arguments are built, so it does not follow later changes
            // to the trip.
            Success = trip.FinishType == Protocol.Trips.TripFinishType.Success;
        }
    }
    public class PipeLineContext
    {
        protected SerialportPipeLine PipeLine { get; private set; }
        public PipeLineContext(SerialportPipeLine pipeLine)
        {
            this.PipeLine = pipeLine;
        }

        public void Enqueue(UeRoundTrip trip)
        {
            PipeLine.Enqueue(trip);
        }

        public void ResetPipeLineBoadrate(int boadrate, bool reset)
        {
            // The context's pipeline is replaced by the one App.Instance returns, so every Enqueue
            // after this goes to the new pipeline.
            PipeLine = App.Instance.ResetPipeLineBoadrate(boadrate, reset);
        }

    }
}
