/*
 * Shows two link labels, each with a plain label under it, and turns a click on either link into
 * one of two events that carry the link's text. The four string properties read and write the
 * labels' Text directly. A caller sets them after construction, and the next click sends whatever
 * FirstLink or SecondLink holds at that moment.
 */
using System;
using System.Windows.Forms;

namespace PrinoVex.Gadgets
{
    /// <summary>
    /// Carries the text of the clicked welcome link.
    /// </summary>
    public class LinkEventArgs : EventArgs
    {
        /// <summary>
        /// Set only by the constructor, from the link label's text at the moment of the click.
        /// </summary>
        public string Link;

        public LinkEventArgs(string p_strLink)
        {
            Link = p_strLink;
        }
    }

    /// <summary>
    /// Welcome screen with two links and a line of text under each: the first link raises
    /// SendProductLinkEvent, the second SendHelpLinkEvent.
    /// </summary>
    public class WelCome : UserControl
    {
        public delegate void SendEventHandler(object sender, LinkEventArgs e);
        public event SendEventHandler SendProductLinkEvent;
        public event SendEventHandler SendHelpLinkEvent;

        private LinkLabel lnkFirst = new LinkLabel();
        private Label lblFirst = new Label();
        private LinkLabel lnkSecond = new LinkLabel();
        private Label lblSecond = new Label();

        public WelCome()
        {
            // These are fixed pixel bounds: each plain label sits 22 pixels below its link (40 to
            // 62, 100 to 122).
            lnkFirst.SetBounds(40, 40, 400, 20);
            lblFirst.SetBounds(40, 62, 600, 20);
            lnkSecond.SetBounds(40, 100, 400, 20);
            lblSecond.SetBounds(40, 122, 600, 20);
            // The handler tests the event for null first, so a click with no subscriber does
            // nothing. The text is read when the click happens, not when the handler is attached.
            lnkFirst.LinkClicked += delegate { if (SendProductLinkEvent != null) SendProductLinkEvent(this, new LinkEventArgs(lnkFirst.Text)); };
            lnkSecond.LinkClicked += delegate { if (SendHelpLinkEvent != null) SendHelpLinkEvent(this, new LinkEventArgs(lnkSecond.Text)); };
            Controls.AddRange(new Control[] { lnkFirst, lblFirst, lnkSecond, lblSecond });
        }

        public string FirstLink { get { return lnkFirst.Text; } set { lnkFirst.Text = value; } }
        public string FirstLinkText { get { return lblFirst.Text; } set { lblFirst.Text = value; } }
        public string SecondLink { get { return lnkSecond.Text; } set { lnkSecond.Text = value; } }
        public string SecondLinkText { get { return lblSecond.Text; } set { lblSecond.Text = value; } }
    }
}
