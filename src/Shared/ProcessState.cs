namespace Peltafen.Compliance.Agent
{
    /// <summary>
    /// States a control run goes through.
    /// </summary>
    public enum ProcessState
    {
        Running,
        Completed,
        Failed
    }
}
