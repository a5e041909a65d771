/*
 * Gives typed access to the setup guide's embedded images through one ResourceManager that is
 * created lazily.
 */
namespace TaldaNia.LeasedLine.WinForm.Help.Properties
{
    /// <summary>
    /// 强类型资源类：设置向导用到的图片（Resources.resx）
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Created on first use and then kept for every later lookup.
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("TaldaNia.LeasedLine.WinForm.Help.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// 设置向导背景图
        /// </summary>
        internal static System.Drawing.Bitmap bg
        {
            // Each read asks the ResourceManager again, and GetObject yields null when no resource
            // named bg exists.
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bg"); }
        }
    }
}
