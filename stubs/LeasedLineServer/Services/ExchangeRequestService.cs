// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.Ent.Exchange;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 交换请求：替身代替全国物流交换平台，保存它收到的激活、好友、黑名单、意见反馈和接收日志，并据此应答；
    /// 标准代码（版本比对、数据单元、代码值域）答以它所知的中心标准代码。
    /// </summary>
    internal partial class LeasedLineService : IExchangeRequest
    {
        /// <summary>
        /// 替身所知的交换平台数据
        /// </summary>
        private readonly ExchangePlatform exchange = new ExchangePlatform();

        /// <summary>
        /// 流向管理信息系统编号（本替身）
        /// </summary>
        public string CurrentInformationSystemNumber()
        {
            return ExchangePlatform.InformationSystemNumber;
        }

        /// <summary>
        /// 删除当前公司的这些好友：1 成功
        /// </summary>
        public int DelFriends(List<string> logisticsExchangeCodes)
        {
            Guid corporationID = CurrentCorporationID();
            foreach (FriendsEntity friend in exchange.Friends.Where(f => Live(f) && f.CorporationID == corporationID && logisticsExchangeCodes.Contains(f.ExchangeID)))
            {
                friend.DelFlag = DelFlags.Deleted;
            }
            return 1;
        }

        /// <summary>
        /// 本系统持有的标准代码（数据元）及其版本
        /// </summary>
        public IList<CompareVersionsEntity> GetCompareVersions()
        {
            return exchange.LocalCodeSets.ToList();
        }

        /// <summary>
        /// 每个请求（UniversalExchangeCode 报文）按其交换代码查交换成员公司；不认识的代码没有结果
        /// </summary>
        public IList<ExchangeCorpEntity> GetExchangeCorpList(List<ExchangeArag> requests)
        {
            List<ExchangeCorpEntity> list = new List<ExchangeCorpEntity>();
            foreach (ExchangeArag request in requests)
            {
                string code = FromXml<UniversalExchangeCode>(request.Xml)._Body.LogisticsExchangeCode;
                ExchangeCorpEntity member = exchange.Members.FirstOrDefault(m => m.LogisticsExchangeCode == code);
                if (member != null)
                {
                    list.Add(member);
                }
            }
            return list;
        }

        /// <summary>
        /// 公司在日期范围内添加的好友
        /// </summary>
        public IList<FriendsEntity> GetFriends(Guid corporationID, DateTime start, DateTime end)
        {
            return exchange.Friends.Where(f => Live(f) && f.CorporationID == corporationID && f.AddTime >= start && f.AddTime <= end).ToList();
        }

        /// <summary>
        /// 交换门户首页地址（App.config 的 CategoryPage）
        /// </summary>
        public string GetLogionCategoryPage()
        {
            return ConfigurationManager.AppSettings["CategoryPage"];
        }

        /// <summary>
        /// 按ID取意见反馈
        /// </summary>
        public OpinionEntity GetOpinion(Guid opinionID)
        {
            return exchange.Opinions.FirstOrDefault(o => Live(o) && o.ID == opinionID);
        }

        /// <summary>
        /// 公司某类流水号的下一个值：7 为意见反馈编号（YJ + 该公司已有意见数 + 1）
        /// </summary>
        public string GetSerialNumberCurrent(int serialType, Guid corporationID)
        {
            if (serialType != 7)
            {
                throw new NotSupportedException("IExchangeRequest.GetSerialNumberCurrent keeps only the feedback serial (7)");
            }
            return "YJ" + (exchange.Opinions.Count(o => o.CorporationID == corporationID) + 1).ToString("D6");
        }

        /// <summary>
        /// 激活：交换代码须是平台成员、密码（MD5）须相符；当前公司已激活返回 -2，代码已被别的公司激活返回 -3；
        /// 成功时为当前公司保存交换代码与密码，返回 ResultCode 为 1 的 ActivationResponse 报文
        /// </summary>
        public string ProxySendActivationRequest(ExchangeArag arg)
        {
            ActivationRequst request = FromXml<ActivationRequst>(arg.Xml);
            string code = request._Body.LogisticsExchangeCode;
            string password;
            if (!exchange.Passwords.TryGetValue(code, out password))
            {
                return "InvaliduserIdorgroupId";
            }
            if (Md5Hex(password) != request._Body.UserPassword)
            {
                return "Invalidusernameorpassword";
            }
            Guid corporationID = CurrentCorporationID();
            if (exchange.Activations.Any(a => a.corporationID == corporationID))
            {
                return "-2";
            }
            if (exchange.Activations.Any(a => a.C_exchangeID == code))
            {
                return "-3";
            }
            User user = store.Users.Where(u => u.CorporationID == corporationID).OrderByDescending(u => u.LastTime).First();
            exchange.Activations.Add(new gz_CorpExchangeCode
            {
                C_ID = Guid.NewGuid(),
                C_exchangeID = code,
                passWord = arg.PassWord,
                corporationID = corporationID,
                userID = user.ID,
                username = user.U_UserName,
                realname = user.EmployeeName,
                addtime = DateTime.Now,
                delflags = (int)DelFlags.Normal
            });
            return ToXml(new ActivationResponse
            {
                _Header = request._Header,
                _Body = new ActivationResponse.Body { LogisticsExchangeCode = code, ResultCode = "1", FreeText = "" }
            });
        }

        /// <summary>
        /// 代发请求并应答：黑名单查询（FirewallSerachID）答以发送方公司的黑名单代码；
        /// 防火墙设置（FirewallSetID）001 为移出黑名单、002 为加入黑名单，答以 ResultCode 1
        /// </summary>
        public string ProxySendRequest(ExchangeArag arg)
        {
            if (arg.ActionType == ActionTypeSet.FirewallSerachID)
            {
                UniversalExchangeCode request = FromXml<UniversalExchangeCode>(arg.Xml);
                Guid corporationID = CorporationOf(request._Body.LogisticsExchangeCode);
                return ToXml(new UniversalExchangeCodes
                {
                    _Header = request._Header,
                    _Body = new UniversalExchangeCodes.Body { LogisticsExchangeCode = exchange.Firewalls.Where(f => Live(f) && f.CorporationID == corporationID).Select(f => f.ExchangeID).ToList() }
                });
            }
            if (arg.ActionType == ActionTypeSet.FirewallSetID)
            {
                FirewallSetRequest request = FromXml<FirewallSetRequest>(arg.Xml);
                SetFirewall(request, false);
                return ToXml(new FirewallSetResponse { _Header = request._Header, _Body = new FirewallSetResponse.Body { ResultCode = "1" } });
            }
            throw new NotSupportedException("IExchangeRequest.ProxySendRequest does not serve " + arg.ActionType + " yet");
        }

        /// <summary>
        /// 加入黑名单（并不再是好友）：1 成功
        /// </summary>
        public int ProxySendSetFirewallRequest(List<ExchangeArag> requests)
        {
            foreach (ExchangeArag request in requests)
            {
                SetFirewall(FromXml<FirewallSetRequest>(request.Xml), false);
            }
            return 1;
        }

        /// <summary>
        /// 移出黑名单并加为好友：1 成功
        /// </summary>
        public int ProxySendSetFriendsRequest(List<ExchangeArag> requests)
        {
            foreach (ExchangeArag request in requests)
            {
                SetFirewall(FromXml<FirewallSetRequest>(request.Xml), true);
            }
            return 1;
        }

        /// <summary>
        /// 标准代码：版本比对答以中心的版本；数据单元下载（Dictionary 的 DataUnitId）答以该数据元；
        /// 代码值域下载（Dictionary 的 DataElementID）答以其代码值；中心没有的数据元答 null
        /// </summary>
        public string ReceiveCompareVersions(ExchangeArag arg, string responseActionID)
        {
            if (arg.ActionType == ActionTypeSet.CompareVersionsRequestID)
            {
                CompareVersionsRequest request = FromXml<CompareVersionsRequest>(arg.Xml);
                DataUnitDownloadResponse.Body.DataUnit unit = exchange.CentreDataUnits.FirstOrDefault(u => u.DataElementID == request._Body.DataElementID);
                return unit == null ? null : ToXml(new CompareVersionsResponse
                {
                    _Header = request._Header,
                    _Body = new CompareVersionsResponse.Body { DataElementID = unit.DataElementID, ClientVersionNumber = request._Body.VersionIdentifier, ServerVersionNumber = unit.VersionIdentifier }
                });
            }
            if (arg.ActionType == ActionTypeSet.DataUnitDownloadRequestID)
            {
                string id = arg.Dictionary[CenterAddress.DataUnitId];
                List<DataUnitDownloadResponse.Body.DataUnit> units = exchange.CentreDataUnits.Where(u => u.DataElementID == id).ToList();
                return units.Count == 0 ? null : ToXml(new DataUnitDownloadResponse { _Body = new DataUnitDownloadResponse.Body { _DataUnit = units } });
            }
            if (arg.ActionType == ActionTypeSet.CodeValueDownloadRequestID)
            {
                string id = arg.Dictionary[CenterAddress.DataElementID];
                DataUnitDownloadResponse.Body.DataUnit unit = exchange.CentreDataUnits.FirstOrDefault(u => u.DataElementID == id);
                return unit == null ? null : ToXml(new CodeValueDownloadResponse
                {
                    _Body = new CodeValueDownloadResponse.Body { DataElementID = id, VersionIdentifier = unit.VersionIdentifier, _DataUnitCodeValue = exchange.CentreCodeValues.Where(c => c.DataElementValueId == unit.DataElementValueId).ToList() }
                });
            }
            throw new NotSupportedException("IExchangeRequest.ReceiveCompareVersions does not serve " + arg.ActionType);
        }

        /// <summary>
        /// 保存意见反馈；平台收下后的回执记入该公司的接收日志（单号为意见编号）：1 成功
        /// </summary>
        public int SendOpinionRequest(OpinionEntity opinion, ExchangeArag arg)
        {
            Stamp(opinion);
            exchange.Opinions.Add(opinion);
            exchange.Logs.Add(new gz_FlowRateLog
            {
                F_ID = Guid.NewGuid(),
                type = LogType.Receive,
                actionType = arg.ActionType,
                actionName = "意见反馈",
                addtime = DateTime.Now,
                relevanceCode = opinion.QuestionCode,
                relevanceName = opinion.InfoTitle,
                state = LogState.Success,
                nCount = 1,
                corporationID = opinion.CorporationID,
                userID = opinion.UserID,
                username = opinion.UserName,
                realname = opinion.RealName,
                sendType = arg.SendType,
                toAddress = arg.ToAddress
            });
            return 1;
        }

        /// <summary>
        /// 发送方公司对一个交换代码设置防火墙：BlacklistIdentification 001 移出黑名单，002 加入黑名单（同时不再是好友）；
        /// toFriend 时移出黑名单后加为好友
        /// </summary>
        private void SetFirewall(FirewallSetRequest request, bool toFriend)
        {
            Guid corporationID = CorporationOf(request._Header.SenderCode);
            string code = request._Body.LogisticsExchangeCode;
            bool add = request._Body.BlacklistIdentification == "002";
            foreach (FriendsEntity entry in exchange.Firewalls.Where(f => Live(f) && f.CorporationID == corporationID && f.ExchangeID == code))
            {
                entry.DelFlag = DelFlags.Deleted;
            }
            if (add || toFriend)
            {
                foreach (FriendsEntity friend in exchange.Friends.Where(f => Live(f) && f.CorporationID == corporationID && f.ExchangeID == code))
                {
                    friend.DelFlag = DelFlags.Deleted;
                }
                FriendsEntity entry = new FriendsEntity { ExchangeID = code, CorporationID = corporationID };
                Stamp(entry);
                (add ? exchange.Firewalls : exchange.Friends).Add(entry);
            }
        }

        /// <summary>
        /// 交换代码所激活的公司
        /// </summary>
        private Guid CorporationOf(string exchangeCode)
        {
            gz_CorpExchangeCode activation = exchange.Activations.FirstOrDefault(a => a.C_exchangeID == exchangeCode);
            if (activation == null)
            {
                throw new InvalidOperationException("物流交换代码 " + exchangeCode + " 尚未激活");
            }
            return activation.corporationID;
        }

        /// <summary>
        /// 当前公司：契约参数里不带公司时，为最近登录的用户所在的公司
        /// </summary>
        private Guid CurrentCorporationID()
        {
            return store.Users.OrderByDescending(u => u.LastTime).First().CorporationID;
        }

        private static string Md5Hex(string text)
        {
            using (MD5 md5 = System.Security.Cryptography.MD5.Create())
            {
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
            }
        }

        private static T FromXml<T>(string xml)
        {
            using (StringReader reader = new StringReader(xml))
            {
                return (T)new System.Xml.Serialization.XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }

        private static string ToXml<T>(T obj)
        {
            using (StringWriter writer = new StringWriter())
            {
                new System.Xml.Serialization.XmlSerializer(typeof(T)).Serialize(writer, obj);
                return writer.ToString();
            }
        }
    }

    /// <summary>
    /// 替身所知的全国物流交换平台：成员公司及其密码、交换指令、各公司的激活、好友、黑名单、意见反馈与接收日志
    /// </summary>
    internal class ExchangePlatform
    {
        public const string InformationSystemNumber = "WLXT00001";

        /// <summary>
        /// 平台成员（交换代码 → 资料）
        /// </summary>
        public readonly List<ExchangeCorpEntity> Members = new List<ExchangeCorpEntity>
        {
            new ExchangeCorpEntity { LogisticsExchangeCode = "GD0001", EnterpriseName = "示例物流有限公司", ContactName = "张三", TelephoneNumber = "020-12345678", Email = "demo@example.com", EnterpriseRegistrationAddress = "广州市天河区示例路1号" },
            new ExchangeCorpEntity { LogisticsExchangeCode = "ZJ0002", EnterpriseName = "杭州示例货运有限公司", ContactName = "王五", TelephoneNumber = "0571-87654321", Email = "hz@example.com", EnterpriseRegistrationAddress = "杭州市西湖区示例路2号" },
            new ExchangeCorpEntity { LogisticsExchangeCode = "SH0003", EnterpriseName = "上海示例物流有限公司", ContactName = "赵六", TelephoneNumber = "021-66668888", Email = "sh@example.com", EnterpriseRegistrationAddress = "上海市浦东新区示例路3号" }
        };

        /// <summary>
        /// 成员的平台密码（交换代码 → 密码）
        /// </summary>
        public readonly Dictionary<string, string> Passwords = new Dictionary<string, string>
        {
            { "GD0001", "123456" },
            { "ZJ0002", "654321" },
            { "SH0003", "888888" }
        };

        /// <summary>
        /// 交换指令与报文名称、版本
        /// </summary>
        public readonly List<GZActionType> ActionTypes = new[]
        {
            ActionTypeSet.ActivationRequstID, ActionTypeSet.ExchangeSearchID, ActionTypeSet.FirewallSetID, ActionTypeSet.FirewallSerachID,
            ActionTypeSet.OpinionRequstID, ActionTypeSet.ReplyResponseID,
            ActionTypeSet.CompareVersionsRequestID, ActionTypeSet.DataUnitDownloadRequestID, ActionTypeSet.CodeValueDownloadRequestID,
            ActionTypeSet.UploadStateToCenter, ActionTypeSet.UploadStateTo
        }.Select(a => new GZActionType { actionType = a, documentName = a, documentVersionNumber = "1.0" }).ToList();

        public readonly List<gz_CorpExchangeCode> Activations = new List<gz_CorpExchangeCode>();

        public readonly List<FriendsEntity> Friends = new List<FriendsEntity>();

        /// <summary>
        /// 黑名单：示例公司（尚待激活 GD0001）已把 SH0003 列入黑名单
        /// </summary>
        public readonly List<FriendsEntity> Firewalls = new List<FriendsEntity>
        {
            new FriendsEntity { ID = Guid.NewGuid(), ExchangeID = "SH0003", CorporationID = new Guid("10000000-0000-0000-0000-000000000001"), AddTime = new DateTime(2024, 1, 1) }
        };

        public readonly List<OpinionEntity> Opinions = new List<OpinionEntity>();

        public readonly List<gz_FlowRateLog> Logs = new List<gz_FlowRateLog>();

        /// <summary>
        /// 本系统持有的标准代码及版本（货物类型代码落后于中心一个版本）
        /// </summary>
        public readonly List<CompareVersionsEntity> LocalCodeSets = new List<CompareVersionsEntity>
        {
            new CompareVersionsEntity { ID = Guid.NewGuid(), DataElementID = "DE00001", DataName = "货物类型代码", VersionIdentifier = "1.0" },
            new CompareVersionsEntity { ID = Guid.NewGuid(), DataElementID = "DE00002", DataName = "运输方式代码", VersionIdentifier = "2.0" }
        };

        /// <summary>
        /// 中心的标准代码（数据元）
        /// </summary>
        public readonly List<DataUnitDownloadResponse.Body.DataUnit> CentreDataUnits = new List<DataUnitDownloadResponse.Body.DataUnit>
        {
            new DataUnitDownloadResponse.Body.DataUnit { DataElementID = "DE00001", DataElementChineseName = "货物类型代码", DataElementEnglishName = "CargoTypeClassificationCode", DataElementCode = "DE00001", DataType = "an", DataElementValueId = "CV00001", VersionIdentifier = "1.1" },
            new DataUnitDownloadResponse.Body.DataUnit { DataElementID = "DE00002", DataElementChineseName = "运输方式代码", DataElementEnglishName = "TransportModeCode", DataElementCode = "DE00002", DataType = "n1", DataElementValueId = "CV00002", VersionIdentifier = "2.0" }
        };

        /// <summary>
        /// 中心的代码值（按值域标识）
        /// </summary>
        public readonly List<CodeValueDownloadResponse.Body.DataUnitCodeValue> CentreCodeValues = new List<CodeValueDownloadResponse.Body.DataUnitCodeValue>
        {
            new CodeValueDownloadResponse.Body.DataUnitCodeValue { DataElementValueId = "CV00001", StandardCodeValue = "0100", DataElementChineseName = "普通货物", DataElementEnglishName = "General cargo" },
            new CodeValueDownloadResponse.Body.DataUnitCodeValue { DataElementValueId = "CV00001", StandardCodeValue = "0200", DataElementChineseName = "危险货物", DataElementEnglishName = "Dangerous cargo" },
            new CodeValueDownloadResponse.Body.DataUnitCodeValue { DataElementValueId = "CV00002", StandardCodeValue = "3", DataElementChineseName = "公路运输", DataElementEnglishName = "Road transport" }
        };
    }
}
