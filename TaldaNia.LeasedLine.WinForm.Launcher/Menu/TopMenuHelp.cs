/*
 * Builds a two-level menu model from an XML file and loads plugin forms by reflection into tab
 * pages or separate windows. GetTopMenu turns each child of the first topMenu element into a
 * MenuModel, and each of its menuChild nodes into a MenuChildModel. TabPageAction reads a
 * tabpageTag from its TabPage's Tag and splits the full type name at its last dot into an assembly
 * name and a form name. The assembly is loaded from the Plugins folder beside the executing
 * assembly, and the form is created from the type name. OldForm embeds the form in the tab once;
 * NewForm opens it as its own window unless a form with that name is already open.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using TaldaNia.LeasedLine.WinForm.Controls;
using System.Reflection;
using TaldaNia.LeasedLine.Common.Log;

namespace TaldaNia.LeasedLine.WinForm.Launcher.Menu
{
    public class TopMenuHelp
    {
        public TopMenuModel GetTopMenu()
        {
            XmlDocument doc = new XmlDocument();
            // The relative path is resolved against the process's current directory, not the
            // executable's folder.
            doc.Load("Menu\\menu.xml");

            // The indexer yields null when the file has no topMenu element, and this line then
            // throws. Every child node read below must carry text and dllName attributes, or
            // reading them throws.
            XmlNodeList topMenuList = doc.GetElementsByTagName("topMenu")[0].ChildNodes;

            TopMenuModel topModel = new TopMenuModel();
            for (int i = 0; i < topMenuList.Count; i++)
            {
                MenuModel model = new MenuModel();
                model.Text = topMenuList[i].Attributes["text"].Value;
                model.DllName = topMenuList[i].Attributes["dllName"].Value;

                // Selects only direct children named menuChild, so deeper nesting is ignored.
                XmlNodeList menuChildList = topMenuList[i].SelectNodes("menuChild");

                for (int j = 0; j < menuChildList.Count; j++)
                {
                    MenuChildModel menuChildModel = new MenuChildModel
                    {
                        FrmName = menuChildList[j].Attributes["frmName"].Value,
                        Text = menuChildList[j].Attributes["text"].Value
                    };
                    model.ListChild.Add(menuChildModel);
                }
                topModel.MenuModelList.Add(model);

            }
            return topModel;
        }
    }

    /// <summary>
    /// 菜单Model
    /// </summary>
    public class TopMenuModel
    {
        private List<MenuModel> menuModelList;
        /// <summary>
        /// The list is created here, so callers can add items at once without a null check.
        /// </summary>
        public TopMenuModel()
        {
            menuModelList = new List<MenuModel>();
        }
        public List<MenuModel> MenuModelList
        {
            get { return menuModelList; }
            set { menuModelList = value; }
        }
    }

    /// <summary>
    /// 菜单Model
    /// </summary>
    public class MenuModel
    {
        private string text;

        public string Text
        {
            get { return text; }
            set { text = value; }
        }
        private string dllName;

        public string DllName
        {
            get { return dllName; }
            set { dllName = value; }
        }

        private List<MenuChildModel> listChild;
        public MenuModel()
        {
            listChild = new List<MenuChildModel>();
        }

        public List<MenuChildModel> ListChild
        {
            get { return listChild; }
            set { listChild = value; }
        }
    }

    /// <summary>
    /// 子菜单Model
    /// </summary>
    public class MenuChildModel
    {
        private string text;

        /// <summary>
        /// 菜单显示名
        /// </summary>
        public string Text
        {
            get { return text; }
            set { text = value; }
        }

        private string frmName;
        /// <summary>
        /// 菜单对应的窗口名
        /// </summary>
        public string FrmName
        {
            get { return frmName; }
            set { frmName = value; }
        }
        /// <summary>
        /// IsNewform stays false unless set elsewhere, because GetTopMenu never assigns it.
        /// </summary>
        private bool isNewform = false;

        public bool IsNewform
        {
            get { return isNewform; }
            set { isNewform = value; }
        }
    }

    /// <summary>
    /// 弹出Panel Child Model
    /// </summary>
    public class TabPageAction
    {
        private TabPage tabp;

        public TabPageAction(TabPage tab)
            : this(tab, null)
        {
        }

        public TabPageAction(TabPage tab, Form frm)
        {
            tabp = tab;
            this.Frm = frm;
        }

        public TabPage TabP
        {
            get { return tabp; }
            set { tabp = value; }
        }

        public Form Frm
        {
            get;
            set;
        }

        /// <summary>
        /// 载入了窗体、不需要重复载入
        /// </summary>
        public void OldForm()
        {
            // Any control already on the tab is taken to mean the form was loaded, so reflection
            // and plugin loading are not repeated.
            if (TabP.Controls.Count > 0)
            {
                return;
            }

            // controlForm returns null on any failure, and AddPage then does nothing.
            Form f = controlForm();

            this.AddPage(f);

        }

        /// <summary>
        /// 把窗口载入到TabPage中
        /// </summary>
        public void AddPage(Form obj)
        {
            if (obj == null)
            {
                return;
            }

            WinForm.Controls.AntiFlicker.BeginPaint(TabP);

            // WinForms refuses to add a top-level form as a child control, so TopLevel must be
            // cleared before the Controls.Add below.
            obj.TopLevel = false;
            obj.FormBorderStyle = FormBorderStyle.None;
            obj.BackColor = System.Drawing.Color.White;
            TabP.Padding = new System.Windows.Forms.Padding(10, 10, 10, 10);
            obj.Dock = DockStyle.Fill;

            obj.Show();

            // Clearing first leaves exactly one hosted form on the tab.
            TabP.Controls.Clear();
            TabP.Controls.Add(obj);

            WinForm.Controls.AntiFlicker.EndPaint(TabP);
        }

        public void NewForm()
        {

            string formName = this.getName("formName");

            // OpenForms is looked up by the form's Name. An existing window is left as it is and
            // is not brought to the front.
            Form openform = Application.OpenForms[formName];

            if (openform != null)
            {
                return;
            }

            Form f = this.controlForm();

            if (f == null)
            {
                return;
            }

            f.StartPosition = FormStartPosition.CenterScreen;

            // Only FrmIMLoader opens modeless. Every other form is modal, so NewForm does not
            // return until that window closes.
            if (formName == "FrmIMLoader")
            {
                f.Show();
            }
            else
            {
                f.ShowDialog();
            }
        }

        public string getName(string typeName)
        {
            string result = string.Empty;

            // The Tag must be a tabpageTag, otherwise tag is null and the next line throws.
            tabpageTag tag = TabP.Tag as tabpageTag;

            // Example: for "A.B.FrmX", nameIndex is 3, so formName is "FrmX" and dllName is
            // Substring(0, 3), which is "A.B". Any other typeName returns an empty string.
            int nameIndex = tag.NamespanceUrl.ToString().LastIndexOf('.');
            int len = tag.NamespanceUrl.ToString().Length;

            if (typeName == "formName")
            {
                result = tag.NamespanceUrl.ToString().Substring(nameIndex + 1);
            }
            else if (typeName == "dllName")
            {
                result = tag.NamespanceUrl.ToString().Substring(0, len - (len - nameIndex));
            }

            return result;
        }

        /// <summary>
        /// 根据Tag 反射出一个窗体
        /// </summary>
        private Form controlForm(params object[] args)
        {
            // Any failure here, such as a missing DLL, an unknown type or a type that is not a
            // Form, is logged by its message and turned into a null result.
            try
            {
                tabpageTag tag = TabP.Tag as tabpageTag;

                string dllName = this.getName("dllName");


                string pPath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                // The assembly name from the tag becomes the file name, so "A.B" loads
                // Plugins\A.B.dll.
                Assembly cAsm = Assembly.LoadFrom(pPath + "\\Plugins\\" + dllName + ".dll");


                Type type = cAsm.GetType(tag.NamespanceUrl);

                // Both callers pass no args, so the form type needs a parameterless constructor.
                Form f = Activator.CreateInstance(type, args) as Form;

                if (f == null)
                {
                    // A created object that is not a Form goes through the catch block and also
                    // yields null.
                    throw new ArgumentException("type");
                }

                return f;
            }
            catch (Exception ex)
            {
                LoggingService.Error(ex.Message);
                return null;
            }
        }
    }

    public class tabpageTag
    {
        /// <summary>
        /// NamespanceUrl holds the namespace-qualified form type name that getName splits. OpenType
        /// is not read in this file.
        /// </summary>
        public string NamespanceUrl { get; set; }
        public string OpenType { get; set; }
    }
}
