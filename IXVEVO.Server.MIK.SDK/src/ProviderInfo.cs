namespace IXVEVO.Server.MIK.SDK
{
    /// <summary>
    /// ProviderInfo class (used for passing objects to EventCallBack
    /// and related functions/classes)
    /// </summary>
    public class ProviderInfo
    {
        public ProviderInfo(string sProviderNamespace,
                            string sProviderClassName,
                            string sProviderMethodName)
        {
            // Values are stored as given, including null.
            this.sProviderNamespace  = sProviderNamespace;
            this.sProviderClassName  = sProviderClassName;
            this.sProviderMethodName = sProviderMethodName;
        }

        public string sProviderNamespace;
        public string sProviderClassName;
        public string sProviderMethodName;
    }
}
