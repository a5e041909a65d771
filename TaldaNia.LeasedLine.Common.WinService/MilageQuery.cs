/*
 * Asks the mileage service on the window server for the distance between two cities and returns
 * null instead of an empty reply.
 */
namespace TaldaNia.LeasedLine.Common.WinService
{
    /// <summary>
    /// 里程查询
    /// </summary>
    public static class MilageQuery
    {
        /// <summary>
        /// 两城市间里程（公里），查不到时为 null
        /// </summary>
        /// <param name="startCity">出发城市</param>
        /// <param name="endCity">目的城市</param>
        public static string Query(string startCity, string endCity)
        {
            using (WinServiceProxy proxy = new WinServiceProxy("IMilageQuery"))
            {
                string mileage = proxy.Query(startCity, endCity);
                // A null and an empty string from the service both come back as null, so callers
                // need only one check.
                return string.IsNullOrEmpty(mileage) ? null : mileage;
            }
        }
    }
}
