/*
 * Turns a Designer's layout into a gzip-compressed BinaryFormatter byte array and back. SaveFile
 * copies the designer's items, size, margins, printer settings and page rows into an
 * ObjectSerializer and passes it to SerializableObj, which serializes and then compresses.
 * OpenFile reverses this through Deserizlize, which decompresses and deserializes with UBinder so
 * that only listed types can be created. It then writes each value back onto the designer and
 * refreshes it. Errors while opening are shown to the user and reported as a false return rather
 * than thrown.
 */
using System;
using TaldaNia.LeasedLine.WinForm.Print.DrawItem;
using TaldaNia.LeasedLine.WinForm.Print;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace TaldaNia.LeasedLine.WinForm.Print
{
    public class InOutPut
    {
        /// <summary>
        /// 反序列化类
        /// </summary>
        public class UBinder : SerializationBinder
        {
            /// <summary>
            /// 类型匹配
            /// </summary>
            /// <param name="assemblyName"></param>
            /// <param name="typeName"></param>
            /// <returns></returns>
            public override Type BindToType(string assemblyName, string typeName)
            {
                // The type name is first resolved against this executing assembly, so a type
                // recorded under a different assembly name still binds here if the full type name
                // matches; the recorded assembly is only the fallback.
                string assemblyTobeDeserialized = System.Reflection.Assembly.GetExecutingAssembly().FullName;
                Type type = Type.GetType(string.Format("{0}, {1}", typeName, assemblyTobeDeserialized));
                if (type == null)
                    type = Type.GetType(string.Format("{0}, {1}", typeName, assemblyName));
                // Rejection throws with the type name as message, which aborts the whole
                // Deserialize call.
                if (!IsAllowedType(type))
                    throw new SerializationException(typeName);
                return type;
            }

            /// <summary>
            /// Allows arrays of allowed types, any type from this library's assembly, listed
            /// primitive-like system types, types from the System.Drawing assembly, and generic
            /// collections or nullables whose arguments are all allowed. For example,
            /// Dictionary&lt;string, int&gt; passes, but List&lt;object&gt; fails because object
            /// matches none of these checks.
            /// </summary>
            private static bool IsAllowedType(Type type)
            {
                if (type == null) return false;
                // Arrays are judged by their element type, so int[][] recurses twice down to int.
                if (type.IsArray) return IsAllowedType(type.GetElementType());
                if (type.Assembly == typeof(UBinder).Assembly) return true;
                if (type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime) || type == typeof(TimeSpan) || type == typeof(Guid) || type == typeof(System.Collections.ArrayList)) return true;
                if (type.Assembly == typeof(System.Drawing.Font).Assembly) return true;
                // Every generic argument must itself pass, checked recursively.
                if (type.IsGenericType && (type.Namespace == "System.Collections.Generic" || type.GetGenericTypeDefinition() == typeof(Nullable<>)))
                {
                    foreach (Type arg in type.GetGenericArguments())
                        if (!IsAllowedType(arg)) return false;
                    return true;
                }
                return false;
            }
        }
        public class SerializableObj<T>
        {
            #region 普通序列化
            /// <summary>
            /// 将对象序列化为二进制
            /// </summary>
            /// <param name="obj"></param>
            /// <returns></returns>
            public static byte[] Serialize(T obj)
            {
                try
                {
                    //创建目标流
                    MemoryStream ms = new MemoryStream();
                    //创建写二进制的对象
                    BinaryFormatter bf = new BinaryFormatter();
                    //将对象写入流中
                    bf.Serialize(ms, obj);
                    //设置流的当前位置
                    ms.Position = 0;
                    //将流存入byte[]中
                    byte[] buffer = ms.ToArray();
                    //关闭流
                    ms.Close();
                    ms.Dispose();
                    // The returned bytes are gzip data, so they must be read back through
                    // Deserizlize.Deserilize, which decompresses first.
                    return Compress(buffer);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            #endregion

            #region 压缩序列化值
            /// <summary>
            /// 压缩值
            /// </summary>
            /// <param name="buffer"></param>
            /// <returns></returns>
            public static byte[] Compress(byte[] buffer)
            {
                MemoryStream ms = new MemoryStream();
                // leaveOpen is true so the memory stream stays readable after Close, which writes
                // the final gzip data; reading before Close would miss it.
                GZipStream zip = new GZipStream(ms, CompressionMode.Compress, true);
                zip.Write(buffer, 0, buffer.Length);
                zip.Close();
                ms.Position = 0;
                byte[] c_buffer = new byte[ms.Length];
                ms.Read(c_buffer, 0, int.Parse(ms.Length.ToString()));
                return c_buffer;
            }
            #endregion
        }
        public class Deserizlize<T>
        {
            #region 解压缩二进制
            /// <summary>
            /// 解压二进制
            /// </summary>
            /// <param name="buffer"></param>
            /// <returns></returns>
            public static byte[] Decompress(byte[] buffer)
            {
                try
                {
                    //创建源流
                    MemoryStream ms = new MemoryStream(buffer);
                    //设置源流位置
                    ms.Position = 0;
                    //创建压缩的对象
                    GZipStream zip = new GZipStream(ms, CompressionMode.Decompress);
                    //设置缓冲区
                    byte[] buffer1 = new byte[100];
                    //创建解压后的目标流
                    MemoryStream ms1 = new MemoryStream();
                    //将压缩流读入缓冲区
                    int n = zip.Read(buffer1, 0, buffer1.Length);
                    //将缓冲区值存到目标流
                    while (n > 0)
                    {
                        ms1.Write(buffer1, 0, n);
                        n = zip.Read(buffer1, 0, buffer1.Length);
                    }
                    return ms1.ToArray();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            #endregion
            #region 反序列化对象
            /// <summary>
            /// 反序列化二进制
            /// </summary>
            /// <param name="buffer"></param>
            /// <returns></returns>
            public static object Deserilize(byte[] buffer)
            {
                try
                {
                    // Input must be the output of Serialize; data that is not gzip makes
                    // decompression throw, and the exception is rethrown.
                    byte[] decompressBuffer = Decompress(buffer);
                    BinaryFormatter bf = new BinaryFormatter();
                    // The binder must be set before Deserialize so that each type named in the
                    // stream goes through UBinder's checks.
                    bf.Binder = new UBinder();
                    MemoryStream ms = new MemoryStream(decompressBuffer);
                    ms.Position = 0;
                    object obj = bf.Deserialize(ms);
                    return obj;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            #endregion
        }
        #region 保存设计
        /// <summary>
        /// 保存
        /// </summary>
        public static byte[] SaveFile(Designer designer)
        {
            // Captures only these designer values; any other designer state is not saved.
            ObjectSerializer item = new TaldaNia.LeasedLine.WinForm.Print.ObjectSerializer(designer.Items, designer.Width, designer.Height, designer.LLeft, designer.LRight, designer.LTop, designer.LBottom, designer.PrinterConfig, designer.PageRows);

            return SerializableObj<ObjectSerializer>.Serialize(item);

        }
        #endregion
        #region 打开文件
        /// <summary>
        /// 打开文件
        /// </summary>
        /// <param name="designer">设计器</param>
        /// <param name="fs">内容</param>
        /// <returns></returns>
        public static bool OpenFile(Designer designer, byte[] fs)
        {
            bool result = false;
            try
            {
                // If the stream holds some other type, the cast yields null and the next line
                // throws, which lands in the catch below.
                ObjectSerializer desData = Deserizlize<ObjectSerializer>.Deserilize(fs) as ObjectSerializer;
                designer.Width = desData.Width;
                designer.Height = desData.Height;
                designer.LLeft = desData.LLeft;
                designer.LRight = desData.LRight;
                designer.LTop = desData.LTop;
                designer.LBottom = desData.LBottom;
                designer.PrinterConfig = desData.PrinterConfig;
                // The stored RowCount is what fills the designer's PageRows.
                designer.PageRows = desData.RowCount;
                designer.Items = desData.ItemList;
                // Refresh runs once after all values are assigned so the designer redraws with the
                // loaded layout.
                designer.Refresh();
                result = true;
            }
            catch (Exception ex)
            {
                // Any failure, including a type rejected by UBinder, is shown in a message box.
                // Properties assigned before the failure keep their new values.
                MessageBox.Show(ex.Message, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return result;

        }
        #endregion
    }
}
