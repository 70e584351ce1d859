namespace PDFBatesGenerator.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// A strongly-typed resource class, for looking up the toolbar and banner images.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("PDFBatesGenerator.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap m_home
        {
            get { return (Bitmap)ResourceManager.GetObject("m_home"); }
        }

        internal static Bitmap stamp
        {
            get { return (Bitmap)ResourceManager.GetObject("stamp"); }
        }

        internal static Bitmap buy
        {
            get { return (Bitmap)ResourceManager.GetObject("buy"); }
        }

        internal static Bitmap m_suport_F_online
        {
            get { return (Bitmap)ResourceManager.GetObject("m_suport_F_online"); }
        }

        internal static Bitmap pdf_bates1
        {
            get { return (Bitmap)ResourceManager.GetObject("pdf_bates1"); }
        }
    }
}
