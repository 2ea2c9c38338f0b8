namespace LottoSpiato.Properties
{
    /// <summary>
    /// Accesso tipizzato alle risorse di Properties/Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("LottoSpiato.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap gear_run
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("gear_run"))); }
        }
    }
}
