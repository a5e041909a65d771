using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Security;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.WinForm.UIBase;

namespace TaldaNia.LeasedLine.WinForm.Stock
{
    /// <summary>
    /// 包对应清单打印：把各包及其货物填入 HTML 模板后打印
    /// </summary>
    public class PackagePrint : FormBase
    {
        /// <summary>
        /// 要打印的包
        /// </summary>
        private List<printpackagemodel> packages;

        /// <summary>
        /// 模板路径（相对于本插件所在目录）
        /// </summary>
        private string templatePath;

        private WebBrowser webBrowser;

        private ButtonX btnPrint;

        /// <summary>
        /// 填好的页面
        /// </summary>
        public string PageHtml { get; private set; }

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="packages">要打印的包</param>
        /// <param name="templatePath">HTML 模板</param>
        public PackagePrint(List<printpackagemodel> packages, string templatePath = "Html/PrintPackage.html")
        {
            this.packages = packages;
            this.templatePath = templatePath;
            this.Name = "PackagePrint";
            this.Text = "包对应清单打印";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Size = new System.Drawing.Size(800, 600);
            this.webBrowser = new WebBrowser();
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Dock = DockStyle.Fill;
            this.btnPrint = new ButtonX();
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Text = "打印";
            this.btnPrint.Dock = DockStyle.Bottom;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            this.Controls.Add(this.webBrowser);
            this.Controls.Add(this.btnPrint);
            // The page is built in the constructor. A missing template file makes File.ReadAllText
            // throw, so the form cannot be created.
            this.PageHtml = this.BuildHtml();
            this.webBrowser.DocumentText = this.PageHtml;
        }

        /// <summary>
        /// 读取模板，把每个包的表格填入 id 为 packages 的元素
        /// </summary>
        private string BuildHtml()
        {
            // The template is resolved relative to the directory of this assembly, not the working
            // directory.
            string path = Path.Combine(Path.GetDirectoryName(typeof(PackagePrint).Assembly.Location), templatePath);
            string template = File.ReadAllText(path, Encoding.UTF8);
            StringBuilder sb = new StringBuilder();
            foreach (printpackagemodel p in packages)
            {
                // Every text field is passed through SecurityElement.Escape so that &, <, >, " and
                // ' in data cannot break the markup. A null field comes back null and prints as
                // empty.
                sb.AppendFormat("<table class=\"package\"><caption>{0}</caption>", SecurityElement.Escape(p.companyname));
                sb.AppendFormat("<tr><td>单号：{0}</td><td>包名称：{1}</td><td colspan=\"3\">包条码：{2}</td></tr>",
                    SecurityElement.Escape(p.ordernumber), SecurityElement.Escape(p.Name), SecurityElement.Escape(p.Code));
                sb.Append("<tr><th>货物名称</th><th>包装</th><th>数量/件</th><th>重量/kg</th><th>体积/m³</th></tr>");
                // A package with a null goods list still prints its caption and header rows.
                foreach (PackageGood g in p.PackgeGoods ?? new PackageGood[0])
                {
                    // Amount is printed as is. Weight (F0) and Size (F1) use the same rounding as
                    // the FrmPackageList grid and the current culture's number format.
                    sb.AppendFormat("<tr><td>{0}</td><td>{1}</td><td>{2}</td><td>{3:F0}</td><td>{4:F1}</td></tr>",
                        SecurityElement.Escape(g.Name), SecurityElement.Escape(g.UnitType), g.Amount, g.Weight, g.Size);
                }
                sb.Append("</table>");
            }
            // The placeholder must match exactly, including quotes and no whitespace inside. If it
            // does not, Replace changes nothing and the page prints without any packages.
            return template.Replace("<div id=\"packages\"></div>", "<div id=\"packages\">" + sb.ToString() + "</div>");
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The page is printed as currently loaded, with the browser's current page setup.
            this.webBrowser.Print();
        }
    }
}
