/*
 * Keeps a static cache of setup guide pages keyed by name, and creates a page through a fixed name
 * switch when it is missing or disposed. Otherwise it reuses the cached page after calling that
 * page's public refreshForm method by reflection. showForm finds a page the same way and shows it
 * modally on the thread of the open form named "FrmMain". NowForm holds the current page, and
 * updateNowForm disposes the previous one before replacing it. closeAll calls
 * SetGuideFinishedByCorporationID for the current user's CorporationID, closes NowForm and empties
 * the cache.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.UIBase;
 


namespace TaldaNia.LeasedLine.WinForm.Help
{
    /// <summary>
    /// 窗体容器
    /// </summary>
    public class FormContainer
    {

        public delegate void deleSetPanelForm(string formName);

        /// <summary>
        /// 窗体容器
        /// </summary>
        private static Dictionary<string, Form> formContainer = new Dictionary<string, Form>();


        /// <summary>
        /// 当前窗体
        /// </summary>
        public static Form NowForm { get; set; }


        /// <summary>
        /// 获取窗体对象（非静态窗体调用）
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static Form getForm(string name)
        {
            Form form = null;
            // A missing key or a disposed cached form both lead to a new instance, which
            // getFormInstance also stores under the name; an unknown name returns null.
            if (!formContainer.ContainsKey(name))
            {
                form = getFormInstance(name);
            }
            else
            {
                if (formContainer[name].IsDisposed)
                {
                    form = getFormInstance(name);
                }
                else
                {
                    form = formContainer[name];
                   
                    // Each reused page type must declare a public parameterless refreshForm, so
                    // that the cached page reloads its state before it is handed back.
                    Type t = form.GetType();
                   System.Reflection.MethodInfo mi = t.GetMethod("refreshForm");
                    mi.Invoke(form, null);
                }
            }
            return form;
        }


        public static void updateNowForm(Form nowForm)
        {
            // Disposing the old page first keeps only one page alive; a null or already disposed
            // NowForm is simply replaced.
            if ((NowForm != null) && (!NowForm.IsDisposed))
            {
                NowForm.Dispose();
            }
                NowForm = nowForm;
        }

        /// <summary>
        /// 显示窗体
        /// </summary>
        /// <param name="name"></param>
        public static void showForm(string name, Form formToClose)
        {
            Form form = null;
            if (!formContainer.ContainsKey(name))
            {
                form = getFormInstance(name);
            }
            else
            {
                if (formContainer[name].IsDisposed)
                {
                    form = getFormInstance(name);
                }
                else
                {
                    form = formContainer[name];

                    Type t = form.GetType();
                    System.Reflection.MethodInfo mi = t.GetMethod("refreshForm");
                    mi.Invoke(form, null);
                }
            }
            //在主窗体中显示
            if (Application.OpenForms["FrmMain"] != null)
            {
                // Invoke runs ShowDialog on FrmMain's UI thread and blocks the caller until the
                // dialog closes; with no FrmMain open, the page is looked up but never shown.
                Application.OpenForms["FrmMain"].Invoke(new Action(() =>
                {
                    form.ShowDialog();
                }));
            }

        }


        /// <summary>
        /// 把窗体加入窗体容器中，因为默认窗体是加载显示的，所以需要特别的方法单独加入。
        /// </summary>
        /// <param name="form"></param>
        public static void addMainForm(Form form)
        {
            //把配置向导界面加入到窗体容器中
            if (form.Name == "FrmSetupGuideWelcome")
            {
                // Dictionary.Add throws if the name is already stored, for example after a second
                // call or after getFormInstance created this page.
                formContainer.Add("FrmSetupGuideWelcome", form);
            }
        }
        static TaldaNia.LeasedLine.IBll.ICorporationBll wcf;
        public static void closeAll()
        {
            //窗体设置向导完成

            wcf = WinForm.Business.WCFServiceProxies.Build<IBll.ICorporationBll>();
            // The service call comes before closing the page, so if it throws, NowForm stays open
            // and the cache is kept.
            wcf.SetGuideFinishedByCorporationID(WinForm.Business.AppContext.User.CorporationID);                 
           NowForm.Close();
            // Clear only drops the references; the cached forms are not disposed here.
            formContainer.Clear();
        }

        /// <summary>
        /// 获取窗体实例
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private static Form getFormInstance(string name)
        {
            Form form = null;
            switch (name)
            {
                case "FrmSetupGuideWelcome":
                    // The indexer assignment overwrites an entry, so for "FrmSetupGuideStep2" a
                    // disposed instance is replaced by a new one.
                    formContainer[name] = new FrmSetupGuideWelcome();
                    form = formContainer[name];
                    break;

                case "FrmSetupGuideStep1":
                    formContainer[name] = new FrmSetupGuideStep1();
                    form = formContainer[name];
                    break;
                case "FrmSetupGuideStep2":
                    formContainer[name] = new FrmSetupGuideStep2();
                    form = formContainer[name];
                    break;
                case "FrmSetupGuideStep3":
                    formContainer[name] = new FrmSetupGuideStep3();
                    form = formContainer[name];
                    break;
                 case "FrmSetupGuideStep4":
                    formContainer[name] = new FrmSetupGuideStep4();
                    form = formContainer[name];
                    break;
                case "FrmSetupGuideStep4_5":
                    formContainer[name] = new FrmSetupGuideStep4_5();
                    form = formContainer[name];
                    break;
                     case "FrmSetupGuideStep5":
                    formContainer[name] = new FrmSetupGuideStep5();
                    form = formContainer[name];
                    break;
                case "FrmSetupGuideFinish":
                    formContainer[name] = new FrmSetupGuideFinish();
                    form = formContainer[name];
                    break;


            }

            // Stays null for any name not listed in the switch.
            return form;
        }

    }
}
