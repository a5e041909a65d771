/*
 * Welcome page of the setup guide: its first button moves the guide to the first step page, and
 * its second closes the guide.
 */
using System;

namespace TaldaNia.LeasedLine.WinForm.Help
{
    /// <summary>
    /// 设置向导：欢迎页
    /// </summary>
    public class FrmSetupGuideWelcome : FrmSetupGuidePage
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmSetupGuideWelcome()
            : base("FrmSetupGuideWelcome", "欢迎使用设置向导", "设置向导将引导您完成业务流程、员工、岗位、网点、站点和用户账号的设置。",
                "点击\"下一步\"开始设置；点击\"取消\"关闭向导，以后可从\"帮助\"菜单再次打开。",
                SetupGuide.Control.GuideButtons.ButtonTypes.下一步, "btnNextStep", SetupGuide.Control.GuideButtons.ButtonTypes.取消, "btnCancel")
        {
            // The handlers are attached to PictureButton, the picture box that fills a guide
            // button, so a click anywhere on the image fires them.
            this.btnFirst.PictureButton.Click += new EventHandler(btnNextStep_Click);
            this.btnSecond.PictureButton.Click += new EventHandler(btnCancel_Click);
        }

        private void btnNextStep_Click(object sender, EventArgs e)
        {
            fgl.setPanelForm("FrmSetupGuideStep1_1");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            fgl.closeGuide();
        }
    }
}
