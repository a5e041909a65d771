/*
 * Reads and writes string values under a chosen registry root. getRoot maps the keyType enum to a
 * RegistryKey root. isExist and getValue open the subkey read-only, and getValue returns an empty
 * string when the subkey or the value is missing. setValue creates the subkey path if needed and
 * then writes the value. Each method opens and disposes its own key, so no handle is kept between
 * calls.
 */
using Microsoft.Win32;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage.Stowage
{
    /// <summary>
    /// 注册表读写
    /// </summary>
    public class Register
    {
        /// <summary>
        /// 注册表根键
        /// </summary>
        public enum keyType
        {
            HKEY_CLASSES_ROOT,
            HKEY_CURRENT_USER,
            HKEY_LOCAL_MACHINE,
            HKEY_USERS,
            HKEY_CURRENT_CONFIG
        }

        /// <summary>
        /// 取根键
        /// </summary>
        private RegistryKey getRoot(keyType type)
        {
            // HKEY_CURRENT_USER has no case of its own and is handled by default, as is any int
            // cast to keyType outside the declared names.
            switch (type)
            {
                case keyType.HKEY_CLASSES_ROOT:
                    return Registry.ClassesRoot;
                case keyType.HKEY_LOCAL_MACHINE:
                    return Registry.LocalMachine;
                case keyType.HKEY_USERS:
                    return Registry.Users;
                case keyType.HKEY_CURRENT_CONFIG:
                    return Registry.CurrentConfig;
                default:
                    return Registry.CurrentUser;
            }
        }

        /// <summary>
        /// 子键是否存在
        /// </summary>
        public bool isExist(keyType type, string path)
        {
            // OpenSubKey returns null for a missing path; using accepts null, so the result is
            // false without an exception.
            using (RegistryKey key = getRoot(type).OpenSubKey(path))
            {
                return key != null;
            }
        }

        /// <summary>
        /// 读取值，子键或值不存在时返回空串
        /// </summary>
        public string getValue(keyType type, string path, string name)
        {
            using (RegistryKey key = getRoot(type).OpenSubKey(path))
            {
                if (key == null)
                {
                    return "";
                }
                object value = key.GetValue(name);
                // Values that are not strings come back as their ToString text, e.g. a DWORD
                // holding 1 is returned as 1.
                return value == null ? "" : value.ToString();
            }
        }

        /// <summary>
        /// 写入值（子键不存在时创建）
        /// </summary>
        public void setValue(keyType type, string path, string name, string value)
        {
            // CreateSubKey opens the key writable and creates each missing level of the path; a
            // string value is stored as REG_SZ.
            using (RegistryKey key = getRoot(type).CreateSubKey(path))
            {
                key.SetValue(name, value);
            }
        }
    }
}
