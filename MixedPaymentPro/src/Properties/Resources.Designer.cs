namespace MixedPaymentPro.Properties
{
    /// <summary>
    /// The program's images (Resources.resx). The art is missing: every entry is the placeholder Blank.png, a plain grey square.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("MixedPaymentPro.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap Categories_system_help_icon
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Categories_system_help_icon"); }
        }

        internal static global::System.Drawing.Bitmap Check_icon
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Check_icon"); }
        }

        internal static global::System.Drawing.Bitmap unCheck_icon
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("unCheck_icon"); }
        }

        internal static global::System.Drawing.Bitmap Printer_icon
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Printer_icon"); }
        }

        internal static global::System.Drawing.Bitmap Excel_pic
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Excel_pic"); }
        }

        internal static global::System.Drawing.Bitmap RemovePic_icon
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("RemovePic_icon"); }
        }

        internal static global::System.Drawing.Bitmap Select_icon
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Select_icon"); }
        }

        internal static global::System.Drawing.Bitmap _0001
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_0001"); }
        }

        internal static global::System.Drawing.Bitmap _11
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_11"); }
        }

        internal static global::System.Drawing.Bitmap _22
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_22"); }
        }

        internal static global::System.Drawing.Bitmap _33
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_33"); }
        }

        internal static global::System.Drawing.Bitmap chortke9
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("chortke9"); }
        }

        internal static global::System.Drawing.Bitmap profile4
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("profile4"); }
        }
    }
}
