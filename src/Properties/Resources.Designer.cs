namespace Beat_Saber_Maker.Properties
{
    /// <summary>
    /// Strongly typed access to the images of Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("Beat_Saber_Maker.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap arriba
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("arriba"); }
        }

        internal static System.Drawing.Bitmap abajo
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("abajo"); }
        }

        internal static System.Drawing.Bitmap izquierda
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("izquierda"); }
        }

        internal static System.Drawing.Bitmap derecha
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("derecha"); }
        }

        internal static System.Drawing.Bitmap arriba1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("arriba1"); }
        }

        internal static System.Drawing.Bitmap abajo1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("abajo1"); }
        }

        internal static System.Drawing.Bitmap izquierda1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("izquierda1"); }
        }

        internal static System.Drawing.Bitmap derecha1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("derecha1"); }
        }

        internal static System.Drawing.Bitmap saveHS
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("saveHS"); }
        }
    }
}
