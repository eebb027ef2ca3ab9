namespace XenHealthMonitor.Properties
{
    /// <summary>
    /// Strongly-typed access to the images in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("XenHealthMonitor.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap Error
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Error"))); }
        }

        internal static System.Drawing.Bitmap Information
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Information"))); }
        }

        internal static System.Drawing.Bitmap ME_24x24
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ME_24x24"))); }
        }

        internal static System.Drawing.Bitmap ME_Mivevo_Icon
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ME_Mivevo_Icon"))); }
        }

        internal static System.Drawing.Bitmap Warning_icon
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Warning_icon"))); }
        }

        internal static System.Drawing.Bitmap XenServer_First_Page
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("XenServer_First_Page"))); }
        }

        internal static System.Drawing.Bitmap cable24px
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cable24px"))); }
        }

        internal static System.Drawing.Bitmap cancel_click
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cancel_click"))); }
        }

        internal static System.Drawing.Bitmap cancel_default
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cancel_default"))); }
        }

        internal static System.Drawing.Bitmap cancel_rover
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cancel_rover"))); }
        }

        internal static System.Drawing.Bitmap close_click1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("close_click1"))); }
        }

        internal static System.Drawing.Bitmap close_default
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("close_default"))); }
        }

        internal static System.Drawing.Bitmap close_default1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("close_default1"))); }
        }

        internal static System.Drawing.Bitmap close_icon1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("close_icon1"))); }
        }

        internal static System.Drawing.Bitmap close_over1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("close_over1"))); }
        }

        internal static System.Drawing.Bitmap connect_click
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("connect_click"))); }
        }

        internal static System.Drawing.Bitmap connect_default
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("connect_default"))); }
        }

        internal static System.Drawing.Bitmap connect_rover
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("connect_rover"))); }
        }

        internal static System.Drawing.Bitmap cpu24px
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cpu24px"))); }
        }

        internal static System.Drawing.Bitmap download_icon
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("download_icon"))); }
        }

        internal static System.Drawing.Bitmap hd24px
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("hd24px"))); }
        }

        internal static System.Drawing.Bitmap help_default1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("help_default1"))); }
        }

        internal static System.Drawing.Bitmap help_over1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("help_over1"))); }
        }

        internal static System.Drawing.Bitmap help_over_90
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("help_over_90"))); }
        }

        internal static System.Drawing.Bitmap minimize_click1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("minimize_click1"))); }
        }

        internal static System.Drawing.Bitmap minimize_default1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("minimize_default1"))); }
        }

        internal static System.Drawing.Bitmap minimize_over1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("minimize_over1"))); }
        }

        internal static System.Drawing.Bitmap ram24px
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ram24px"))); }
        }

        internal static System.Drawing.Bitmap refresh_click1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("refresh_click1"))); }
        }

        internal static System.Drawing.Bitmap refresh_default1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("refresh_default1"))); }
        }

        internal static System.Drawing.Bitmap refresh_over1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("refresh_over1"))); }
        }

        internal static System.Drawing.Bitmap server1_icon
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("server1_icon"))); }
        }

        internal static System.Drawing.Bitmap server2_icon
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("server2_icon"))); }
        }

        internal static System.Drawing.Bitmap setting_close_click1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("setting_close_click1"))); }
        }

        internal static System.Drawing.Bitmap setting_close_default1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("setting_close_default1"))); }
        }

        internal static System.Drawing.Bitmap setting_close_rover1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("setting_close_rover1"))); }
        }

        internal static System.Drawing.Bitmap setting_help_click1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("setting_help_click1"))); }
        }

        internal static System.Drawing.Bitmap setting_help_default1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("setting_help_default1"))); }
        }

        internal static System.Drawing.Bitmap setting_help_rover1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("setting_help_rover1"))); }
        }

        internal static System.Drawing.Bitmap setting_icon_click1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("setting_icon_click1"))); }
        }

        internal static System.Drawing.Bitmap setting_icon_default1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("setting_icon_default1"))); }
        }

        internal static System.Drawing.Bitmap setting_icon_over1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("setting_icon_over1"))); }
        }
    }
}
