namespace IXVEVO.Server.MIK.Common
{
    /// <summary>
    /// Return codes of the MIK's internal steps. Zero is the only success; callees name their
    /// failure with one of the other values.
    /// </summary>
    public enum ReturnType
    {
        SUCCESS = 0,
        FAILURE,
        FAILED,
        ERROR,
        GENERAL_FAILURE,
        INCOMPLETE_ARGS
    }
}
