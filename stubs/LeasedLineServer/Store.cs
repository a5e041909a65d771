// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Xml.Linq;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 内存数据：每类实体一个列表，启动时由种子文件填充。
    /// </summary>
    internal sealed class Store
    {
        public readonly List<Corporation> Corporations = new List<Corporation>();
        public readonly List<UserAccount> UserAccounts = new List<UserAccount>();
        public readonly List<BranchInfo> BranchInfos = new List<BranchInfo>();
        public readonly List<User> Users = new List<User>();
        public readonly List<UserRight> UserRights = new List<UserRight>();
        public readonly List<MachineBinding> MachineBindings = new List<MachineBinding>();
        public readonly List<Empolyee> Empolyees = new List<Empolyee>();
        public readonly List<Role> Roles = new List<Role>();
        public readonly List<RoleRight> RoleRights = new List<RoleRight>();
        public readonly List<ModuleInfos> ModuleInfos = new List<ModuleInfos>();
        public readonly List<RightMeta> RightMetas = new List<RightMeta>();
        public readonly List<ProcessSet> ProcessSets = new List<ProcessSet>();
        public readonly List<ParaSet> ParaSets = new List<ParaSet>();
        public readonly List<PrintPageChoose> PrintPageChooses = new List<PrintPageChoose>();
        public readonly List<PrintModel> PrintModels = new List<PrintModel>();
        public readonly List<Provision> Provisions = new List<Provision>();
        public readonly List<ClientInfo> ClientInfos = new List<ClientInfo>();
        public readonly List<Contact> Contacts = new List<Contact>();
        public readonly List<SystemLog> SystemLogs = new List<SystemLog>();
        public readonly List<CarInfo> CarInfos = new List<CarInfo>();
        public readonly List<SMStemplates> SMStemplates = new List<SMStemplates>();
        public readonly List<ConsignmentBill4D> ConsignmentBills = new List<ConsignmentBill4D>();
        public readonly List<StowageBill> StowageBills = new List<StowageBill>();
        public readonly List<Revenue> Revenues = new List<Revenue>();
        public readonly List<RevenueType> RevenueTypes = new List<RevenueType>();
        public readonly List<Expenditure> Expenditures = new List<Expenditure>();
        public readonly List<Borrow> Borrows = new List<Borrow>();
        public readonly List<RechargeHistory> RechargeHistories = new List<RechargeHistory>();
        public readonly List<ConsumeHistory> ConsumeHistories = new List<ConsumeHistory>();
        public readonly List<ConsignmentGood> ConsignmentGoods = new List<ConsignmentGood>();
        public readonly List<ConsignmentBillPackage> Packages = new List<ConsignmentBillPackage>();
        public readonly List<PackageGood> PackageGoods = new List<PackageGood>();
        public readonly List<Transit> Transits = new List<Transit>();
        public readonly List<TransferInfos> TransferInfos = new List<TransferInfos>();
        /// <summary>
        /// 托运单在各网点的费用记录（派车、短驳、转运，目的网点的进仓时间、进仓费及其核销），每张托运单每个网点（配载单）一条
        /// </summary>
        public readonly List<ConsignmentBillsChargeOff> ConsignmentBillsChargeOffs = new List<ConsignmentBillsChargeOff>();
        public readonly List<Delivery> Deliveries = new List<Delivery>();
        public readonly List<Sendgoods> SendGoods = new List<Sendgoods>();
        public readonly List<BlackList4A> BlackLists = new List<BlackList4A>();
        public SystemSetting SystemSetting;
        /// <summary>
        /// 在线会话：用户ID → 最近一次登录的令牌
        /// </summary>
        public readonly Dictionary<Guid, Guid> Sessions = new Dictionary<Guid, Guid>();

        /// <summary>
        /// 读取种子文件：根元素下每个子元素是一个实体，元素名为 Ent 中的类型名，属性为该类型的属性。
        /// </summary>
        public static Store Load(string seedFile)
        {
            Store store = new Store();
            Assembly ent = typeof(ObjectOwner).Assembly;
            foreach (XElement element in XDocument.Load(seedFile).Root.Elements())
            {
                Type type = ent.GetType("TaldaNia.LeasedLine.Ent." + element.Name.LocalName, true);
                object entity = Activator.CreateInstance(type);
                foreach (XAttribute attribute in element.Attributes())
                {
                    PropertyInfo property = FindProperty(type, attribute.Name.LocalName);
                    property.SetValue(entity, Parse(property.PropertyType, attribute.Value), null);
                }
                // 关联行（RoleRight、UserRight）在种子中不写ID
                PropertyInfo id = FindProperty(type, "ID");
                if (id != null && id.PropertyType == typeof(Guid) && (Guid)id.GetValue(entity, null) == Guid.Empty)
                {
                    id.SetValue(entity, Guid.NewGuid(), null);
                }
                store.Add(entity);
            }
            return store;
        }

        /// <summary>
        /// 按名称找属性；派生类重新声明的同名属性（如 RightMeta.ID）优先
        /// </summary>
        private static PropertyInfo FindProperty(Type type, string name)
        {
            for (Type t = type; t != null; t = t.BaseType)
            {
                PropertyInfo property = t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (property != null)
                {
                    return property;
                }
            }
            return null;
        }

        private static object Parse(Type type, string text)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target == typeof(string))
            {
                return text;
            }
            if (target == typeof(Guid))
            {
                return Guid.Parse(text);
            }
            if (target.IsEnum)
            {
                return Enum.Parse(target, text);
            }
            return Convert.ChangeType(text, target, CultureInfo.InvariantCulture);
        }

        private void Add(object entity)
        {
            switch (entity)
            {
                case Corporation corporation: Corporations.Add(corporation); break;
                case UserAccount account: UserAccounts.Add(account); break;
                case BranchInfo branch: BranchInfos.Add(branch); break;
                case User user: Users.Add(user); break;
                case UserRight userRight: UserRights.Add(userRight); break;
                case Empolyee employee: Empolyees.Add(employee); break;
                case Role role: Roles.Add(role); break;
                case RoleRight roleRight: RoleRights.Add(roleRight); break;
                case ModuleInfos module: ModuleInfos.Add(module); break;
                case RightMeta right: RightMetas.Add(right); break;
                case ProcessSet processSet: ProcessSets.Add(processSet); break;
                case ParaSet paraSet: ParaSets.Add(paraSet); break;
                case Provision provision: Provisions.Add(provision); break;
                case ClientInfo client: ClientInfos.Add(client); break;
                case Contact contact: Contacts.Add(contact); break;
                case CarInfo car: CarInfos.Add(car); break;
                case SMStemplates template: SMStemplates.Add(template); break;
                case Revenue revenue: Revenues.Add(revenue); break;
                case RevenueType revenueType: RevenueTypes.Add(revenueType); break;
                case Expenditure expenditure: Expenditures.Add(expenditure); break;
                case Borrow borrow: Borrows.Add(borrow); break;
                case RechargeHistory recharge: RechargeHistories.Add(recharge); break;
                case ConsumeHistory consume: ConsumeHistories.Add(consume); break;
                case ConsignmentBill4D consignmentBill: ConsignmentBills.Add(consignmentBill); break;
                case ConsignmentGood good: ConsignmentGoods.Add(good); break;
                case StowageBill stowageBill: StowageBills.Add(stowageBill); break;
                case Transit transit: Transits.Add(transit); break;
                case TransferInfos transfer: TransferInfos.Add(transfer); break;
                case SystemSetting setting: SystemSetting = setting; break;
                default: throw new NotSupportedException("Seed element " + entity.GetType().Name + " is not kept by the stand-in");
            }
        }
    }

    /// <summary>
    /// 用户的机器码（User 实体没有机器码字段，单独保存；绑定状态在 User 上）
    /// </summary>
    internal sealed class MachineBinding
    {
        public Guid UserID;
        public string MachineCode;
    }
}
