namespace TaldaNia.LeasedLine.WinForm.Business
{
    /// <summary>
    /// 权限枚举类
    /// </summary>
    public static class PermissionType
    {
        #region 基础系统

        #region 系统配置

        /// <summary>
        /// 保存[单证设置]权限
        /// </summary>
        public static readonly string FrmWaybillArticleSetupbtnSave = "D426ECDE-3E91-48C4-B076-6A9880D25EE8";

        /// <summary>
        /// 保存[付款协议设置]权限
        /// </summary>
        public static readonly string FrmTransportContractSetupbtnSave = "87AF7326-86AA-41B5-A607-F52E7289143E";

        /// <summary>
        /// 保存[参数设置]权限
        /// </summary>
        public static readonly string FrmParameterSetupbtnSave = "45244B40-BDB7-49ED-84F7-8E231AB6264C";

        /// <summary>
        /// 保存[跟踪节点设置]权限
        /// </summary>
        public static readonly string FrmProcessSetupbtnSave = "13AA1C8A-D58F-40E9-A926-17E9C14E98B1";

        /// <summary>
        /// 保存[导航条]权限
        /// </summary>
        public static readonly string FrmNavigationBarbtnSave = "DEB4E391-27A2-490E-BA91-16E4C7B3D0D1";

        /// <summary>
        /// 保存[快速启动设置]权限
        /// </summary>
        public static readonly string FrmStartSetupbtnSave = "F55B7E56-8F43-45FE-9013-6FE374FE91B1";

        /// <summary>
        /// 保存[初始化操作员注册]权限
        /// </summary>
        public static readonly string FrmRegisterbtnSave = "BE61E598-2E8B-4111-B65E-50F525A77016";
        #endregion

        #region 员工管理
        /// <summary>
        /// 网点[新增]权限
        /// </summary>
        public static readonly string FrmStippleInfobtnAdd = "B6E7DE8B-9997-4B97-874C-521AEB64D43A";

        /// <summary>
        /// 网点[编辑]权限
        /// </summary>
        public static readonly string FrmStippleInfobtnEdit = "EF539F19-A846-4574-B1FD-F621F4706B84";

        /// <summary>
        /// 站点资料[新增]权限
        /// </summary>
        public static readonly string SiteInformationAdd = "7A8D1CCA-4CEE-41D3-8CF1-27076EC52157";

        /// <summary>
        /// 站点资料[编辑]权限
        /// </summary>
        public static readonly string SiteInformationEdit = "3072359B-8A3F-4366-BBAA-76371F5736F9";

        /// <summary>
        /// 站点资料[查看]权限
        /// </summary>
        public static readonly string SiteInformationView = "C06CBAD4-D622-45E5-950B-E334CC0CA976";

        /// <summary>
        /// 发货客户[新增]权限
        /// </summary>
        public static readonly string FrmConsignorInfobtnAdd = "DF7FC170-119D-495D-AAD0-A9CF11DF1882";

        /// <summary>
        /// 发货客户[编辑]权限
        /// </summary>
        public static readonly string FrmConsignorInfobtnEdit = "B1DBD5DF-1AB0-40BE-8DAB-00F22CAA3D07";

        /// <summary>
        /// 发货客户[删除]权限
        /// </summary>
        public static readonly string FrmConsignorInfobtnDelete = "7C107BD5-EBEC-4075-9DA1-35AE7A00C50C";

        /// <summary>
        /// 发货客户[查看]权限
        /// </summary>
        public static readonly string FrmConsignorInfoView = "AC83A31D-FBDF-4C85-BCAF-8295F99A98D4";

        /// <summary>
        /// 发货客户[联系人]权限
        /// </summary>
        public static readonly string FrmConsignorInfobtnLinkMan = "AA6E6DCE-DE5B-4C05-A0F5-EB891EE0D4D1";

        /// <summary>
        /// 发货客户[编辑]权限
        /// </summary>
        public static readonly string FrmConsignorInfobtnEdits = "F8E08D87-148C-4BA4-BBEE-42F1DB597826";
        /// <summary>
        /// 发货客户-发货客户联系人列表[新增]权限
        /// </summary>
        public static readonly string FrmCGLinkManInfobtnAdd = "C703EE58-29C9-4300-B82D-B4409C061CA9";

        /// <summary>
        /// 发货客户-发货客户联系人列表[编辑]权限
        /// </summary>
        public static readonly string FrmCGLinkManInfobtnEdit = "4FB60DD4-96CD-4A66-982A-8B3003E98DB3";

        /// <summary>
        /// 发货客户-发货客户联系人列表[删除]权限
        /// </summary>
        public static readonly string FrmCGLinkManInfobtnDelete = "71CC8EB9-3458-40F7-BB1A-66EEA2FC0407";

        /// <summary>
        /// 收货客户[新增]权限
        /// </summary>
        public static readonly string FrmReceivingInfobtnAdd = "979A44E9-F257-4968-840D-DD2566C19A39";

        /// <summary>
        /// 收货客户[编辑]权限
        /// </summary>
        public static readonly string FrmReceivingInfobtnEdit = "1506A9CE-2DED-4D7E-8202-9F9AFCDC7486";

        /// <summary>
        /// 收货客户[删除]权限
        /// </summary>
        public static readonly string FrmReceivingInfobtnDelete = "A9E8DD1A-A3A8-49B4-900B-B77C6074B8CD";

        /// <summary>
        /// 收货客户[查看]权限
        /// </summary>
        public static readonly string FrmReceivingInfoView = "C6877FDF-A618-4B3D-8376-2A345D5F09E0";

        /// <summary>
        /// 收货客户[联系人]权限
        /// </summary>
        public static readonly string FrmReceivingInfobtnLinkMan = "324E2D16-FAF4-4DB1-A24C-AD6E48D01B77";

        /// <summary>
        /// 收货客户-收货客户联系人列表[新增]权限
        /// </summary>
        public static readonly string FrmRVLinkManInfobtnAdd = "D178A245-6222-47DE-8B88-EC444BEC847D";

        /// <summary>
        /// 收货客户-收货客户联系人列表[编辑]权限
        /// </summary>
        public static readonly string FrmRVLinkManInfobtnEdit = "43C09DC5-0458-48C4-8407-6A43FF8D8317";

        /// <summary>
        /// 收货客户-收货客户联系人列表[删除]权限
        /// </summary>
        public static readonly string FrmRVLinkManInfobtnDelete = "85E6DA04-4F5E-4870-B63C-9F3E075F9A93";
        /// <summary>
        /// 付款方式设置[新增]权限
        /// </summary>
        public static readonly string FrmDefrayTypeInfobtnAdd = "0B56FE63-7D86-40C8-B8B3-4A6DDC21990E";

        /// <summary>
        /// 付款方式设置[编辑]权限
        /// </summary>
        public static readonly string FrmDefrayTypeInfobtnEdit = "3E208770-12B7-417D-8C2C-108B318E503C";

        /// <summary>
        /// 付款方式设置[删除]权限
        /// </summary>
        public static readonly string FrmDefrayTypeInfobtnDelete = "884965FE-5FBB-420A-8567-80B73025D2FA";

        /// <summary>
        /// 应付账款类型[新增]权限
        /// </summary>
        public static readonly string FrmEarningTypeInfobtnAdd = "F20F67B4-E3D3-4D79-A6CF-F652A60FBD3F";

        /// <summary>
        /// 应付账款类型[编辑]权限
        /// </summary>
        public static readonly string FrmEarningTypeInfobtnEdit = "E1F6FA90-A78A-4E89-922F-5466AD48875A";

        /// <summary>
        /// 应付账款类型[删除]权限
        /// </summary>
        public static readonly string FrmEarningTypeInfobtnDelete = "2E04EB44-0EEA-4860-AFCE-0C3CABB78D15";
        /// <summary>
        /// 投诉类别[新增]权限
        /// </summary>
        public static readonly string FrmComplaintTypebtnAdd = "45D44AFF-165A-44CA-858F-209017414643";

        /// <summary>
        /// 投诉类别[修改]权限
        /// </summary>
        public static readonly string FrmComplaintTypebtnEdit = "74BAA062-42DE-4C1E-B7E3-52E84E4AC072";

        /// <summary>
        /// 投诉类别[删除]权限
        /// </summary>
        public static readonly string FrmComplaintTypebtnDelete = "81401176-4F2B-43DF-A4FE-06B0FCF6AACF";

        /// <summary>
        /// 部门管理[新增]权限
        /// </summary>
        public static readonly string FrmDepartmentbtnCreate = "7306E85B-3BA4-4199-9364-391B999984BF";

        /// <summary>
        /// 部门管理[修改]权限
        /// </summary>
        public static readonly string FrmDepartmentbtnUpdate = "52E176FC-733A-42DE-A260-7CE18FCEC438";

        /// <summary>
        /// 部门管理[删除]权限
        /// </summary>
        public static readonly string FrmDepartmentbtnDelete = "E69D6488-BD1E-4E65-B5A1-A217C92B4005";

        /// <summary>
        /// 员工管理[新增]权限
        /// </summary>
        public static readonly string FrmEmployeesManagerbtnAdd = "921CCDCA-157C-4F26-8E0C-B0AFE59670A3";

        /// <summary>
        /// 员工管理[编辑]权限
        /// </summary>
        public static readonly string FrmEmployeesManagerbtnEdit = "9FCFA217-ACBF-447F-81CC-029464C1F7FD";

        /// <summary>
        /// 员工管理[删除]权限
        /// </summary>
        public static readonly string FrmEmployeesManagerbtnDetele = "FB03DCFD-691F-401D-807A-AB011DB994F7";

        /// <summary>
        /// 用户管理[新增按钮]权限
        /// </summary>
        public static readonly string FrmUserManagementbtnAdd = "700F8029-B4D4-474A-84FF-DF8E09764F73";

        /// <summary>
        /// 用户管理[修改按钮]权限
        /// </summary>
        public static readonly string FrmUserManagementbtnUpdate = "E11472D1-A085-491E-ADC8-FB6AD72A1297";

        /// <summary>
        /// 用户管理[删除按钮]权限
        /// </summary>
        public static readonly string FrmUserManagementbtnDelete = "49B41C23-9EC8-4077-B4F8-342CF89A7CCD";

        /// <summary>
        /// 用户管理[启用按钮]权限
        /// </summary>
        public static readonly string FrmUserManagementbtnStartUse = "9D02C4B6-0C03-441C-9E59-62318BC3B85C";

        /// <summary>
        /// 用户管理[查看用户注册码按钮]权限
        /// </summary>
        public static readonly string FrmUserManagementbtnViewRegistrationCode = "D6141F90-F231-496A-AD59-CBD1055D33DD";

        /// <summary>
        /// 用户管理[权限设置按钮]权限
        /// </summary>
        public static readonly string FrmUserManagementbtnPermissionSettings = "F68789D5-B05F-4647-AD2C-F22AB72F93F7";

        /// <summary>
        /// 用户管理[密码重置权限]权限
        /// </summary>
        public static readonly string FrmUserManagementbtnPasswordReset = "74B552F7-FAAE-4DEF-AC33-0796C4F319AC";

        /// <summary>
        /// 岗位管理[新增按钮]权限
        /// </summary>
        public static readonly string FrmPostManagebtnAdd = "37B3B953-B171-4589-9CBE-33E93C3533DD";

        /// <summary>
        /// 岗位管理[修改按钮]权限
        /// </summary>
        public static readonly string FrmPostManagebtnEdit = "C2AB4235-C3EC-4010-8584-CC4146D424F4";

        /// <summary>
        /// 岗位管理[删除按钮]权限
        /// </summary>
        public static readonly string FrmPostManagebtnDelete = "2690D056-FF33-4F1E-B552-659C38A7CEA9";

        /// <summary>
        /// 岗位管理[权限配置]权限
        /// </summary>
        public static readonly string FrmPostManagebtnPermissionsSetting = "E7D10D0B-B0A7-4663-8316-F3F552AA1F7F";


        /// <summary>
        /// 承运商[新增]权限
        /// </summary>
        public static readonly string FrmTransportListbtnAdd = "11EADC56-20E4-44A7-AEAF-86B4D53F6C35";

        /// <summary>
        /// 承运商[编辑]权限
        /// </summary>
        public static readonly string FrmTransportListbtnEdit = "03887B8E-A832-4010-8629-574319C53474";

        /// <summary>
        /// 承运商[删除]权限
        /// </summary>
        public static readonly string FrmTransportListbtnDetele = "7D04350A-825A-484C-902C-9F63EB7CD9FD";

        /// <summary>
        /// 承运商[查看]权限

        /// </summary>
        public static readonly string FrmTransportListbtnView = "7AD9D025-9A61-4F90-8FA7-CBF8C83A3E4F";

        /// <summary>
        /// 承运商-承运商联系人列表[新增]权限
        /// </summary>
        public static readonly string TransLinkManListbtnAdd = "4A75D9AB-3AFD-4F6A-A459-434376088CD9";

        /// <summary>
        /// 承运商[联系人]权限
        /// </summary>
        public static readonly string FrmTransportListbtnTransportLinkMan = "42DD5661-02D6-49CE-A0B9-0817A5742FF3";

        /// <summary>
        /// 承运商-承运商联系人列表[编辑]权限
        /// </summary>
        public static readonly string TransLinkManListbtnEdit = "E5D1CA2B-30ED-4259-BF49-82B16791A7CE";

        /// <summary>
        /// 承运商-承运商联系人列表[删除]权限
        /// </summary>
        public static readonly string TransLinkManListbtnDetele = "289898CF-E642-4989-8ECD-131C77879FAF";

        /// <summary>
        /// 车辆信息-车辆列表[新增]权限
        /// </summary>
        public static readonly string VehicleListbtnAdd = "AE6F8FE6-5BC7-4D68-94FA-EBCC841C9275";

        /// <summary>
        /// 车辆信息-车辆列表[编辑]权限
        /// </summary>
        public static readonly string VehicleListbtnEdit = "0A7501FD-4AFA-4CB0-A0CA-765C4EC07DAD";

        /// <summary>
        /// 车辆信息-车辆列表[删除]权限
        /// </summary>
        public static readonly string VehicleListbtnDetele = "2848BAA9-1A2C-4738-A203-8181D2B10D93";

        /// <summary>
        /// 车辆信息-车辆列表[承运商]权限
        /// </summary>
        public static readonly string VehicleListbtnVehicleTransport = "22608074-2B18-4FE3-AC49-DF04E6C3C3D4";

        #endregion

        #region 托运单管理
        /// <summary>
        /// 运单列表[单一新增]权限
        /// </summary>
        public static readonly string FrmWaybillListbtnAdd = "CD84B42F-D3FF-4A8D-B65A-6FDEC730FE74";
        /// <summary>
        /// 运单列表[增加运单-单一新增]权限 
        /// </summary>
        public static readonly string UCAddWatbillbtnAdd = "CD84B42F-D3FF-4A8D-B65A-6FDEC730FE74";
        /// <summary>
        /// 运单列表[作废运单]权限
        /// </summary>
        public static readonly string FrmWaybillListbtnInvalid = "514D6A38-EEA8-46FC-B19B-A30767DEEE10";
        /// <summary>
        /// 运单列表[运单改签]权限
        /// </summary>
        public static readonly string FrmWaybillListbtnChangePassword = "BF7EDF52-0B49-4F12-A4AE-829157376F11";
        /// <summary>
        /// 运单列表[单一编辑]权限 
        /// </summary>
        public static readonly string FrmWaybillListbtnEdit = "E86D6DFB-DE38-4005-8E7E-BB25A240F20C";
        /// <summary>
        /// 运单列表[增加运单-单一编辑]权限 
        /// </summary>
        public static readonly string UCAddWatbillbtnEdit = "E86D6DFB-DE38-4005-8E7E-BB25A240F20C";

        #endregion
        #region 包装管理
        /// <summary>
        /// 包装[温馨提示窗口库存打包]权限
        /// </summary>
        public static readonly string FrmPackagingbutton1 = "3EF3B14B-36B8-4E24-AEC4-F8BF775519CB";
        /// <summary>
        /// 包装[温馨提示窗口扫描查询打包]权限
        /// </summary>
        public static readonly string FrmPackagingbutton2 = "3EF3B14B-36B8-4E24-AEC4-F8BF775519CB";
        #endregion
        #region 入库
        /// <summary>
        /// 入库[物流内部入库]权限
        /// </summary>
        public static readonly string FrmGoToStoragebtnStore = "28FC122E-4AA0-49F3-AF2F-A67FCF913A78";
        /// <summary>
        /// 入库[物流内部入库查询界面打包理货]权限
        /// </summary>
        public static readonly string FrmGoToStoragebtnStoreAll = "28FC122E-4AA0-49F3-AF2F-A67FCF913A78";
        /// <summary>
        /// 入库[物流内部入库主界面入库]权限
        /// </summary>
        public static readonly string FrmWarehousingLoadinglibraryBasetabPage1 = "28FC122E-4AA0-49F3-AF2F-A67FCF913A78";
        #endregion
        #region 配载管理管理
        /// <summary>
        /// 打包装车单[新增]权限
        /// </summary>
        public static readonly string FrmStowageManagebtnAdd = "02D004E7-9A95-4728-AAA5-5E00C29FF945";

        /// <summary>
        /// 修改打包装车单[编辑]权限
        /// </summary>
        public static readonly string FrmStowageManagebtnEdit = "9531C295-AE65-4B0C-A7BA-AB4687E41074";
        /// <summary>
        /// 打包装车单[删除]权限
        /// </summary>
        public static readonly string FrmStowageManagebtnDelete = "8A2B118D-9C8F-4778-83A5-32A33C91E7E6";
        /// <summary>
        /// 配载管理[配载单列表]权限
        /// </summary>
        public static readonly string FrmStowageManagetabStowageList = "3C859A0C-F053-497F-9383-940BB7602B6B";
        /// <summary>
        /// 配载管理[库存发货]权限
        /// </summary>
        public static readonly string FrmStowageManagetabOutBound = "E3B7996E-70D8-4EA7-A180-75D1C90D8E70";
        /// <summary>
        /// 装车出库[装车出库查询-主窗口]权限
        /// </summary>
        public static readonly string FrmLoadinglibraryBasetabPzck = "E3B7996E-70D8-4EA7-A180-75D1C90D8E70";
        /// <summary>
        /// 配载管理[超短停配出库界面-出库商品清单查询]权限
        /// </summary>
        public static readonly string FrmStowageOutBoundbtnOutBoundGoodsList = "B80E86B9-6730-4D64-A16F-43B83F098505";
        /// <summary>
        /// 配载管理[超短停配出库界面-配载单出库]权限
        /// </summary>
        public static readonly string FrmStowageOutBoundbtnOutBound = "92290765-B838-42CE-A3E3-3981EA929600";
        /// <summary>
        /// 配载管理[超短停配接收界面-接收商品清单查询]权限
        /// </summary>
        public static readonly string FrmStowageInceptbtnInceptGoodsList = "3F3E5B03-EF40-4FDF-A2F7-5D2DFEDE7103";
        /// <summary>
        /// 配载管理[超短停配接收界面-配载单接收]权限
        /// </summary>
        public static readonly string FrmStowageInceptbtnStowageIncept = "6C70AD7C-E65E-4C8F-B3C4-CD82CC5FCFC9";
        /// <summary>
        /// 配载管理[配载管理-接收]选项卡权限
        /// </summary>
        public static readonly string FrmStowageManagetabIncept = "36F6204F-F069-4B6A-A21F-1DA516184F02";
        /// <summary>
        /// 超短停配入库界面-入库商品清单查询 
        /// </summary>
        public static readonly string FrmStowageEnterBoundbtnEnterGoodsList = "F3BFBFA8-D5CE-4082-B430-9BC37BC07936";
        /// <summary>
        /// 超短停配入库界面-标记入库 
        /// </summary>
        public static readonly string FrmStowageEnterBoundbtnStowageEnterBound = "DA427C2B-86F2-48E8-9E79-12E7DECBA92D";
        /// <summary>
        /// 封装车单管理界面-打包装车单入库管理选项卡
        /// </summary>
        public static readonly string FrmStowageManagetabEnterBound = "A756BCA1-65ED-4326-A80F-92A5A699C002";
        #endregion
        #region 新增装车单
        /// <summary>
        /// 打包装车单[修改]权限
        /// </summary>
        public static readonly string FrmAddStowagebtnEdit = "9531C295-AE65-4B0C-A7BA-AB4687E41074";
        #endregion
        #region 货物交接
        /// <summary>
        /// 货物交接[新增]权限
        /// </summary>
        public static readonly string FrmJoejoebtnAdd = "5874BF94-4797-4562-B808-6D5EB745C2A2";
        /// <summary>
        /// 货物交接[编辑]权限
        /// </summary>
        public static readonly string FrmJoejoebtnEdit = "08F98FEB-0E06-4603-8778-258D15F83D27";
        /// <summary>
        /// 货物交接[删除]权限
        /// </summary>
        public static readonly string FrmJoejoebtnDelete = "8E977142-EE0D-416E-8150-47EEDAAA3115";
        /// <summary>
        /// 待装车货物[装车出库选项卡权限]
        /// </summary>
        public static readonly string FrmLoadinglibraryBasetabztck = "923AA2EF-B322-43BE-9EFC-FA989367E41F";
        /// <summary>
        /// 待装车货物窗口[走货物交接流程出库]权限
        /// </summary>
        public static readonly string FrmJoejoebtnJoejoeOut = "DE30EB6C-BEAA-4111-AA2C-0353019C7E14";
        /// <summary>
        /// 待装车货物窗口[走货物交接流程出库]权限
        /// </summary>
        public static readonly string FrmJoejoeEditbtnJoejoeOut = "DE30EB6C-BEAA-4111-AA2C-0353019C7E14";
        /// <summary>
        /// 待装车货物[编辑]权限
        /// </summary>
        public static readonly string FrmJoejoeEditbtnEdit = "08F98FEB-0E06-4603-8778-258D15F83D27";
        /// <summary>
        /// 待装车货物[增加联系人]权限:重用[货物交接新增权限]权限
        /// </summary>
        public static readonly string FrmBillOfLadingbuttonX5 = "5874BF94-4797-4562-B808-6D5EB745C2A2";
        /// <summary>
        /// 待装车货物[删除联系人]权限:重用[货物交接编辑权限]权限
        /// </summary>
        public static readonly string FrmBillOfLadingbuttonX6 = "08F98FEB-0E06-4603-8778-258D15F83D27";
        /// <summary>
        /// 待装车货物[扫描出库]权限:重用[待装车货物窗口[走货物交接流程出库]权限]权限
        /// </summary>
        public static readonly string FrmBillOfLadingbuttonX2 = "DE30EB6C-BEAA-4111-AA2C-0353019C7E14";
        #endregion
        #region 我的运单管理
        /// <summary>
        /// 库存中转[新增]权限
        /// </summary>
        public static readonly string FrmTransferbtnAdd = "6512E845-0E2A-44B5-94C2-912D6FDDC1D2";
        /// <summary>
        /// 库存中转[编辑]权限
        /// </summary>
        public static readonly string FrmTransferbtnEdit = "19006D38-A13B-497E-B1F9-B4D70D309A78";
        /// <summary>
        /// 库存中转[删除]权限
        /// </summary>
        public static readonly string FrmTransferbtnDelete = "052B0EFE-2A66-4DB2-8F3F-73F99047FEA0";
        /// <summary>
        /// 中转管理[装车出库选项卡权限]
        /// </summary>
        public static readonly string FrmLoadinglibraryBasetabzzck = "230EF31F-B17D-498E-BC3C-1DFE5DDBF93C";
        /// <summary>
        /// 中转管理[库存中转界面-中转出库]权限
        /// </summary>
        public static readonly string FrmTransferbtnTransferOut = "4FC29E5B-563B-4BEF-A630-F9F60FD5D7E7";
        /// <summary>
        /// 入库管理[单票入库界面-中转出库]权限
        /// </summary>
        public static readonly string FrmTransitSinglebuttonX2 = "4FC29E5B-563B-4BEF-A630-F9F60FD5D7E7";
        /// <summary>
        /// 中转管理[编辑]权限:入库管理[单票入库界面-编辑]权限
        /// </summary>
        public static readonly string FrmTransferEditbtnEdit = "19006D38-A13B-497E-B1F9-B4D70D309A78";
        /// <summary>
        /// 运单列表[标记入库]权限:中转管理[库存中转界面-新增]权限
        /// </summary>
        public static readonly string FrmTransitSinglebuttonX3 = "6512E845-0E2A-44B5-94C2-912D6FDDC1D2";
        /// <summary>
        /// 运单列表[单票入库编辑]权限:货物中转界面-编辑]权限
        /// </summary>
        public static readonly string FrmTransitSinglebuttonX4 = "19006D38-A13B-497E-B1F9-B4D70D309A78";
        /// <summary>
        /// 入库管理[单票入库界面-扫描中转出库]权限:中转管理[库存中转界面-中转出库]权限
        /// </summary>
        public static readonly string FrmTransferEditbtnTransferOut = "4FC29E5B-563B-4BEF-A630-F9F60FD5D7E7";
        #endregion
        #region 短途配送管理
        /// <summary>
        /// 库存配送-配送管理[新增]权限
        /// </summary>
        public static readonly string FrmDeliverybtnAdd = "63B5D187-8812-4CBB-A259-5925E48EF3FB";
        /// <summary>
        /// 库存配送-配送管理[编辑]权限
        /// </summary>
        public static readonly string FrmDeliverybtnEdit = "A6AB9053-9472-41A7-91CD-7F3F178AC3CA";
        /// <summary>
        /// 库存配送-配送管理[删除]权限
        /// </summary>
        public static readonly string FrmDeliverybtnDelete = "3F3CEB5C-0B06-49F0-B4D6-E8CF5F76CC9B";
        /// <summary>
        /// 配送管理[装车出库选项卡权限]
        /// </summary>
        public static readonly string FrmLoadinglibraryBasetabshck = "09B996A8-FC54-4C90-9E16-9C3474E9563A";
        /// <summary>
        /// 配送管理[库存配送界面-配送出库]权限
        /// </summary>
        public static readonly string FrmDeliverybtnDeliveryOut = "AD554375-6421-464B-AC09-BDBF6FD649BC";
        /// <summary>
        /// 入库管理[配送入库界面-配送出库]权限
        /// </summary>
        public static readonly string FrmDeliveryChargebuttonX2 = "AD554375-6421-464B-AC09-BDBF6FD649BC";
        /// <summary>
        /// 配送管理[编辑]权限:入库管理[配送入库界面-编辑]权限
        /// </summary>
        public static readonly string FrmDeliveryEditbtnEdit = "A6AB9053-9472-41A7-91CD-7F3F178AC3CA";
        /// <summary>
        /// 运单列表[标记入库]权限:配送管理[库存配送界面-新增]权限
        /// </summary>
        public static readonly string FrmDeliveryChargebuttonX3 = "63B5D187-8812-4CBB-A259-5925E48EF3FB";
        /// <summary>
        /// 运单列表[配送入库编辑]权限:入库管理[配送入库界面-编辑]权限
        /// </summary>
        public static readonly string FrmDeliveryChargebuttonX4 = "A6AB9053-9472-41A7-91CD-7F3F178AC3CA";
        /// <summary>
        /// 配送管理[配送出库编辑]权限:入库管理[配送入库界面-配送出库]权限
        /// </summary>
        public static readonly string FrmDeliveryEditbtnDeliveryOut = "AD554375-6421-464B-AC09-BDBF6FD649BC";
        #endregion
        #region 货物跟踪
        /// <summary>
        /// 跟踪管理-货物跟踪[节点操作]权限
        /// </summary>
        public static readonly string FrmGoodsTranckInfobtnAddStatus = "020E70D2-5EB1-4373-AC02-A6933917E997";
        /// <summary>
        /// 跟踪管理-货物跟踪[数据修正]权限
        /// </summary>
        public static readonly string FrmGoodsTranckInfobtnEditStatus = "2EFBE4BE-A743-4221-8674-5199D4D68FB2";
        /// <summary>
        /// 跟踪管理-货物跟踪[删除货物信息]权限
        /// </summary>
        public static readonly string FrmGoodsTranckInfobtndel = "A65D3364-9416-4788-A478-124BA81BEBAD";
        /// <summary>
        /// 跟踪管理-货物跟踪[查看路图]权限
        /// </summary>
        public static readonly string FrmGoodsTranckInfobtnLookMap = "1CD6497F-53BD-4BE1-B54B-38DA69FA80BA";
        /// <summary>
        /// 跟踪管理-货物跟踪[列表]权限
        /// </summary>
        public static readonly string FrmGoodsTranckInfoList = "47058E90-CCAA-4A7B-9018-98F26C8576DE";
        #endregion
        #region 签收返单管理
        /// <summary>
        /// 待签收返单-待返[选项卡]权限
        /// </summary>
        public static readonly string FrmBackReceipttabBackReceipt = "D4C24D15-4DA8-496C-A634-49766C4D0E5F";
        /// <summary>
        /// 待签收返单-已返[选项卡]权限
        /// </summary>
        public static readonly string FrmBackReceipttabNoAcquire = "D9DD7190-CFA4-43B8-8B1A-0524AE0E7C5C";
        /// <summary>
        /// 待签收返单-已返-汇总[选项卡]权限
        /// </summary>
        public static readonly string FrmBackReceipttabNoAcquireSum = "A5CE78C5-DB49-4295-BE02-0C065A22E505";
        /// <summary>
        /// 待签收返单-黑名单[选项卡]权限
        /// </summary>
        public static readonly string FrmBackReceipttabBlacklist = "2B240F85-E1F9-45C6-B4BA-F63BA1370688";
        /// <summary>
        /// 待签收返单管理-入库登记[签收登记]权限
        /// </summary>
        public static readonly string FrmBackReceiptbtnAdd = "A415124A-856A-4BB7-9875-708BF4F12CD8";
        /// <summary>
        /// 待签收返单管理-入库登记[删除]权限
        /// </summary>
        public static readonly string FrmBackReceiptbtnDelete = "27BBD400-483F-4D5D-A526-3944823B97E3";

        #endregion
        #region 投诉管理
        /// <summary>
        /// 投诉管理-界面[新增]权限
        /// </summary>
        public static readonly string FrmComplaintbtnAdd = "71430C25-FAB6-46A6-AB4E-0485E6377AAA";
        /// <summary>
        /// 投诉管理-界面[编辑]权限
        /// </summary>
        public static readonly string FrmComplaintbtnEdit = "8E8C43E8-8FA4-4A50-B708-D1713E517A15";
        /// <summary>
        /// 投诉管理-界面[删除]权限
        /// </summary>
        public static readonly string FrmComplaintbtnDelete = "8975B245-883E-43AE-B05D-19AC2EC970C9";

        #endregion
        #region 客服管理
        /// <summary>
        /// 客服回访-回访界面[新增]权限
        /// </summary>
        public static readonly string FrmVisitbtnAdd = "5FE67DEF-BA99-4785-B9FE-1D54195F54CF";
        /// <summary>
        /// 客服回访-回访界面[编辑]权限
        /// </summary>
        public static readonly string FrmVisitbtnEdit = "75B83E4E-1170-4EE2-98EB-031537195499";
        /// <summary>
        /// 客服回访-回访界面[删除]权限
        /// </summary>
        public static readonly string FrmVisitbtnDelete = "B9B52E59-0D38-41BF-8982-B4D981BF28E9";

        #endregion
        #region 库存管理
        /// <summary>
        /// 库存管理-账单管理-修改记录查询界面[账单列表]权限
        /// </summary>
        public static readonly string FrmInventorManagementBasetabPage1 = "C1F5E6E6-AE21-4C68-9D46-B8715ADFE3D7";
        /// <summary>
        /// 库存管理-账单管理-修改记录查询界面[修改记录查询]权限
        /// </summary>
        public static readonly string FrmInventorManagementBasetabPage2 = "5A315470-4F9C-4545-BCC8-96FB0903FAF1";
        /// <summary>
        /// 库存管理-账单管理-异常中转记录查询界面[配载单中转接收]权限
        /// </summary>
        public static readonly string FrmStowageReceivebtnIn = "DA427C2B-86F2-48E8-9E79-12E7DECBA92D";
        /// <summary>
        /// 库存管理-账单管理-异常中转记录查询界面[配载单中转接收选项卡]权限
        /// </summary>
        public static readonly string FrmWarehousingLoadinglibraryBasetabPage2 = "A756BCA1-65ED-4326-A80F-92A5A699C002";
        /// <summary>
        /// 库存管理-账单管理-异常中转记录查询界面[物流内部入库-理货登记]权限
        /// </summary>
        public static readonly string FrmInventorManagementBasetabPage3 = "D3A9526C-1EAB-4545-84A9-A09FC854C1C2";
        /// <summary>
        /// 库存管理-账单管理-异常中转记录查询界面[仓库管理-配载退回 配载单号模糊 储运单查询]权限
        /// </summary>
        public static readonly string FrmStowageReleasebtn_library = "92290765-B838-42CE-A3E3-3981EA929600";
        /// <summary>
        /// 库存管理-账单管理-异常中转记录查询界面[仓库管理-配送退回 配送单号模糊 储运单查询]权限
        /// </summary>
        public static readonly string FrmGoodsReleasebtn_library = "AD554375-6421-464B-AC09-BDBF6FD649BC";
        /// <summary>
        /// 库存管理-账单管理-异常中转记录查询界面[仓库管理-自提退回 交接单号模糊/联系人 储运单查询]权限
        /// </summary>
        public static readonly string FrmPickupBySelfbtn_library = "DE30EB6C-BEAA-4111-AA2C-0353019C7E14";
        /// <summary>
        /// 库存管理-账单管理-异常中转记录查询界面[仓库管理-中转单号模糊 储运单查询]权限
        /// </summary>
        public static readonly string FrmTransitbtn_library = "4FC29E5B-563B-4BEF-A630-F9F60FD5D7E7";
        /// <summary>
        /// 库存管理-账单管理-异常中转记录查询界面[零担库存列表]权限
        /// </summary>
        public static readonly string FrmInventorManagementBasetabPage4 = "2EA568FD-2FB7-42BF-9431-39F1CC92DF69";
        /// <summary>
        /// 库存管理-账单管理-异常中转记录查询界面[仓库管理准备操作查询表界面]权限
        /// </summary>
        public static readonly string FrmInventorManagementBasetabPage5 = "46F65693-BFCC-45A5-96DA-67CC8874AD7D";
        /// <summary>
        /// 破损登记界面[新增-按钮]
        /// </summary>
        public static readonly string FrmDamageAddButton = "750E53C8-ECCB-40D9-AC2B-9B2D9A77C78A";

        /// <summary>
        /// 破损登记界面[修改-按钮]
        /// </summary>
        public static readonly string FrmDamageEditButton = "7149BF58-6649-434A-80C5-A0B7CD1FD77F";

        /// <summary>
        /// 破损登记界面[删除-按钮]
        /// </summary>
        public static readonly string FrmDamageDeleteButton = "47738C0E-894C-4F1D-ACF6-E877B3390A23";
        #endregion

        #region 账务管理
        /// <summary>
        /// 账务管理[支付账款管理]权限
        /// </summary>
        public static readonly string FrmExpenditureManagementtabExpenditureManagement = "421699A4-31CC-4920-B13D-A2C2D684FD2F";

        /// <summary>
        /// 支出管理—支付账款管理界面[新增]权限
        /// </summary>
        public static readonly string FrmExpenditureManagementListbtnAdd = "402BB70E-7526-402F-BEE9-6976904D3864";

        /// <summary>
        /// 支出管理—支付账款管理界面[编辑]权限
        /// </summary>
        public static readonly string FrmExpenditureManagementListbtnUpdate = "94B8C61C-76BF-4947-9F2E-2ED7457EADF5";

        /// <summary>
        /// 支出管理—支付账款管理界面[删除]权限
        /// </summary>
        public static readonly string FrmExpenditureManagementListbtnCancel = "E56A5CDF-9787-470C-B664-F15C3A9D5723";

        /// <summary>
        /// 账务管理[应收账款管理[对账]]权限
        /// </summary>
        public static readonly string FrmExpenditureManagementtabIncomeManagement = "17AF794C-FC3A-42FD-9963-852C0AB3943B";

        /// <summary>
        /// 账务-收入管理—支付账款管理界面[新增]权限
        /// </summary>
        public static readonly string FrmIncomeManagementListbtnAdd = "E0938D0D-D6CC-484C-BD28-809E6A707D5A";

        /// <summary>
        /// 账务-收入管理—支付账款管理界面[编辑]权限
        /// </summary>
        public static readonly string FrmIncomeManagementListbtnUpdate = "ED64F52A-D603-42F2-A33E-22617378FB5D";

        /// <summary>
        /// 账务-收入管理—支付账款管理界面[删除]权限
        /// </summary>
        public static readonly string FrmIncomeManagementListbtnCancel = "C36B2315-A506-44BE-8B8D-2B2114A060B7";

        /// <summary>
        /// 账务管理[其他销账]权限
        /// </summary>
        public static readonly string FrmExpenditureManagementtabOtherJieZhi = "821CA1CD-6474-440C-A149-FC278A865D02";

        /// <summary>
        /// 账务-其他销账洁理界面[新增-按钮]权限
        /// </summary>
        public static readonly string FrmOtherJieZhibtnAdd = "4A5E4F27-18CD-41D3-8B1E-B7792F381591";

        /// <summary>
        /// 账务-其他销账洁理界面[编辑-按钮]权限
        /// </summary>
        public static readonly string FrmOtherJieZhibtnUpdate = "FA16BBDE-F4B4-4754-A6BA-7CCBB335BD93";

        /// <summary>
        /// 账务-其他销账洁理界面[删除-按钮]权限
        /// </summary>
        public static readonly string FrmOtherJieZhibtnCancel = "8EF41251-3828-459C-BAC0-CE56ECCE30B9";

        /// <summary>
        /// 账务管理[运费核算]权限
        /// </summary>
        public static readonly string FrmExpenditureManagementtabWaybillConfirm = "C41F156D-30BB-4E62-AB22-52B708C95250";
        /// <summary>
        /// 账务管理[费用审核]权限
        /// </summary>
        public static readonly string FrmExpenditureManagementtabtransportationExpenses = "5B48E4B0-7DA5-4313-BC65-9C2A741D9B8C";
        /// <summary>
        /// 核准[费用审核 - 核准]权限
        /// </summary>
        public static readonly string tabtransportationExpensesVerification = "CFEFCEDB-FFAC-4872-BBDA-509C890D46E3";
        /// <summary>
        /// 反核准[费用审核 - 反核准]权限
        /// </summary>
        public static readonly string tabtransportationExpensesAntiverification = "996BEA93-FB8F-40F5-84DA-BABC385D549F";
        /// <summary>
        /// 账务管理[运单审核]权限
        /// </summary>
        public static readonly string FrmExpenditureManagementtabWayBillCancelAfterVerification = "C41F156D-30BB-4E62-AB22-52B708C95250";
        /// <summary>
        /// 账务管理[运单审核 - 核准]权限
        /// </summary>
        public static readonly string tabWayBillCancelAfterVerificationVerification = "DC1CC7F2-3610-42A4-8774-3B8F4F124D87";
        /// <summary>
        /// 账务管理[运单审核 - 反核准]权限
        /// </summary>
        public static readonly string tabWayBillCancelAfterVerificationAntiverification = "7E709D50-3189-4F0A-AB4D-D394DEF3D431";
        #endregion

        #endregion
    }
}
