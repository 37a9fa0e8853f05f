namespace NETSpeedBoost6.My.Resources
{
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Resources;
    using System.Runtime.CompilerServices;

    [StandardModule, DebuggerNonUserCode, CompilerGenerated, HideModuleName]
    internal static class Resources
    {
        // Fields
        private static ResourceManager resourceMan;

        // Properties
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("NETSpeedBoost6.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap Expert_copy
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("Expert_copy");
            }
        }

        internal static Bitmap ExpertH_copy
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("ExpertH_copy");
            }
        }

        internal static Bitmap NETMain_copy
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("NETMain_copy");
            }
        }

        internal static Bitmap OptimizeNowButton_copy
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("OptimizeNowButton_copy");
            }
        }

        internal static Bitmap OptimizeNowButtonH_copy
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("OptimizeNowButtonH_copy");
            }
        }
    }
}
