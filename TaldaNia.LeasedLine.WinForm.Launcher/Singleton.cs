/*
 * Holds one shared T per type argument, created with new T() on the first GetInstance call; every
 * call takes the same lock, so concurrent first calls do not both construct it.
 */
namespace TaldaNia.LeasedLine.WinForm.Launcher
{
    /// <summary>
    /// 单实例：第一次取用时创建
    /// </summary>
    public static class Singleton<T> where T : new()
    {
        private static T instance;
        private static readonly object syncRoot = new object();

        public static T GetInstance()
        {
            lock (syncRoot)
            {
                if (instance == null)
                {
                    instance = new T();
                }
                return instance;
            }
        }
    }
}
