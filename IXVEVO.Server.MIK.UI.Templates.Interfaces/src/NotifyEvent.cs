using System;

namespace IXVEVO.Server.MIK.UI.Templates.Interfaces
{
    /// <summary>
    /// Notification handler
    /// </summary>
    public delegate void NotifyHandler(String paramKey, object paramValue);
}
