using Ralmevik.TELDAREL.Cps;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Core.PipeLine;
using System;
using System.Threading.Tasks;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Read and write through App against the radio stand-in (stubs/RadioStandIn) on its own
    /// pseudo-terminal, holding the shipped data file; the test process needs
    /// LD_PRELOAD=libptyioctl.so (tests/run.sh sets it).
    /// </summary>
    public class RadioAppTests : IDisposable
    {
        private const string Password = "1234";
        private readonly StandInRadio _radio = new StandInRadio(DataFileTests.ShippedFile, Password);

        public RadioAppTests()
        {
            // MainForm sets the same service.
            App.Instance.ModuleService = new DefaultModuleService(null);
        }

        public void Dispose()
        {
            App.Instance.CancelCurrentProcess();
            _radio.Dispose();
        }

        private static PipeLineTaskFinishArgs Run(PipeLineTask task)
        {
            var finished = new TaskCompletionSource<PipeLineTaskFinishArgs>();
            task.Finished += (s, e) => finished.TrySetResult(e);
            Assert.True(finished.Task.Wait(60000), "the task never finished");
            return finished.Task.Result;
        }

        [Fact]
        public void ReadBuildsTheFileAndAWriteReadsBack()
        {
            var read = Run(App.Instance.ReadRadioFast(_radio.Port, Password));
            Assert.True(read.Succes, read.FailureMsg);
            var file = App.Instance.CurrentFile;
            Assert.Null(file.FilePath);

            file.Data.Bc.BC.RadioId += 1;
            var write = Run(App.Instance.WriteRadioFast(_radio.Port, Password, file.Data.W(false)));
            Assert.True(write.Succes, write.FailureMsg);
            Assert.True(Settings.Compe && Settings.Success);

            Assert.True(Run(App.Instance.ReadRadioFast(_radio.Port, Password)).Succes);
            Assert.NotSame(file, App.Instance.CurrentFile);
            Assert.Equal(file.Data.Bc.BC.RadioId, App.Instance.CurrentFile.Data.Bc.BC.RadioId);
        }

        [Fact]
        public void AWrongPasswordIsRefused()
        {
            var read = Run(App.Instance.ReadRadioFast(_radio.Port, "9999"));
            Assert.Equal("Cps.Task.PwdError", read.FailureMsg);
            var write = Run(App.Instance.WriteRadioFast(_radio.Port, "9999", new byte[16]));
            Assert.Equal("Cps.Task.PwdError", write.FailureMsg);
            Assert.False(Settings.Success);
        }
    }
}
