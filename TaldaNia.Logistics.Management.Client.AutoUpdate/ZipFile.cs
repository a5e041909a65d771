/*
 * Extracts every .zip in a folder into a folder beside it named after the archive, using the
 * framework's compression classes.
 */
using System;
using System.IO;

namespace TaldaNia.Logistics.Management.Client.AutoUpdate
{
    /// <summary>
    /// 更新包解压（框架的 System.IO.Compression）
    /// </summary>
    public static class ZipFile
    {
        /// <summary>
        /// 把目录下每个 .zip 解压到同目录下与其同名的文件夹（update\setup.zip → update\setup\）
        /// </summary>
        /// <param name="path">更新包所在目录</param>
        /// <returns>全部解压成功返回true</returns>
        public static bool GetFile(string path)
        {
            try
            {
                foreach (string file in Directory.GetFiles(path, "*.zip"))
                {
                    string target = Path.Combine(path, Path.GetFileNameWithoutExtension(file));
                    // An existing target folder is deleted first so that extraction starts empty,
                    // because ExtractToDirectory throws if a file it writes already exists.
                    if (Directory.Exists(target))
                    {
                        Directory.Delete(target, true);
                    }
                    // Fully qualified because this class is also named ZipFile.
                    System.IO.Compression.ZipFile.ExtractToDirectory(file, target);
                }
                return true;
            }
            catch (Exception exp)
            {
                // The first failure stops the loop, and archives already extracted stay in place.
                // A folder with no .zip files returns true.
                LoggingService.Error("解压更新文件出错", exp);
                return false;
            }
        }
    }
}
