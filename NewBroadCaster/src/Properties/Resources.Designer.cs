namespace NewBroadCaster.Properties
{
    /// <summary>
    /// The images in Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("NewBroadCaster.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        private static global::System.Drawing.Bitmap Image(string name)
        {
            return (global::System.Drawing.Bitmap)ResourceManager.GetObject(name);
        }

        internal static global::System.Drawing.Bitmap loadingSimpleRotaion { get { return Image("loadingSimpleRotaion"); } }
        internal static global::System.Drawing.Bitmap yes { get { return Image("yes"); } }
        internal static global::System.Drawing.Bitmap MainInbox { get { return Image("MainInbox"); } }
        internal static global::System.Drawing.Bitmap TextPad1 { get { return Image("TextPad1"); } }
        internal static global::System.Drawing.Bitmap RemoveClassic { get { return Image("RemoveClassic"); } }
        internal static global::System.Drawing.Bitmap logo75 { get { return Image("logo75"); } }
    }
}
