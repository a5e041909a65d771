/*
 * Runs StartAction on a background thread and CompleteAction when the run ends. Meanwhile it can
 * cover ShowControl with a centered message form and a semi-transparent overlay. OnDoWork first
 * marshals to the UI thread to build the cover, then raises DoWork, which reaches the StartAction
 * handler wired in the constructor, and then sleeps for WaitingDate milliseconds if set.
 * OnRunWorkerCompleted disposes the message form and hides the overlay before raising
 * RunWorkerCompleted, so CompleteAction runs with the container uncovered. The overlay is created
 * once and kept across runs, while the message form is rebuilt every run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;

namespace TaldaNia.LeasedLine.WinForm.Controls
{
    /// <summary>
    /// 后台操作控件
    /// 使用Run方法调用后台程序
    /// 后台控件使用简易流程
    /// 1、使用设计器拷贝该控件到你的项目
    /// 2、拷贝清单中的资料到你的项目并引用
    /// 3、设置该控件的属性ShowShadeLayer（为true时才显示后台控件的遮罩层和消息控件）
    /// 4、设置该控件的属性ShowControl为需要遮罩的控件（该属性设置为容器控件比较好如Panel GroupBox等控件）
    /// 5、在构造函数后面写this.wDBackgroundWorker1.DoWork = this.backgroundWorker1_DoWork
    /// 6、在构造函数中写this.wDBackgroundWorker1.RunWorkerCompleted = this.backgroundWorker1_RunWorkerCompleted
    /// 7、跳转到该控件的Click事件写this.wDBackgroundWorker1.Run();
    /// 详细使用方式参考demo例程
    /// </summary>
    [Browsable(true)]
    [Description("后台操作控件")]
    public class WDBackgroundWorker : BackgroundWorker
    {
        public WDBackgroundWorker()
        {
            ShowShadeLayer = true;
            // These handlers are added first, so StartAction runs ahead of any DoWork handlers
            // added later, and CompleteAction ahead of later RunWorkerCompleted handlers.
            this.DoWork += new DoWorkEventHandler(WDBackgroundWorker_DoWork);
            this.RunWorkerCompleted += new RunWorkerCompletedEventHandler(WDBackgroundWorker_RunWorkerCompleted);
        }

        void WDBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // With no StartAction, a run still shows and hides the cover and still waits
            // WaitingDate.
            if (StartAction != null)
                StartAction();
        }

        void WDBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (CompleteAction != null)
                CompleteAction();
        }

        public void Run()
        {
            // RunWorkerAsync throws while a run is in progress, so calling Run during a run shows
            // a busy message instead of starting.
            if (!this.IsBusy)
                this.RunWorkerAsync();
            else
                MessageBox.Show("系统繁忙，请稍后再试！");
        }

        private MessageTipType tipType = MessageTipType.Default;
        private string messageTip;
        /// <summary>
        /// Created on the UI thread in each run that covers the container and disposed when that
        /// run completes.
        /// </summary>
        private ShadeLayerForm shadeLayer = null;
        private Control containerControl = null;
        /// <summary>
        /// Extra milliseconds to sleep on the worker thread after the work returns; zero or less
        /// skips the sleep.
        /// </summary>
        private int waitingtime = 0;
        private bool isShowMessage = false;
        /// <summary>
        /// 用户自定义开始工作后的行为
        /// </summary>
        public Action StartAction;
        /// <summary>
        /// 用户自定义工作完成后的行为
        /// </summary>
        public Action CompleteAction;
        /// <summary>
        /// 用于传递简单的后台运行时数据
        /// </summary>
        public object BackGroudData;
        /// <summary>
        /// 显示在Control的最上面的用于灰滤用户控件与接受用户操作的层
        /// </summary>
        private ShadeLayer m_OpaqueLayer;

        [Description("遮罩显示的区域")]
        public Control ShowControl
        {
            get
            {
                return containerControl;
            }
            set
            {
                containerControl = value;
            }
        }
        [Description("是否多转一会呢，单位毫秒")]
        public int WaitingDate
        {
            get
            {
                return waitingtime;
            }
            set
            {
                waitingtime = value;
            }
        }

        [Description("消息提示类型")]
        [DefaultValue(MessageTipType.Default)]
        public MessageTipType MessageTipType
        {
            get
            {
                return tipType;
            }
            set
            {
                tipType = value;
            }
        }

        [Description("自定义消息提示文字，只有MessageTipType为Custom、Information或WATING时有效")]
        public string MessageTip
        {
            get
            {
                return messageTip;
            }
            set
            {
                messageTip = value;
            }
        }

        [Description("是否显示遮罩层")]
        [DefaultValue(true)]
        public bool ShowShadeLayer
        {
            get;
            set;
        }

        [Description("是否显示提示信息")]
        public bool IsShowMessage
        {
            get
            {
                return isShowMessage;
            }
            set
            {
                isShowMessage = value;
            }
        }
        private bool isNesshadeLayer = true; 
        [Description("是否全部遮罩")]
        public bool IsNesshadeLayer 
        {
            get 
            {
                return isNesshadeLayer;
            }
            set 
            {
                isNesshadeLayer = value;
            }
        }
        /// <summary>
        /// Passed to the overlay only when it is first created, so changing it later does not alter
        /// an overlay already built.
        /// </summary>
        private int alpha = 150;
        [Description("透明度 只能输入（0到255）之间的数字")]
        public int Alpha 
        {
            get 
            {
                return alpha;
            }
            set
            {
                alpha = value;
            }
        }


        protected override void OnDoWork(DoWorkEventArgs e)
        {
            MethodInvoker sshowShadeLayer = null;
            // The cover is skipped entirely when ShowShadeLayer is false or there is no live
            // container.
            if (this.ShowShadeLayer && containerControl != null && !containerControl.IsDisposed)
            {
                Control temp = containerControl;
                // Invoke on the first control up the parent chain that has a handle, as .NET does.
                // Mono creates a missing handle (a grid on a tab page not yet shown) on this worker
                // thread, and every later Invoke on it then waits for a thread that never pumps.
                while (!temp.IsHandleCreated && temp.Parent != null)
                    temp = temp.Parent;
                sshowShadeLayer = new MethodInvoker(() =>
                {
                    shadeLayer = new ShadeLayerForm();
                    shadeLayer.StartPosition = FormStartPosition.Manual;

                    string tip = string.Empty;
                    // Login and the default case use fixed text, while Custom, Information and
                    // WATING show MessageTip as set, which may be null.
                    switch (tipType)
                    {
                        case MessageTipType.Login:
                            tip = "正在登录...";
                            break;
                        case MessageTipType.Custom:
                        case MessageTipType.Information:
                        case MessageTipType.WATING:
                            tip = messageTip;
                            break;
                        case MessageTipType.Default:
                        default:
                            tip = "正在处理...";
                            break;
                    }
                    shadeLayer.MessageTip = tip;

                    // Centers the message form over the container. A 400 by 300 container and a
                    // 200 by 100 form give (100, 100) in container coordinates, which are then
                    // converted to screen coordinates for the manual position.
                    System.Drawing.Point ss = new System.Drawing.Point((containerControl.Width - shadeLayer.Width) / 2, (containerControl.Height - shadeLayer.Height) / 2);
                    shadeLayer.Location = containerControl.PointToScreen(ss);
                    // The form is always built but is shown only when IsShowMessage is set, with
                    // the container as its owner.
                    if (IsShowMessage)
                        shadeLayer.Show(containerControl);

                    if (isNesshadeLayer)
                        ShowOpaqueLayer(containerControl, alpha, true);
                });
                // Invoke blocks until the lambda has finished on the UI thread, so the cover is up
                // before the work begins.
                temp.Invoke(sshowShadeLayer);
            }
            try
            {
                // Raises DoWork; if a handler throws, the sleep is skipped.
                base.OnDoWork(e);
                if (waitingtime > 0)
                    System.Threading.Thread.Sleep(waitingtime);
            }
            catch
            {
                // The exception is swallowed and the run is reported as cancelled, so the
                // completed event sees Cancelled set with no Error, and CompleteAction still runs.
                e.Cancel = true;
            }
        }

        protected override void OnRunWorkerCompleted(RunWorkerCompletedEventArgs e)
        {
            // Removes the message form before the container check, so it goes even when the
            // container is gone. Dispose, because Mono ignores Close while another modal form is
            // active, as a dialog is once its Load has shown the form.
            if (shadeLayer != null && !shadeLayer.IsDisposed)
                shadeLayer.Dispose();
            // The overlay is hidden only while the container is still alive.
            if (this.containerControl != null && !this.containerControl.IsDisposed)
                HideOpaqueLayer();
            base.OnRunWorkerCompleted(e);
        }

        protected override void OnProgressChanged(ProgressChangedEventArgs e)
        {
            base.OnProgressChanged(e);
        }

        /// <summary>
        /// Creates the overlay on the first call, docks it to fill the given control and brings it
        /// above its siblings. Later calls only re-enable and show that same instance, even if a
        /// different control is passed.
        /// </summary>
        protected void ShowOpaqueLayer(Control control, int alpha, bool showLoadingImage)
        {
            if (m_OpaqueLayer == null)
            {
                m_OpaqueLayer = new ShadeLayer(alpha, showLoadingImage);
                control.Controls.Add(m_OpaqueLayer);
                m_OpaqueLayer.Dock = DockStyle.Fill;
                m_OpaqueLayer.BringToFront();
            }
            m_OpaqueLayer.Enabled = true;
            m_OpaqueLayer.Visible = true;
        }

        protected void HideOpaqueLayer()
        {
            // The overlay is hidden but left in the container, so the next run can show it again
            // without rebuilding it.
            if (m_OpaqueLayer != null)
            {
                m_OpaqueLayer.Enabled = false;
                m_OpaqueLayer.Visible = false;
            }
        }
    }
}
