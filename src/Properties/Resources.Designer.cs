namespace SerialCom.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// Strongly-typed access to the images in Properties/Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("SerialCom.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static Bitmap Add { get { return (Bitmap)ResourceManager.GetObject("Add"); } }
        internal static Bitmap MotionD { get { return (Bitmap)ResourceManager.GetObject("MotionD"); } }
        internal static Bitmap MotionL { get { return (Bitmap)ResourceManager.GetObject("MotionL"); } }
        internal static Bitmap MotionR { get { return (Bitmap)ResourceManager.GetObject("MotionR"); } }
        internal static Bitmap MotionU { get { return (Bitmap)ResourceManager.GetObject("MotionU"); } }
        internal static Bitmap PIP2_2 { get { return (Bitmap)ResourceManager.GetObject("PIP2_2"); } }
        internal static Bitmap Subtract { get { return (Bitmap)ResourceManager.GetObject("Subtract"); } }
    }
}
