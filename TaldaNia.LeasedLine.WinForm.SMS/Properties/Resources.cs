namespace TaldaNia.LeasedLine.WinForm.SMS.Properties
{
    /// <summary>
    /// 强类型资源类：短信模板窗体用到的图片（Resources.resx）
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The ResourceManager is created on first use and reused afterwards.
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("TaldaNia.LeasedLine.WinForm.SMS.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Each property looks up its image by this exact name in Resources.resx. GetObject returns
        /// null when no resource has that name.
        /// </summary>
        internal static System.Drawing.Bitmap 新增
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("新增"); }
        }

        internal static System.Drawing.Bitmap 删除2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("删除2"); }
        }

        internal static System.Drawing.Bitmap dsf
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("dsf"); }
        }
    }
}
