/*
 * Carries a start offset and size, an OLM file path, a save path, a Redemption root folder and a
 * thread count as one object; the constructor stores each argument in its matching field.
 */
namespace SelriVel.Migration.Tools
{
    public class ThreadData
    {
        internal long StartOffset;
        internal long Size;
        internal int ThreadCnt;
        internal string OLMFilePath;
        internal string PathToSave;
        internal Redemption.RDOFolder RootFolder;

        internal ThreadData(long startOffset, long size, string oLMFilePath, string pathToSave, Redemption.RDOFolder rootFolder, int threadCnt)
        {
            StartOffset = startOffset;
            Size = size;
            OLMFilePath = oLMFilePath;
            PathToSave = pathToSave;
            ThreadCnt = threadCnt;
            RootFolder = rootFolder;
        }
    }
}
