/*
 * The four states a pipeline task result can take, from running to failure.
 */
namespace Ralmevik.TELDAREL.Cps.Core.PipeLine
{
    public enum PipeLineTaskResult
    {
        Running,
        Continue,
        Success,
        Failure
    }
}
