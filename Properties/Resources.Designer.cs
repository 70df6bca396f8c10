namespace MelroVo.Properties
{
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("MelroVo.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap Export
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Export"); }
        }

        internal static System.Drawing.Bitmap Import
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Import"); }
        }

        internal static System.Drawing.Bitmap Flip
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Flip"); }
        }

        internal static System.Drawing.Bitmap Help_book
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Help_book"); }
        }
    }
}
