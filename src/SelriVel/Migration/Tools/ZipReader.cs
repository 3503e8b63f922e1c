using System;

namespace SelriVel.Migration.Tools
{
    public class ZipReader
    {
        public static log4net.ILog m_objLogFile = log4net.LogManager.GetLogger("ZipReader");

        public delegate void OnCompletion();
        public delegate void OnStatusUpdate(StatusUpdate updateObj);

        /// <summary>
        /// Set/get on event notification
        /// </summary>
        public event OnStatusUpdate StatusUpdate;

        /// <summary>
        /// Set/get on event notification.
        /// </summary>
        public event OnCompletion CompletionEvent;


        public ZipReader()
        {
            log4net.Config.XmlConfigurator.Configure();
        }

        /// <summary>
        /// Opens the archive, forwards its progress and completion events, and starts reading into
        /// sDestEMLPath; folderPath is not used here, and errors are only logged.
        /// </summary>
        internal void ReadZip(string fileName, string folderPath, string sDestEMLPath, FilterUsrCntrl objFilter, bool p_isUnicode)
        {
            try
            {
                ZipFile file = new ZipFile(fileName);

                // Set on status update notification...
                file.StatusUpdate += new ZipFile.OnStatusUpdate(file_StatusUpdate);

                // Set on completion notification...
                file.CompletionEvent += new ZipFile.OnCompletion(file_CompletionEvent);

                // Set before openFileReadCall so output goes to the destination path.
                file.m_sPathToSave = sDestEMLPath;
                file.openFileReadCall(objFilter,p_isUnicode);
            }
            catch (Exception Ex_ReadZip)
            {
                m_objLogFile.Error("ZipReader Class -> ReadZip :: " + Ex_ReadZip.Message);
                m_objLogFile.Error("Stack Strace :: " + Ex_ReadZip.StackTrace);
            }
        }
    

        /// <summary>
        /// Completion Event to inform the client ZIP reading is complete...
        /// </summary>
        void file_CompletionEvent()
        {
            // Raised only when someone has subscribed.
            if (CompletionEvent != null)
                CompletionEvent();
        }

        /// <summary>
        /// OnStatusUpdate notifier...
        /// </summary>
        /// <param name="updateObj"></param>
        void file_StatusUpdate(StatusUpdate updateObj)
        {
            if (StatusUpdate != null)
                StatusUpdate(updateObj);
        }
    }
}
