using System;
using System.Drawing;
using System.IO;
using System.Reflection;

namespace TaldaNia.LeasedLine.WinForm.Print.ToolBox
{
    /// <summary>
    /// 工具箱按钮的说明：提示文字、图标（程序集内的资源）和排列顺序
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class ToolAttribute : Attribute
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="description">提示文字</param>
        /// <param name="imagePath">图标资源路径，相对于程序集的默认命名空间，如 Resources.Checked.png</param>
        public ToolAttribute(string description, string imagePath)
        {
            this.Description = description;
            this.ImagePath = imagePath;
        }

        /// <summary>
        /// 提示文字
        /// </summary>
        public string Description { get; private set; }

        /// <summary>
        /// 图标资源路径
        /// </summary>
        public string ImagePath { get; private set; }

        /// <summary>
        /// 在工具箱中的顺序
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// 工具箱按钮的图标
        /// </summary>
        public Image TooBoxImage
        {
            // Every read loads a new image from the assembly.
            get
            {
                // The resource name is the fixed namespace prefix plus ImagePath, so
                // "Resources.Pointer.png" is looked up as
                // "TaldaNia.LeasedLine.WinForm.Print.Resources.Pointer.png". A missing resource
                // returns null rather than throwing.
                using (Stream stream = Assembly.GetAssembly(typeof(ToolAttribute)).GetManifestResourceStream("TaldaNia.LeasedLine.WinForm.Print." + ImagePath))
                {
                    if (stream == null)
                    {
                        return null;
                    }
                    // An image from FromStream needs its stream kept open. Copying it into a new
                    // Bitmap lets the stream be disposed here.
                    return new Bitmap(Image.FromStream(stream));
                }
            }
        }
    }
}
