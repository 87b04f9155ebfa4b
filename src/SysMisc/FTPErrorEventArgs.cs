using System;

namespace SysMisc
{
    /// <summary>
    /// Declares no members; handlers get nothing beyond the sender.
    /// </summary>
    public class FTPErrorEventArgs : EventArgs
    {
    }
}
