namespace IXVEVO.Server.MIK.SDK
{
    /// <summary>
    /// This class holds the information of the Configuration Baseline
    /// </summary>
    public struct ConfigurationBaselineProperties
    {
        /// <summary>
        /// As a struct it is copied on assignment, so edits to a copy do not change the original.
        /// </summary>
        public string Name;     //!< Name of the Configuration baseline
        public string UniqueID; //!< Unique ID of the Configuration baseline
    };
}
