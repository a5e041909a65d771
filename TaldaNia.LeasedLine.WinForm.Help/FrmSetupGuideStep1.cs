namespace TaldaNia.LeasedLine.WinForm.Help
{
    /// <summary>
    /// 设置向导第一步：流程设置（窗体容器 FormContainer 用的名称，与 FrmSetupGuideStep1_1 相同）
    /// </summary>
    public class FrmSetupGuideStep1 : FrmSetupGuideStep1_1
    {
    }
}
