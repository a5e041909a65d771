/*
 * Plain holder for one login's hardware details, machine code, company, user, browser and OS
 * versions and time. It has no serialization attributes.
 */
using System;

namespace TaldaNia.LeasedLine.Ent
{
    public class UserLoginInfo
    {
        public string MainBoard { get; set; }
        public string GraphicsCard { get; set; }
        public string Memory { get; set; }
        public string CPU { get; set; }
        public string MachineCode { get; set; }
        public string Corporation { get; set; }
        public string UserName { get; set; }

        public string IEVersion { get; set; }
        public string OperationSystemVersion { get; set; }
        public DateTime Time { get; set; }
    }

}
