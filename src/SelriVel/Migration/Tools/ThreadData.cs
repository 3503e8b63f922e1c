namespace SelriVel.Migration.Tools
{
    /// <summary>
    /// Describes one slice of the archive file for one worker, with its root folder.
    /// </summary>
    public class ThreadData
    {
        internal long StartOffset;
        internal long p_size;
        internal int p_ThreadCnt;
        internal string p_OLMFilePath;
        internal string p_pathToSave;
        internal Redemption.RDOFolder p_rootFolder;

        internal ThreadData(long startOffset, long size, string oLMFilePath, string pathToSave, Redemption.RDOFolder rootFolder, int threadCnt)
        {
            StartOffset = startOffset;
            p_size = size;
            p_OLMFilePath = oLMFilePath;
            p_pathToSave = pathToSave;
            p_ThreadCnt = threadCnt;
            p_rootFolder = rootFolder;
        }
    }
}
