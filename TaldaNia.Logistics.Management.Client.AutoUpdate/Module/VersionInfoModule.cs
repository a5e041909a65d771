/*
 * One VersionInfo row: file name, version code, numeric version type and last update time.
 */
using System;

namespace TaldaNia.Logistics.Management.Client.AutoUpdate.Module
{
    public class VersionInfoModule
    {
        public string FileName { get; set; }
        public string VersionCode { get; set; }
        public int VersionType { get; set; }
        public DateTime UpdateTime { get; set; }
    }
}
