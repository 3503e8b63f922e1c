/*
 * Groups three untyped lists for file names, mail objects and email paths; the constructor creates
 * each one empty, so they are non-null after construction.
 */
namespace SelriVel.Migration.Tools
{
    class AttachmentObject
    {
        internal System.Collections.ArrayList FileNames;
        internal System.Collections.ArrayList MailObjects;
        internal System.Collections.ArrayList sEmailPaths;

        internal AttachmentObject()
        {
            MailObjects = new System.Collections.ArrayList();
            FileNames = new System.Collections.ArrayList();
            sEmailPaths = new System.Collections.ArrayList();
        }
    }
}
