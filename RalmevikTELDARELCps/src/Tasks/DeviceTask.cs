namespace Ralmevik.TELDAREL.Cps.Tasks
{
    /// <summary>
    /// A task handed to the pipeline by SerialportPipeLine.HandleTask, which does nothing with it.
    /// </summary>
    public class DeviceTask
    {
    }
}
