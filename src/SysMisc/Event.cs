/*
 * Declares event handler delegates for FTP errors and sends.
 */
namespace SysMisc
{
    public delegate void FTPErrorEventHandler(object sender, FTPErrorEventArgs e);

    public delegate void FTPSendEventHandler(object sender, FTPSendEventArgs e);
}
