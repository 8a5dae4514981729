namespace WiFiTool.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("WiFiTool.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static global::System.Drawing.Bitmap Check
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Check", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Check_48
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Check_48", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Delete_48
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Delete_48", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Download_2
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Download_2", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Download_3
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Download_3", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Exit
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Exit", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Export_48_Black
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Export_48_Black", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Import_48
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Import_48", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Listen
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Listen", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Maintenance
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Maintenance", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap PalnePaper
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("PalnePaper", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Reset
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Reset", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Save
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Save", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap UnCheck
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("UnCheck", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Write
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Write", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap eye
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("eye", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap logo_wifi
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("logo_wifi", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap search
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("search", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap wifi
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("wifi", resourceCulture))); }
        }
    }
}
