/*
 * File helpers for the updater. One hashes a file's contents into a lowercase MD5 hex string. The
 * other writes a byte array to a path, creating any missing folder first. Read and write errors
 * come back as return values, an empty string or false, rather than exceptions.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using TaldaNia.Logistics.Management.Client.AutoUpdate.Module;

namespace TaldaNia.Logistics.Management.Client.AutoUpdate.Tool
{
    public class IOHelper
    {
        /// <summary>
        /// 获取文件MD5
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static String GetFileMD5(String filePath)
        {
            // A null, empty or missing path gives an empty string, the same result as a read
            // failure, so callers cannot tell these cases apart.
            if (String.IsNullOrEmpty(filePath)|| !File.Exists(filePath))
            {
                return String.Empty;
            }
            try
            {
                using (FileStream file = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read)) //读取文件   
                {
                    MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
                    byte[] retVal = md5.ComputeHash(file);
                    // The 16 hash bytes become 47 characters in the form "AB-01-..."; removing the
                    // dashes leaves 32 hex digits, which are lowered below, e.g. bytes AB,01
                    // become "ab01".
                    string md5code = BitConverter.ToString(retVal);
                    md5code = md5code.Replace("-", String.Empty);
                    file.Close();              //关闭文件，不关闭则造成文件资源被独占
                    return md5code.ToLower();  //返回文件的MD5值
                }
            }
            catch
            {
                return String.Empty;
            }
        }

        /// <summary>		
        /// 保存内容文件			
        /// 保存指定的内容文件，如果文件所在的目录不存在，自动创建目录			
        /// </summary>		
        /// <param name="filePath">文件的全路径</param>		
        /// <param name="fileData">文件内容</param>		
        /// <returns>成功返回true,失败返回false</returns>		
        public static bool SaveFile(string filePath, byte[] fileData)		
        {			
            if (string.IsNullOrEmpty(filePath))			
            {				
                throw new ArgumentNullException("filePath");			
            }			
            // Looking up and creating the directory happen outside the try, so exceptions from
            // these steps reach the caller instead of becoming false.
            string dir = Path.GetDirectoryName(filePath);			
            if (!Directory.Exists(dir))			
            {				
                Directory.CreateDirectory(dir);			
            }			
            FileStream fs = null;			
            try			
            {				
                // Create truncates an existing file, so its old content is fully replaced rather
                // than partly overwritten.
                fs = new FileStream(filePath, FileMode.Create);//避免有同名文件,出现异常					
                // A null fileData throws here; the catch turns that into false.
                fs.Write(fileData,0, fileData.Length);				
                fs.Flush();				
                return true;			
            }			
            catch			
            {				
                return false;			
            }			
            finally			
            {				
                // fs stays null if the constructor failed, so Close is only called on a stream
                // that was opened.
                if (fs != null)
                {
                    fs.Close();					
                }			
            }		
        }	
    }
}
