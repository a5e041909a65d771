/*
 * The last page of the setup guide, built from FrmSetupGuidePage with a back button and a close
 * button. Back returns to FrmSetupGuideStep5 and close calls closeGuide. Both go through the fgl
 * loader, which the base page reads from Tag on load.
 */
using System;

namespace TaldaNia.LeasedLine.WinForm.Help
{
    /// <summary>
    /// 设置向导：完成页
    /// </summary>
    public class FrmSetupGuideFinish : FrmSetupGuidePage
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmSetupGuideFinish()
            : base("FrmSetupGuideFinish", "设置完成", "恭喜您，基本设置已经完成，现在可以开始托运单、配载单等业务了。",
                "点击\"关闭\"结束设置向导，以后可从\"帮助\"菜单再次打开修改。",
                SetupGuide.Control.GuideButtons.ButtonTypes.上一步, "btnPreSetp", SetupGuide.Control.GuideButtons.ButtonTypes.关闭, "btnClose")
        {
            // These handlers are wired in the constructor, but they use fgl, which is only set
            // once the page has loaded.
            this.btnFirst.PictureButton.Click += new EventHandler(btnPreSetp_Click);
            this.btnSecond.PictureButton.Click += new EventHandler(btnClose_Click);
        }

        private void btnPreSetp_Click(object sender, EventArgs e)
        {
            fgl.setPanelForm("FrmSetupGuideStep5");
        }

        /// <summary>
        /// 关闭：结束向导，关闭时记录向导已完成
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            fgl.closeGuide();
        }
    }
}
