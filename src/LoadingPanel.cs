using System.Windows.Forms;

namespace XenHealthMonitor
{
    /// <summary>
    /// The splash panel shown until hosts are known; its picture is the background image that the
    /// designer sets, stretched over the panel.
    /// </summary>
    class LoadingPanel : Panel
    {
        public LoadingPanel()
        {
            this.BackgroundImageLayout = ImageLayout.Stretch;
        }
    }
}
