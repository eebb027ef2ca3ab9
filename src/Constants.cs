using System;
using System.Drawing;

namespace XenHealthMonitor
{
    /// <summary>
    /// Colours and message titles shared by the forms and panels, and the flag that gates tree
    /// selection.
    /// </summary>
    static class Constants
    {
        public static readonly Color titleTopColor = Color.FromArgb(222, 224, 224);
        public static readonly Color titlebottomcolor = Color.FromArgb(182, 188, 188);
        public static readonly Color mainFormBackGroundColor = Color.FromArgb(147, 183, 202);
        public static readonly Color treeviewBackGroundColor = Color.FromArgb(215, 229, 236);
        public static readonly Color settingsBackGroundColor = Color.FromArgb(159, 181, 190);
        public static readonly Color hostVMGeneralInfoColor = Color.FromArgb(175, 202, 214);
        public static readonly Color hostVMGeneralInfoFontColor = Color.FromArgb(64, 64, 64);
        public static readonly Color hostVMBlockInternalColor = Color.FromArgb(175, 202, 214);
        public static readonly Color hostVMParameterColor = Color.FromArgb(187, 221, 245);
        public static readonly Color hostVMStripColor = Color.Transparent;
        public static readonly Color hostVmInfoBorderColor = Color.LightSlateGray;
        public static readonly Color hostVMBorderColor = Color.SlateGray;

        public const String errorMsg = "Error";
        public const String warningMsg = "Warning";
        public const String infoMsg = "Information";

        /// <summary>
        /// True while the detail panes are filled. treeView1_AfterSelect clears it and the panes set
        /// it again once they have shown their data; while it is false every tree selection is
        /// cancelled.
        /// </summary>
        public static bool ispopulated = true;
    }
}
