namespace ZipFileReader
{
    /// <summary>
    /// The archive a scanned view works on; it keeps the path of the OLM file it is given.
    /// </summary>
    public class ZipFile
    {
        public string FileName;

        public ZipFile(string p_strFileName)
        {
            FileName = p_strFileName;
        }
    }
}
