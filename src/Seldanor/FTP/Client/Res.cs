namespace Seldanor.FTP.Client
{
    /// <summary>
    /// The file lists of a PC player, as GET http://ip:5000 answers them.
    /// </summary>
    public class Res
    {
        public string[] video;
        public string[] au;
        public string[] img;
        public string[] ppt;
        public string[] web;
        public string[] exe;
    }
}
