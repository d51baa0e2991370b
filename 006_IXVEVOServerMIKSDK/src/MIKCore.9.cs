namespace IXVEVO.Server.MIK.SDK
{
    public partial class MIKCore
    {
    }
}
