/*
 * Event argument types for tab strip items. One carries the item about to close and a settable
 * Cancel flag. The other pairs an item with the kind of change made to it.
 */
using System;

namespace FarsiLibrary.Win
{
    public class TabStripItemClosingEventArgs : EventArgs
    {
        /// <summary>
        /// Starts false, so closing goes ahead unless a handler sets Cancel to true.
        /// </summary>
        private bool _cancel = false;
        private FATabStripItem _item;

        /// <summary>
        /// Initiate new close event
        /// </summary>
        public TabStripItemClosingEventArgs(FATabStripItem item)
        {
            _item = item;
        }

        /// <summary>
        /// TabStrip Item for closing
        /// </summary>
        public FATabStripItem Item
        {
            get { return _item; }
            // Item is settable as well, so a handler can replace the item this event refers to.
            set { _item = value; }
        }

        /// <summary>
        /// Canceling item closing
        /// </summary>
        public bool Cancel
        {
            get { return _cancel; }
            set { _cancel = value; }
        }
    }

    public class TabStripItemChangedEventArgs : EventArgs
    {
        FATabStripItem itm;
        FATabStripItemChangeTypes changeType;
        

        /// <summary>
        /// Both values are fixed here, since the properties below expose them without setters.
        /// </summary>
        public TabStripItemChangedEventArgs(FATabStripItem item, FATabStripItemChangeTypes type)
        {
            changeType = type;
            itm = item;
        }

        public FATabStripItemChangeTypes ChangeType
        {
            get
            {
                return changeType;
            }
        }

        public FATabStripItem Item
        {
            get
            {
                return itm;
            }
        }
      
    }
}
