namespace DRAVERIX.Properties
{
    /// <summary>
    /// 工具栏图片。原图缺失，十个按钮共用一张空白占位图 (Placeholder)。
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("DRAVERIX.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        private static global::System.Drawing.Bitmap Placeholder
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Placeholder"))); }
        }

        internal static global::System.Drawing.Bitmap New { get { return Placeholder; } }
        internal static global::System.Drawing.Bitmap Open { get { return Placeholder; } }
        internal static global::System.Drawing.Bitmap Save { get { return Placeholder; } }
        internal static global::System.Drawing.Bitmap Read { get { return Placeholder; } }
        internal static global::System.Drawing.Bitmap Write { get { return Placeholder; } }
        internal static global::System.Drawing.Bitmap New_En { get { return Placeholder; } }
        internal static global::System.Drawing.Bitmap Open_En { get { return Placeholder; } }
        internal static global::System.Drawing.Bitmap Save_En { get { return Placeholder; } }
        internal static global::System.Drawing.Bitmap Read_En { get { return Placeholder; } }
        internal static global::System.Drawing.Bitmap Write_En { get { return Placeholder; } }
    }
}
