using Ralmevik.TELDAREL.Cps.Core.PipeLine;
using Ralmevik.TELDAREL.Cps.Data;
using System.Linq;

namespace Ralmevik.TELDAREL.Cps
{
    /// <summary>
    /// The radio: one pipeline at a time on the chosen port, running a read or a write task. The
    /// port is let go when the task finishes, so another window can use it.
    /// </summary>
    public partial class App
    {
        private SerialportPipeLine _pipeLine;
        private PipeLineTask _pipeLineTask;
        private readonly object _pipeLineLock = new object();

        /// <summary>
        /// Reads the radio; on success the file is built from what was read, with no path.
        /// </summary>
        public PipeLineTask ReadRadioFast(string portName, string password)
        {
            var task = new PipeLineCpsDataReadTask(password);
            task.Finished += (s, e) =>
            {
                if (e.Succes)
                    this.LoadData(new DataLayout(task.DataReaded.ToArray()), null);
            };
            this.RunTask(portName, task);
            return task;
        }

        /// <summary>
        /// Writes the data to the radio. Settings.Compe and Settings.Success tell the progress
        /// window the outcome: the radio's acknowledgement, as the stream checked it.
        /// </summary>
        public PipeLineCpsDataWriteTask WriteRadioFast(string portName, string password, byte[] data)
        {
            Settings.Compe = false;
            Settings.Success = false;
            var task = new PipeLineCpsDataWriteTask(password, (ushort)Settings.CpsDataStructVersion, data);
            task.Finished += (s, e) =>
            {
                Settings.Success = e.Succes && !_pipeLine.GetWriteRadioError();
                Settings.Compe = true;
            };
            this.RunTask(portName, task);
            return task;
        }

        /// <summary>
        /// Reopens the pipeline at the new rate, unless it already runs at it and no reset is asked.
        /// </summary>
        public SerialportPipeLine ResetPipeLineBoadrate(int boadrate, bool reset)
        {
            if (reset || _pipeLine.BoadRate != boadrate)
                this.StartPipeLine(_pipeLine.PortName, boadrate);
            return _pipeLine;
        }

        public void CancelCurrentProcess()
        {
            this.ClosePipeLine();
        }

        /// <summary>
        /// The pipeline is closed when the task finishes, on success or failure, after the Finished
        /// handlers of ReadRadioFast and WriteRadioFast. Finished comes on the pipeline's thread:
        /// the lock and the task check keep a late one from closing a newer task's pipeline.
        /// </summary>
        private void RunTask(string portName, PipeLineTask task)
        {
            task.Finished += (s, e) =>
            {
                lock (_pipeLineLock)
                    if (_pipeLineTask == task)
                        this.ClosePipeLine();
            };
            lock (_pipeLineLock)
            {
                _pipeLineTask = task;
                this.StartPipeLine(portName, Settings.baudRate);
                task.Execute(new PipeLineContext(_pipeLine));
            }
        }

        private void StartPipeLine(string portName, int boadrate)
        {
            lock (_pipeLineLock)
            {
                this.ClosePipeLine();
                _pipeLine = new SerialportPipeLine(portName, boadrate);
                _pipeLine.Start();
            }
        }

        private void ClosePipeLine()
        {
            lock (_pipeLineLock)
            {
                if (_pipeLine == null)
                    return;
                _pipeLine.Stop();
                _pipeLine.Close();
                _pipeLine = null;
            }
        }
    }
}
